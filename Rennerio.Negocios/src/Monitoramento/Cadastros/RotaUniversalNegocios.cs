using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Cadastros;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Rennerio.Negocios.Monitoramento.Cadastros
{
    /// <summary>
    /// Business rules for universal patrol routes of the client in View.CodigoCliente.
    /// </summary>
    public class RotaUniversalNegocios : DominioNegocios<IRotaUniversalView>
    {
        private PRO_RotaUniversalDAO _rotaDAO = new PRO_RotaUniversalDAO();

        public RotaUniversalNegocios(IRotaUniversalView view) : base(view) { }


        /// <summary>
        /// Retorna lista de Rotas Universais do cliente
        /// </summary>
        public void RetornaRotasPorCliente()
        {
            View.ListaRotas = _rotaDAO.RetornaListaRotaPorCliente(View.CodigoCliente);
        }
        /// <summary>
        /// Salva ou Atualiza a Rota. O parâmetro View.Rota deve ser passado o objeto da View para ter o DTO atualizado
        /// </summary>
        public bool SalvarOuAtualizarRotaUniversal()
        {
            try
            {
                var logNovo = "";
                // A null Rota or code zero or less is treated as a new route, so no previous state
                // is logged.
                if (View.Rota?.Codigo > 0)
                {
                    var registro = _rotaDAO.RetornarPorCodigo(View.Rota.Codigo);
                    if (registro != null && registro.Codigo > 0)
                        logNovo = RetornaLogObjeto(registro);
                }

                _rotaDAO.GravarOuAtualizar(View.Rota,
                                            UsuarioConectado.NomeUsuario,
                                            true,
                                            "CADASTRAR - ROTA UNIVERSAL",
                                            logNovo);

                // The route list is reloaded after saving so the view shows the stored data.
                // Unlike other save methods, View.Rota is not cleared.
                RetornaRotasPorCliente();
                return true;
            }
            catch (Exception ex)
            {
                // Errors are logged and written to the console. The caller only receives false.
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, MethodBase.GetCurrentMethod().Name);
                Console.WriteLine(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Exclui a Rota Universal. O parâmetro View.Rota deve ser passado o objeto da View para ter o DTO atualizado
        /// </summary>
        public bool ExcluirRotaUniversal()
        {
            try
            {
                // After deleting, the list is reloaded from View.CodigoCliente, not from the
                // deleted route.
                _rotaDAO.Excluir(View.Rota, UsuarioConectado.NomeUsuario, true, "CADASTRAR - ROTA UNIVERSAL");
                RetornaRotasPorCliente();
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, MethodBase.GetCurrentMethod().Name);
                Console.WriteLine(ex.Message);
                return false;
            }
        }
    }
}

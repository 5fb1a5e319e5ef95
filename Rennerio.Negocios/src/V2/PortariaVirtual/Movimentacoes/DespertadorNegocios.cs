/*
 * Saves, deletes and lists the Despertador records of the view's client, and reloads
 * View.ListaAlarme after every successful write. Each write passes the connected user's name and
 * the "CADASTRAR - DESPERTADOR" tag to the DAO. Errors go to GravarLogErro, are printed in debug
 * builds and become a false return.
 */
using Rennerio.DataAccess;
using Rennerio.Classes;
using System;
using System.Diagnostics;

using Rennerio.View.V2.PortariaVirtual.Movimentacoes;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Movimentacoes
{
    public class DespertadorNegocios : Base.DominioNegocios<IDespertadorView>
    {
        PRT_DespertadorDAO despertadorDAO = new PRT_DespertadorDAO();

        public DespertadorNegocios(IDespertadorView view)
            : base(view)
        { }

        public void RetornaListaDespertadores()
        {
            this.View.ListaAlarme = despertadorDAO.RetornaListaPorCliente(this.View.CodigoCliente);
        }
        
        public bool SalvarOuAtualizarDespertador()
        {
            try
            {
                string Log = "";
                // When an existing record is edited, its stored version is fetched and serialized
                // before the write, so the DAO gets the old state. Reading it afterwards would
                // return the updated values. A Codigo of 0 or less, or no Despertador at all, is
                // saved with an empty log.
                if (this.View.Despertador?.Codigo > 0)
                {
                    PRT_DespertadorDTO Antigo =
                        this.despertadorDAO.RetornarPorCodigo(this.View.Despertador.Codigo);
                    if (Antigo != null && Antigo.Codigo > 0)
                        Log = Base.DominioNegocios<IDespertadorView>.RetornaLogObjeto(Antigo);
                }

                despertadorDAO.GravarOuAtualizar(this.View.Despertador, UsuarioConectado.NomeUsuario, true,
                    "CADASTRAR - DESPERTADOR", Log);

                RetornaListaDespertadores();
                this.View.Despertador = null;
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(
                        Application.ProductName,
                        GetType().Name,
                        "Erro ao Salvar ou Atualizar", e,
                        "SalvarOuAtualizarDespertador");
                Debug.Print(e.Message);                
            }
            return false;
        }

        public bool ExcluirDespertador()
        {
            try
            {             
                despertadorDAO.Excluir(this.View.Despertador, UsuarioConectado.NomeUsuario, true,
                    "CADASTRAR - DESPERTADOR");          

                RetornaListaDespertadores();
                // Reset only on success. If Excluir throws, the selected record stays in the view
                // and false is returned.
                this.View.Despertador = null;
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(
                       Application.ProductName,
                       GetType().Name,
                       "Erro ao excluir", e,
                       "ExcluirDespertador");
                Debug.Print(e.Message);              
            }
            return false;
        }

    }
}

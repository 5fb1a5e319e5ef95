/*
 * Loads, saves and deletes trilha records for the client selected in the view, exchanging every
 * value through ITrilhaView. Saving and deleting both end by reloading the client's list from
 * View.CodigoCliente and clearing View.Trilha, so the view must hold the client code before either
 * call. Failures in save or delete are logged and reported as false rather than thrown.
 */
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class TrilhaNegocios : Rennerio.Negocios.Base.DominioNegocios<ITrilhaView>
    {
        DataAccess.PRT_TrilhaDAO trilhaDAO = new DataAccess.PRT_TrilhaDAO();

        public TrilhaNegocios(ITrilhaView view) : base(view) { }

        public void RetornaListaTrilhas()
        {
            View.ListaTrilha = trilhaDAO.RetornaListaPorCodigoCliente(View.CodigoCliente);
        }

        public bool SalvarOuAtualizarTrilha()
        {
            try
            {
                // Stays empty for a new record. For an existing one it receives the stored row's
                // serialized state, read before the write, so the audit entry records the previous
                // values.
                string log = "";
                //pega objeto na base para comparar
                if (View.Trilha?.Codigo > 0)
                {
                    Classes.PRT_TrilhaDTO trilhaOld = trilhaDAO.RetornarPorCodigo(View.Trilha.Codigo);
                    if (trilhaOld != null && trilhaOld.Codigo > 0)
                        log = RetornaLogObjeto(trilhaOld);
                }
                //grava ou atualiza obbjeto
                trilhaDAO.GravarOuAtualizar(View.Trilha, UsuarioConectado.NomeUsuario, true, "CADASTRAR - TRILHA ACIONAMENTO", log);
                // The refresh runs only after a successful write, so on failure the list and the
                // edited View.Trilha are left as they were.
                RetornaListaTrilhas();
                View.Trilha = null;
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualizarTrilha");
                System.Diagnostics.Debug.Print(e.Message);
            }
            return false;
        }

        public bool ExcluirTrilha()
        {
            try
            {
                trilhaDAO.Excluir(View.Trilha, UsuarioConectado.NomeUsuario, true, "CADASTRAR - TRILHA ACIONAMENTO");
                RetornaListaTrilhas();
                View.Trilha = null;
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", e, "ExcluirTrilha");
                System.Diagnostics.Debug.Print(e.Message);
            }
            return false;
        }
    }
}

/*
 * Lists, saves and deletes the board members of a client for a view, using one data-access object
 * per instance. Saving and deleting both clear the view's current member and reload the list.
 * Failures are logged and reported as false instead of being thrown.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using RestSharp;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public  class CorpoDiretivoNegocios : DominioNegocios<ICorpoDiretivoView>
    {
        PRT_InformacaoClienteDAO informacaoClienteDAO = new PRT_InformacaoClienteDAO();
        public CorpoDiretivoNegocios(ICorpoDiretivoView view) : base(view)
        {
        }

        public void RetornaListaCorpoDiretivo()
        {
            View.ListaCorpo = this.informacaoClienteDAO.RetornaListaPorCliente(View.CodigoCliente);
        }
        public bool SalvarMembroCorpo(){
            try
            {
                string logAntes = "";

                // For an existing member (Codigo above zero), the stored record is serialized
                // first so the save can log its state before the change. A new member logs an
                // empty before-state.
                if (this.View.Membro.Codigo > 0)
                {
                    PRT_InformacaoClienteDTO  informacao = informacaoClienteDAO.RetornarPorCodigo( View.Membro.Codigo );

                    if (informacao != null && informacao.Codigo > 0)
                        logAntes = RetornaLogObjeto(informacao);

                }

                informacaoClienteDAO.GravarOuAtualizar( View.Membro, this.UsuarioConectado.NomeUsuario, true, "CADASTRAR - CORPO DIRETIVO", logAntes );
                // Cleared before the reload so the view no longer holds the member that was just
                // saved.
                View.Membro = null;

                this.RetornaListaCorpoDiretivo();

                return true;
            }
            catch (Exception ex)
            {

                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarMembroCorpo" );
                Debug.Print(ex.Message);
            }

            return false;
        }
        public bool ExcluirMembroCorpo()
        {
            try
            {
                // Passes the view's member straight to Excluir with no lookup first, so the member
                // must already be set.
                informacaoClienteDAO.Excluir( View.Membro, this.UsuarioConectado.NomeUsuario, true, "CADASTRAR - CORPO DIRETIVO" );
                View.Membro = null;

                this.RetornaListaCorpoDiretivo();
                return true;
            }
            catch (Exception ex)
            {

                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirMembroCorpo");
                Debug.Print(ex.Message);
            }

            return false;
        }

    }
}

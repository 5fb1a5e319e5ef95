/*
 * Connects a remote MIP registration screen to its data access layer, reading and writing only
 * through the view's RemoteMIP and ListaRemoteMIP properties. Saving and deleting both write
 * through a new PRO_Int_Remote_MipDAO, passing the connected user's name and an audit action text.
 * Each then reloads the list for the record's client and clears the edited record, so the screen
 * shows fresh data and an empty form. Failures are logged and rethrown, so these methods return
 * true or end in an exception, never false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Cadastros;

namespace Rennerio.Negocios.Processador.Cadastros
{
    public class RemoteMIPNegocios : DominioNegocios<IRemoteMIPView>
    {
        public RemoteMIPNegocios(IRemoteMIPView view)
                              : base(view)
        {

        }

        /// <summary>
        /// Replaces the view's list with whatever the DAO returns for the given client code.
        /// </summary>
        public void RetornaListaRemoteMIP(int pCodigoCliente)
        {
            View.ListaRemoteMIP = new PRO_Int_Remote_MipDAO().RetornaListaPorCodigoCliente(pCodigoCliente);
        }

        public bool SalvarOuAtualizarRemote()
        {
            bool salvouOuAtualizou = false;
            try
            {
                string jsonObjetoInicialAtualizacao = "";
                // Only an existing record (Codigo above zero) has a prior state. That state is
                // read and serialized so the audit entry keeps the values before the change. A new
                // record with Codigo 0, or a null RemoteMIP, leaves the string empty.
                if (View.RemoteMIP?.Codigo > 0)
                {
                    PRO_Int_Remote_MipDTO dtoInicial = new PRO_Int_Remote_MipDAO().RetornarPorCodigo((object)View.RemoteMIP.Codigo);
                    if (dtoInicial != null && dtoInicial.Codigo > 0)
                        jsonObjetoInicialAtualizacao = RetornaLogObjeto(dtoInicial);
                }
                new PRO_Int_Remote_MipDAO().GravarOuAtualizar(View.RemoteMIP, base.UsuarioConectado.NomeUsuario, true, "CADASTRAR - REMOTE MIP IP", jsonObjetoInicialAtualizacao);

                // The refresh reads View.RemoteMIP.CodigoCliente, so it has to run before the next
                // line sets RemoteMIP to null.
                RetornaListaRemoteMIP(View.RemoteMIP.CodigoCliente);

                View.RemoteMIP = null;
                salvouOuAtualizou = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, nameof(SalvarOuAtualizarRemote));
                GravarLogErro(Application.ProductName, GetType().Name, "", ex); throw ex;
            }

            return salvouOuAtualizou;
        }

        public bool ExcluirRemote()
        {
            bool excluiu = false;
            try
            {
                // Deletes the record the view currently holds, then refreshes by that record's
                // client before clearing it.
                new PRO_Int_Remote_MipDAO().Excluir(View.RemoteMIP, base.UsuarioConectado.NomeUsuario, true, "CADASTRAR - REMOTE MIP IP");
                RetornaListaRemoteMIP(View.RemoteMIP.CodigoCliente);
                View.RemoteMIP = null;
                excluiu = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, nameof(ExcluirRemote));
                GravarLogErro(Application.ProductName, GetType().Name, "", ex); throw ex;
            }

            return excluiu;
        }

        /// <summary>
        /// Hands the DAO's full contact ID list straight back to the caller instead of storing it
        /// on the view.
        /// </summary>
        public List<ADM_ContactIDDTO> RetornaContactIDs()
        {
            return new ADM_ContactIDDAO().RetornarTodos();
        }
    }
}

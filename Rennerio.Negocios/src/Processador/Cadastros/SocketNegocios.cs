/*
 * Connects the socket registration screen to PRO_SocketDAO, creating a new DAO object for each
 * call. Saving takes the record from View.Socket, while deleting takes the socket passed as an
 * argument. Both write with the connected user's name and an audit action, then call
 * RetornaListaDeSockets to refill View.ListaSockets and clear View.Socket. Any failure is logged
 * and rethrown, including one raised during the list refresh, so callers see either true or an
 * exception.
 */
using System;
using System.Windows.Forms;

using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Cadastros;

namespace Rennerio.Negocios.Processador.Cadastros
{
    public class SocketNegocios : DominioNegocios<ISocketView>
    {

        public SocketNegocios(ISocketView view)
                              : base(view)
        {
            View = view;
        }

        /// <summary>
        /// Salvar ou Atualizar o Socket
        /// </summary>
        public bool SocketSalvarOuAtualizar()
        {
            bool salvouOuAlterou = false;
            try
            {
                string jsonObjetoInicialAtualizacao = "";
                // For an update (Codigo above zero), the stored socket is read and serialized
                // before writing, so the audit keeps its earlier state. A new socket, or a null
                // View.Socket, passes an empty string.
                if (View.Socket?.Codigo > 0)
                {
                    PRO_SocketDTO dtoInicial = new PRO_SocketDAO().RetornarPorCodigo(View.Socket.Codigo);
                    if (dtoInicial != null && dtoInicial.Codigo > 0)
                        jsonObjetoInicialAtualizacao = RetornaLogObjeto(dtoInicial);
                }
                // The audit action text here is spelled the same as the one used when
                // deleting, so searches by action name match both operations.
                new PRO_SocketDAO().GravarOuAtualizar(View.Socket, base.UsuarioConectado.NomeUsuario, true, "CADASTRAR - SOCKET", jsonObjetoInicialAtualizacao);
                // The refresh runs after the write so the list contains the saved socket. If it
                // fails, the exception is logged inside RetornaListaDeSockets and then logged
                // again by this method's catch.
                RetornaListaDeSockets();
                salvouOuAlterou = true;
                View.Socket = null;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, nameof(SocketSalvarOuAtualizar));
                GravarLogErro(Application.ProductName, GetType().Name, "", ex); throw ex;
            }

            return salvouOuAlterou;
        }

        /// <summary>
        /// Excluir o Socket
        /// </summary>
        public bool SocketExcluir(PRO_SocketDTO pSocket)
        {
            bool excluiu = false;

            try
            {
                // Deletes the socket given as an argument, not View.Socket.
                new PRO_SocketDAO().Excluir(pSocket, base.UsuarioConectado.NomeUsuario, true, "CADASTRAR - SOCKET");
                RetornaListaDeSockets();
                // View.Socket is cleared even though the deleted record came from pSocket, so the
                // form is emptied after every deletion.
                View.Socket = null;
                excluiu = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, nameof(SocketExcluir));
                GravarLogErro(Application.ProductName, GetType().Name, "", ex); throw ex;
            }

            return excluiu;
        }

        /// <summary>
        /// Loads every socket into View.ListaSockets with no client filter; the save and delete
        /// methods both call it to refresh the screen.
        /// </summary>
        public void RetornaListaDeSockets()
        {
            try
            {
                View.ListaSockets = new PRO_SocketDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, nameof(RetornaListaDeSockets));
                GravarLogErro(Application.ProductName, GetType().Name, "", ex); throw ex;
            }
        }
    }
}

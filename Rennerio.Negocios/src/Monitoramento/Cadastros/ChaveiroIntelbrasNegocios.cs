/*
 * Turns screen actions on access-control key fobs into data-access calls, with the view as shared
 * state. The screen fills View.Chaveiro, and a save or block writes it through the fob DAO. The
 * fob list for the same client and user is then reloaded into View.ListaChaveiros, and the
 * selection is cleared. Saving a new fob also numbers it and writes a client-user link row before
 * the fob itself is stored. Errors from saving and blocking are logged under the method name and
 * rethrown.
 */
using System;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Cadastros;

namespace Rennerio.Negocios.Monitoramento.Cadastros
{
    /// <summary>
    /// Access-control key fobs: lists users and fobs, and saves or blocks a fob.
    /// </summary>
    public class ChaveiroIntelbrasNegocios : DominioNegocios<IChaveiroIntelbrasView>
    {
        public ChaveiroIntelbrasNegocios(IChaveiroIntelbrasView view) : base(view)
        {
        }

        /// <summary>
        /// Replaces the view's fob list with the DAO result for one client and user. The save and
        /// block methods call it after writing, so the grid shows the stored state.
        /// </summary>
        public void RetornaListaPorClienteUsuario(int pCodigoCliente, int pCodigoUsuario)
        {
            View.ListaChaveiros = new PRT_Int_ChaveiroDAO().RetornaListaPorClienteUsuario(pCodigoCliente, pCodigoUsuario);
        }

        public void RetornaListaUsuarioPorClienteApartamento(int pCodigoCliente, string pNumeroAparamento)
        {
            View.ListaUsuario = new PRT_Int_UsuarioDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroAparamento);
        }

        /// <summary>
        /// Hands the DAO's match for this client and name straight back to the caller instead of
        /// putting it in the view.
        /// </summary>
        public PRT_Int_UsuarioDTO RetornaUsuario(int pCodigoCliente, string pNome)
        {
            return new PRT_Int_UsuarioDAO().RetornaUsuario(pCodigoCliente, pNome);
        }

        /// <summary>
        /// Returns true after a successful write. A failure is logged and rethrown, so false never
        /// reaches the caller.
        /// </summary>
        public bool SalvarOuAtualizarChaveiro()
        {
            bool retorno = false;
            try
            {
                // A code of zero or less marks a fob that is not yet stored. Its number is the
                // client's fob count plus one, e.g. a client with 3 fobs gets number 4. A link row
                // of type "T" is also written, numbered by the same count-plus-one rule over the
                // client's link rows.
                if (View.Chaveiro.Codigo <= 0)
                {
                    View.Chaveiro.NumeroChaveiro = new PRT_Int_ChaveiroDAO().QuantidadePorCliente(View.Chaveiro.CodigoCliente) + 1;

                    var relacao = new PRT_Int_RelacaoDTO
                    {
                        CodigoChaveiroControle = View.Chaveiro.NumeroChaveiro,
                        CodigoCliente = View.Chaveiro.CodigoCliente,
                        CodigoUsuario = View.Chaveiro.CodigoUsuario,
                        Tipo = "T"
                    };
                    relacao.Numero = new PRT_Int_RelacaoDAO().QuantidadePorCliente(relacao.CodigoCliente) + 1;

                    new PRT_Int_RelacaoDAO().GravarOuAtualizar(relacao, "");
                }

                // The stored copy is read and rendered for the log before the write, so the log
                // text holds the values as they were. A new fob has nothing stored and passes an
                // empty string.
                var antigoLog = "";

                if(View.Chaveiro != null && View.Chaveiro.Codigo > 0)
                {
                    var antigo = new PRT_Int_ChaveiroDAO().RetornarPorCodigo(View.Chaveiro.Codigo);
                    if (antigo != null && antigo.Codigo > 0)
                        antigoLog = RetornaLogObjeto(antigo);
                }
                    
                View.Chaveiro = new PRT_Int_ChaveiroDAO().GravarOuAtualizar(View.Chaveiro, UsuarioConectado.NomeUsuario, true, "CADASTRO CHAVEIRO INTELBRAS",antigoLog);
                RetornaListaPorClienteUsuario(View.Chaveiro.CodigoCliente, View.Chaveiro.CodigoUsuario);
                View.Chaveiro = null;
                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "SalvarOuAtualizarChaveiro");
                throw ex;
            }
            return retorno;

        }
        /// <summary>
        /// Blocks the view's current fob (status "I"), as the screen tells the user; refreshes that
        /// user's list and clears the selection. Returns true only on success.
        /// </summary>
        public bool ExcluirChaveiro()
        {
            bool retorno = false;
            try
            {
                var chaveiro = View.Chaveiro;
                chaveiro.Status = "I";
                View.Chaveiro = new PRT_Int_ChaveiroDAO().GravarOuAtualizar(chaveiro, UsuarioConectado.NomeUsuario, true, "CADASTRO CHAVEIRO INTELBRAS");
                RetornaListaPorClienteUsuario(View.Chaveiro.CodigoCliente, View.Chaveiro.CodigoUsuario);
                View.Chaveiro = null;
                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ExcluirChaveiro");
                throw ex;
            }
            return retorno;

        }
    }
}

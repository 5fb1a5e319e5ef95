/*
 * Manages the Intelbras users of a client's apartment and the client's profiles. Saving numbers a
 * new user, records the stored state for the audit log, writes through PRT_Int_UsuarioDAO, reloads
 * the list by the saved user's client and apartment, and clears View.Usuario. Exclusion of a
 * stored user goes through the same write path with status "I". Failures are logged and rethrown.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Cadastros;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.Monitoramento.Cadastros
{
    public class UsuarioIntelbrasNegocios : DominioNegocios<IUsuarioIntelbrasView>
    {
        /// <summary>
        /// Created once per instance and used only for the profile list; the user methods each
        /// create a new PRT_Int_UsuarioDAO.
        /// </summary>
        private PRO_Int_PerfilDAO perfilDAO = new PRO_Int_PerfilDAO();

        public UsuarioIntelbrasNegocios(IUsuarioIntelbrasView view)
            : base(view)
        {
        }

        /// <summary>
        /// Called after each write with the saved user's client and apartment, so the list shown is
        /// that apartment's.
        /// </summary>
        public void RetornaListaUsuarioPorClienteApartamento(int pCodigoCliente, string pNumeroAparamento)
        {
            this.View.ListaUsuario = new Rennerio.DataAccess.PRT_Int_UsuarioDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroAparamento);
    }

        public void RetornaListaPerfisPorCliente(int pCodigoCliente)
        {
            this.View.ListaPerfis = perfilDAO.RetornarListaPorCliente(pCodigoCliente);
        }

        public bool SalvarOuAtualizarUsuario()
        {
            bool retorno = false;
            try
            {
                // A new user (Codigo ≤ 0) is numbered from the client's current count plus 1: with
                // 4 users, the new one gets Numero 5. Existing users keep their number.
                if(View.Usuario.Codigo <= 0)
                    View.Usuario.Numero = new PRT_Int_UsuarioDAO().QuantidadePorCliente(View.Usuario.CodigoCliente)+1;

                string LogAntigo = "";
                if (View.Usuario != null && View.Usuario.Codigo > 0)
                {
                    PRT_Int_UsuarioDTO usuarioAntigo = new PRT_Int_UsuarioDAO().RetornarPorCodigo(View.Usuario.Codigo);

                    if (usuarioAntigo != null && usuarioAntigo.Codigo > 0)
                        LogAntigo = RetornaLogObjeto(usuarioAntigo);
                }

                // The saved DTO returned by the DAO replaces View.Usuario before its client and
                // apartment are read for the reload.
                View.Usuario = new PRT_Int_UsuarioDAO().GravarOuAtualizar(View.Usuario, UsuarioConectado.NomeUsuario, true, "CADASTRAR - USUARIO INTELBRAS",
                       LogAntigo);

                RetornaListaUsuarioPorClienteApartamento(View.Usuario.CodigoCliente, View.Usuario.NumeroApartamento);
                View.Usuario = null;

                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name,
                     "", ex, "SalvarOuAtualizarUsuario");
                throw ex;


            }
            return retorno;
        }

        /// <summary>
        /// A stored user is marked inactive ("I"). An unsaved one is only cleared from the view.
        /// </summary>
        public bool ExcluirUsuario()
        {
            bool retorno = false;
            try
            {
                // The early return skips the DAO and the list reload, so the list on screen is
                // left as it was.
                if(View.Usuario.Codigo <= 0)
                {
                    View.Usuario = null;
                    return true;
                }
                View.Usuario.Status = "I";

                View.Usuario = new Rennerio.DataAccess.PRT_Int_UsuarioDAO().GravarOuAtualizar(View.Usuario, UsuarioConectado.NomeUsuario, true, "CADASTRAR - USUARIO INTELBRAS");

                RetornaListaUsuarioPorClienteApartamento(View.Usuario.CodigoCliente, View.Usuario.NumeroApartamento);

                View.Usuario = null;

                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name,
                     "", ex, "ExcluirUsuario");
                throw ex;

            }
            return retorno;
        }
    }
}

/*
 * Logic for the IUsuarioWebView screen: it lists a client's apartments and users, checks whether a
 * user name exists, and saves or deletes the user held in View.UsuarioWeb. After a save or delete
 * it reloads View.ListaUsuarios for that user's client and then clears View.UsuarioWeb, so the
 * view must set UsuarioWeb before calling either. Failures are logged through GravarLogErro with
 * the method name and rethrown. Saves pass a log string of the stored record taken before the
 * change.
 */
using System;
using System.Windows.Forms;
using Rennerio.Framework.Utils;
using System.Collections.Generic;
using Rennerio.Negocios.Base;
using Rennerio.View.GerenciamentoCentral.Cadastros;
using Rennerio.Classes;
using Rennerio.DataAccess;

namespace Rennerio.Negocios.GerenciamentoCentral.Cadastros
{
    public class UsuarioWebNegocios : DominioNegocios<IUsuarioWebView>
    {
        APT_AcionadorPerfilDAO acionadorPerfilDAO = new APT_AcionadorPerfilDAO();

        public UsuarioWebNegocios(IUsuarioWebView view)
            : base(view)
        {

        }

        public List<PRT_ApartamentoDTO> RetornaListaApartamento(int pCodigoCliente)
        {
            try
            {
                return new PRT_ApartamentoDAO().RetornarListaPorCodigoCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaApartamento");
                throw ex;
            }
        }

        public void RetornaListaUsuarios(int pCodigoCliente)
        {
            try
            {
                View.ListaUsuarios = new APT_UsuarioDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaUsuarios");
                throw ex;
            }
        }

        public bool ValidaExisteUsuario(string pNomeUsuario)
        {
            // True only when at least one user has the given name; a null list counts as none.
            List<APT_UsuarioDTO> lista = new APT_UsuarioDAO().RetornaUsuarioPorNome(pNomeUsuario);
            return (lista != null && lista.Count > 0);
        }

        public bool SalvarOuAtualizarUsuario()
        {
            bool bRetorno = false;
            try
            {
                string sLogAntigo = "";
                // Only an existing user (Codigo > 0) has a prior state to log; a new one gets an
                // empty log string.
                if (View.UsuarioWeb != null && View.UsuarioWeb.Codigo > 0)
                {
                    APT_UsuarioDTO aptUsuarioOld = new APT_UsuarioDAO().RetornarPorCodigo(View.UsuarioWeb.Codigo);
                    if (aptUsuarioOld != null && aptUsuarioOld.Codigo > 0)
                        sLogAntigo = RetornaLogObjeto(aptUsuarioOld);
                }
                new APT_UsuarioDAO().GravarOuAtualizar(View.UsuarioWeb, UsuarioConectado.NomeUsuario, true, "CADASTRAR - USUARIO WEB", sLogAntigo);
                // The reload must come before View.UsuarioWeb is cleared, because it reads
                // CodigoCliente from that object.
                RetornaListaUsuarios(View.UsuarioWeb.CodigoCliente);
                View.UsuarioWeb = null;
                bRetorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "SalvarOuAtualizarUsuario");
                throw ex;
            }
            return bRetorno;
        }

        public bool ExcluirUsuario()
        {
            bool bRetorno = false;
            try
            {
                new APT_UsuarioDAO().Excluir(View.UsuarioWeb, UsuarioConectado.NomeUsuario, true, "CADASTRAR - USUARIO WEB");
                // Same order as in the save: reload using UsuarioWeb.CodigoCliente, then clear it.
                RetornaListaUsuarios(View.UsuarioWeb.CodigoCliente);
                View.UsuarioWeb = null;
                bRetorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ExcluirUsuario");
                throw ex;
            }
            return bRetorno;
        }

        public void RetornaListaPerfilAcionadoresCliente()
        {
            // Requires View.UsuarioWeb to be set, since its CodigoCliente selects the profiles.
            View.ListaTodosAcionadoresPerfilPorCliente = acionadorPerfilDAO.RetornaTodosPorCliente(View.UsuarioWeb.CodigoCliente);
        }
    }
}

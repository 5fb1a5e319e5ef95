/*
 * Authenticates portal logins for two kinds of user, sindico and unit, and loads a client by code.
 * Each login looks up users by name, keeps the first match and compares its stored password with
 * the supplied one. Only on a match does it load the related client or apartment; otherwise it
 * returns null.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.PortalLoja;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.PortalLoja
{
    public class DefaultNegocios : DominioNegocios<IDefaultView>
    {
        public DefaultNegocios(IDefaultView view) : base(view) { }

        /// <summary>
        /// Returns null both for an unknown user name and for a wrong password, so callers cannot
        /// tell the two cases apart. When several users share the name, only the first one returned
        /// is checked. The password comparison is an exact, case-sensitive string match.
        /// </summary>
        public PRT_ClienteDTO RetornaUsuarioSindico(string pUsuario, string pSenha)
        {
            try
            {
                APT_UsuarioDTO usuarioSindico = (new APT_UsuarioDAO().RetornaUsuarioSindicoPorNome(pUsuario)).FirstOrDefault();

                if (usuarioSindico != null && usuarioSindico.SenhaUsuario == pSenha)
                    return  new PRT_ClienteDAO().RetornarPorCodigo(usuarioSindico.CodigoCliente);

                return null;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaUsuarioSindico");
                throw ex;
            }
        }

        /// <summary>
        /// Unit login: on a match it loads the apartment identified by the user's CodigoCliente and
        /// NumeroApartamento.
        /// </summary>
        public PRT_ApartamentoDTO RetornaUsuarioUnidade(string pUsuario, string pSenha)
        {
            try
            {
                APT_UsuarioDTO usuarioUnidade = (new APT_UsuarioDAO().RetornaUsuarioPorNome(pUsuario)).FirstOrDefault();

                if (usuarioUnidade != null && usuarioUnidade.SenhaUsuario == pSenha)
                    return new PRT_ApartamentoDAO().RetornaApartamentoPorCodigoClienteNumeroApartamento(usuarioUnidade.CodigoCliente, usuarioUnidade.NumeroApartamento); 
                
                return null;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaUsuarioUnidade");
                throw ex;
            }
        }

        public PRT_ClienteDTO RetornaClientePorCodigo(int pCodigo)
        {
            try
            {
                return new PRT_ClienteDAO().RetornaPorCodigoCliente(pCodigo);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaClientePorCodigo");
                throw ex;
            }
        }


    }
}

/*
 * Looks up an administrator by portal user name and password through an NHibernate QueryOver on
 * the session from ObterSessao.
 */
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.DataAccess.Base;
using NHibernate;

namespace Rennerio.DataAccess
{
    public class PRT_AdministradorDAO : DominioDataAccess<PRT_AdministradorDTO>
    {

        public PRT_AdministradorDTO RetornaAdministradoraPorUsuarioSenha(string pUsuario, string pSenha)
        {
            try
            {
                ISession vSessao = ObterSessao;
                // FirstOrDefault yields null when nothing matches, and the first returned row when
                // several do.
                return vSessao.QueryOver<PRT_AdministradorDTO>().Where(w => w.UsuarioPortal == pUsuario).And(a => a.SenhaPortal == pSenha).List().FirstOrDefault();
            }
            catch (Exception e) { throw e; }
        }
    }
}

/*
 * Looks up a user by exact match on both user name and password through the inherited NHibernate
 * session.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate.Criterion;
using NHibernate.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PTL_UsuarioDAO : DominioDataAccess<PTL_UsuarioDTO>
    {
        public PTL_UsuarioDTO RetornaUsuarioPorUsuarioSenha(string pUsuario, string pSenha)
        {
            try
            {
                var lSession = this.ObterSessao;

                // Both values are compared as given, with no trimming or case folding here, and a
                // null result means no row matched the pair.
                var lDados =
                    lSession
                        .QueryOver<PTL_UsuarioDTO>()
                        .Where(w => w.Usuario == pUsuario)
                        .And(a => a.Senha == pSenha)
                        .List().FirstOrDefault();
                FecharSessao();

                return lDados;
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
        } 
    }

}

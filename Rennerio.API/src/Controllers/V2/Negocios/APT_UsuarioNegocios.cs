/*
 * Checks credentials against APT_Usuario through a DataAccess context and returns one LoginReturn
 * per matching user. A user without a token gets a random one on a successful login, and the
 * change is saved.
 */
using Rennerio.API.Controllers.V2.Classes;
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.API.Controllers.V2.Negocios
{
    public class APT_UsuarioNegocios
    {
        private readonly DataAccess.DataAccess db;

        public APT_UsuarioNegocios()
        {
            this.db = new DataAccess.DataAccess();
        }

        public List<LoginReturn> retornaLogin(string usuario, string senha)
        {
            // The name match ignores case by applying ToUpper to both sides; the password must
            // also be equal here, under whatever comparison the database applies.
            List<APT_UsuarioDTO> usuarios = this.db.APT_Usuario.Where(w => w.NomeUsuario.ToUpper() == usuario.ToUpper() && w.SenhaUsuario.Equals(senha)).ToList();

            List<LoginReturn> retorno = new List<LoginReturn>();

            usuarios.ForEach(f =>
            {
                // This in-memory check repeats the password test with ordinal rules, so only
                // character-for-character matches pass.
                if (f.SenhaUsuario.Equals(senha, StringComparison.Ordinal))
                {
                    if (string.IsNullOrEmpty(f.Token))
                    {
                        f.Token = this.GerarToken(32);
                        this.db.APT_Usuario.Update(f);
                    }

                    retorno.Add(new LoginReturn(f));
                }
            });
            // A single SaveChanges after the loop writes all new tokens together, and it runs even
            // when nothing matched.
            this.db.SaveChanges();

            if (retorno == null || retorno.Count <= 0)
            {
                throw new Exception("USUARIO_OU_SENHA_INVALIDA");
            }
            return retorno;
        }

        /// <summary>
        /// A GUID in N format is 32 hex digits. A length under 32 truncates it (8 gives the first 8
        /// digits), and 32 or more gives all 32. A negative length makes Substring throw, and the
        /// catch turns that into an empty string.
        /// </summary>
        private string GerarToken(int pLength = 32)
        {
            try
            {
                string retorno = Guid.NewGuid().ToString("N");
                if (pLength < 32)
                    retorno = retorno.Substring(0, pLength);

                return retorno;
            }
            catch (Exception)
            {

            }

            return "";
        }
    }
}

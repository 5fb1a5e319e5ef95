/*
 * Login response that carries only the user's token, copied from an APT_UsuarioDTO when built from
 * one.
 */
using Rennerio.Classes;

namespace Rennerio.API.Controllers.V2.Classes
{
    public class LoginReturn
    {
        public LoginReturn() 
        {

        }


        public LoginReturn(APT_UsuarioDTO usuario)
        {
            this.tokenUsuario = usuario.Token;

        }

        public string tokenUsuario { get; set; }
        
    }
    
}

/*
 * Screen contract in which Usuario is a read-write PTL_UsuarioDTO, while ListaUsuarios is
 * write-only and cannot be read through the interface.
 */
using System.Collections.Generic;


using Rennerio.Classes;

namespace Rennerio.View.Administrador.Cadastros
{
    public interface IUsuarioPortalView
    {
        #region Atributos da Interface
        
		List<PTL_UsuarioDTO> ListaUsuarios { set; } 

		PTL_UsuarioDTO Usuario { get; set; } 



		#endregion Atributos da Interface
    }
}

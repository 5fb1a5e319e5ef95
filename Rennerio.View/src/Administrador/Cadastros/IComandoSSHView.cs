/*
 * Screen contract in which ComandoSSH can be read and replaced, while ListaComandoSSH only accepts
 * a list pushed into the implementer.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Administrador.Cadastros
{
    public interface IComandoSSHView
    {
        #region Atributos da Interface

        ADM_ComandoSSHDTO ComandoSSH { get; set; } 
		List<ADM_ComandoSSHDTO> ListaComandoSSH { set; } 

		#endregion Atributos da Interface
    }
}

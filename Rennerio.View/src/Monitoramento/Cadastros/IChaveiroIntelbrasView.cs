/*
 * Screen contract with a read-write Chaveiro record and two write-only lists, ListaChaveiros and
 * ListaUsuario, holding PRT_Int_ChaveiroDTO and PRT_Int_UsuarioDTO entries.
 */
using System.Collections.Generic;

using Rennerio.Classes;

namespace Rennerio.View.Monitoramento.Cadastros
{
    public interface IChaveiroIntelbrasView
    {
        #region Atributos da Interface

        List<PRT_Int_ChaveiroDTO> ListaChaveiros { set; } 

		PRT_Int_ChaveiroDTO Chaveiro { get; set; } 
		List<PRT_Int_UsuarioDTO> ListaUsuario { set; } 


		#endregion Atributos da Interface
    }
}

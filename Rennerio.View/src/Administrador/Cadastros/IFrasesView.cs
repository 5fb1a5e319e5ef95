/*
 * Screen contract with a read-write Tipo string and Frase record, plus a write-only ListaFrases
 * supplied to the implementer.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Administrador.Cadastros
{
    public interface IFrasesView
    {
        #region Atributos da Interface
        string Tipo { get; set; }
		ADM_FraseDTO Frase { get; set; } 
		List<ADM_FraseDTO> ListaFrases { set; } 

		#endregion Atributos da Interface
    }
}

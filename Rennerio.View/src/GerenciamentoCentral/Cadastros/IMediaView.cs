/*
 * Screen contract with a read-write PRO_MediaDTO record and a write-only ListaMedia that the
 * implementer receives.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.GerenciamentoCentral.Cadastros
{
    public interface IMediaView

    {
        #region Atributos da Interface   
        PRO_MediaDTO Media { get; set; }
        List<PRO_MediaDTO> ListaMedia { set; }
        #endregion Atributos da Interface
    }
}

/*
 * Screen contract in which Mural is one APT_MuralDTO that is read and written, and ListaMural is a
 * write-only list assigned by the caller.
 */
using Rennerio.Classes;
using System.Collections.Generic;



namespace Rennerio.View.GerenciamentoCentral.Cadastros
{
    public interface IMuralView

    {
        #region Atributos da Interface   
        APT_MuralDTO Mural { get; set; }
        List<APT_MuralDTO> ListaMural { set; }   

        #endregion Atributos da Interface
    }
}

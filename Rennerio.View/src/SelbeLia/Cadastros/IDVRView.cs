/*
 * Screen contract with a read-write CodigoCliente and DVR record, and a write-only ListaDVR of
 * PRT_DVRDTO pushed in by the caller.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.SelbeLia.Cadastros
{
    public interface IDVRView
    {
        #region Atributos da Interface

        int CodigoCliente { get; set; }
        PRT_DVRDTO DVR { get; set; }
        List<PRT_DVRDTO> ListaDVR { set; }


        #endregion Atributos da Interface
    }
}

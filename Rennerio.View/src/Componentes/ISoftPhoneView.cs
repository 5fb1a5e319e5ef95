/*
 * Contract that exposes one read-write ADM_ParametroDTO, Parametro, to the implementing component.
 */
using Rennerio.Classes;

namespace Rennerio.View.Componentes
{
    public interface ISoftPhoneView
    {
        #region Atributos da Interface
        ADM_ParametroDTO Parametro { get; set; }
        #endregion Atributos da Interface
    }
}

/*
 * Contract that exposes one read-write ADM_ParametroDTO, Parametro, to its implementer.
 */
using Rennerio.Classes;

namespace Rennerio.View
{
    public interface IInstalacaoInicialView
    {
        ADM_ParametroDTO Parametro { get; set; }
    }
}

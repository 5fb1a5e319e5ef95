/*
 * Exposes one PRT_VisitanteDTO, Visitante, which the caller can set and read back.
 */
using Rennerio.Classes;

namespace Rennerio.View.Portal.Cadastros
{
    public interface IVisitasView
    {
        PRT_VisitanteDTO Visitante { get; set; }
    }
}

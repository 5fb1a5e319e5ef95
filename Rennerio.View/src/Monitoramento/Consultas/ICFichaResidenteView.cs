/*
 * Exposes one Residente record that the caller can both set and read back.
 */
using Rennerio.Classes;

namespace Rennerio.View.Monitoramento.Consultas
{
    public interface ICFichaResidenteView
    {
        PRT_ResidenteDTO Residente { get; set; }
    }
}

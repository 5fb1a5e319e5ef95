/*
 * Carries CodigoCliente and one Horario record, and the caller can read and write both.
 */
using Rennerio.Classes;

namespace Rennerio.View.Monitoramento.Cadastros
{
    public interface IRotaHorarioPersonalizadoView
    {
        int CodigoCliente { get; set; }
        PRO_RotaHorarioPersonalizadoDTO Horario { get; set; }
    }
}

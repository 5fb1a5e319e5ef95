/*
 * Exposes one PRT_RecadoDTO, Recado, which callers can both assign and read back.
 */
using Rennerio.Classes;

namespace Rennerio.View.Monitoramento.Cadastros
{
    public interface IRecadoView
    {
        PRT_RecadoDTO Recado { get; set; }
    }
}

/*
 * View contract exposing a single read-write unidade as an apartamento DTO.
 */
using Rennerio.Classes;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IMosaicoUnidadeView
    {
        PRT_ApartamentoDTO Unidade { get; set; }
    }
}

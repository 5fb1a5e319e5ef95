/*
 * View contract around a read-write zona and client code, fed a write-only telefone list.
 */
using Rennerio.Classes;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IAssociaRamalAZonaView
    {
        PRT_ZonaAtendimentoDTO Zona { get; set; }
        System.Collections.Generic.List<PRT_TelefonesDTO> Telefones { set; }

        int CodigoCliente { get; set; }
    }
}

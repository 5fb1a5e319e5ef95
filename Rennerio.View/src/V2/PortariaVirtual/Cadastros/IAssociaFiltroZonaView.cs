/*
 * View contract around a read-write zona and client code, with write-only telefone and acionador
 * lists. The generic List type is fully qualified here rather than imported.
 */
using Rennerio.Classes;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IAssociaFiltroZonaView
    {
        PRT_ZonaAtendimentoDTO Zona { get; set; }

        System.Collections.Generic.List<PRT_TelefonesDTO> Telefones { set; }

        System.Collections.Generic.List<PRT_AcionadorDTO> Acionadores { set; }

        int CodigoCliente { get; set; }
    }
}

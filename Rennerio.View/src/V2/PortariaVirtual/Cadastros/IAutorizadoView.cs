/*
 * View contract for autorizados of a read-write unidade. It holds two separate write-only
 * autorizado lists, a write-only rota list and a read-write current autorizado.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IAutorizadoView
    {
        List<PRT_AutorizadoDTO> ListaAutorizado { set; }

        List<PRT_AutorizadoDTO> ListaAutorizadoOutros { set; }

        PRT_ApartamentoDTO Unidade { get; set; }

        PRT_AutorizadoDTO Autorizado { get; set; }

        List<PRO_RotaUniversalDTO> Rotas { set; }
    }
}

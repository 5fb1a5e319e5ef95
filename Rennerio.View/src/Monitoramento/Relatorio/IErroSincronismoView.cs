/*
 * Takes ListaApartamento and ListaCliente as write-only lists, so nothing comes back out of the
 * view through this contract.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Monitoramento.Relatorio
{
    public interface IErroSincronismoView
    {
        List<PRT_ApartamentoDTO> ListaApartamento { set; }
        List<PRT_ClienteDTO> ListaCliente { set; }
    }
}

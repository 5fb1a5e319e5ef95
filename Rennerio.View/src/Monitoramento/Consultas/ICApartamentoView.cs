/*
 * Both properties can be read and written, so the caller can read back the current
 * ApartamentoSelecionado and the ListaApartamentos list.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.Monitoramento.Consultas
{
    public interface ICApartamentoView
    {
        PRT_ApartamentoDTO ApartamentoSelecionado { get; set; }
        List<PRT_ApartamentoDTO> ListaApartamentos { get; set; }
   }
}

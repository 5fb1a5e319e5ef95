/*
 * CodigoCliente and HorarioSelecionado can be read and written, while ListaHorarios is write-only,
 * so the caller fills the list but cannot read it back.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Monitoramento.Consultas
{
    public interface ICRotaHorarioPersonalizadoView
    {
        int CodigoCliente { get; set; }
        List<PRO_RotaHorarioPersonalizadoDTO> ListaHorarios { set; }
        PRO_RotaHorarioPersonalizadoDTO HorarioSelecionado { set; get; }
    }
}

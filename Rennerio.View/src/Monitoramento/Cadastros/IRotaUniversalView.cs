/*
 * CodigoCliente and one Rota can be read and written, while ListaRotas is write-only, so the view
 * only receives it.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.Monitoramento.Cadastros
{
    public interface IRotaUniversalView
    {
        int CodigoCliente { set; get; }
        PRO_RotaUniversalDTO Rota { set; get; }
        List<PRO_RotaUniversalDTO> ListaRotas { set; }
    }
}

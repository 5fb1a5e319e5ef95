/*
 * CodigoCliente can be read and written, while Veiculos and ListaLPR are write-only lists the view
 * receives.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Movimentacoes
{
    public interface IEnvioPlacaLPRView
    {
        int CodigoCliente { set; get; }
        List<PRT_VeiculoDTO> Veiculos { set; }
        List<PRO_IntelbrasLPRDTO> ListaLPR { set; }
    }
}

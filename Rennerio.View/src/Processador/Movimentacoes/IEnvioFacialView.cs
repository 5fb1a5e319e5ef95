/*
 * CodigoCliente and the Pessoas list can both be read and written, so the caller can read the list
 * back.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Movimentacoes
{
    public interface IEnvioFacialView
    {
        int CodigoCliente { set; get; }
        List<PRT_PessoaDTO> Pessoas { get; set; }
    }
}

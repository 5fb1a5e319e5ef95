/*
 * All five members can be read and written: CodigoCliente, the Pessoas list, PessoaSelecionada,
 * one Foto image record and ListaDispositivos, so the caller can read back any of them.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Movimentacoes
{
    public interface IImportarFacialControlIDView
    {
        int CodigoCliente { set; get; }
        List<PRT_PessoaDTO> Pessoas { set; get; }
        PRT_PessoaDTO PessoaSelecionada { get; set; }
        PRT_ImagemDTO Foto { get; set; }
        List<PRT_DispositivoDTO> ListaDispositivos { get; set; }
    }
}

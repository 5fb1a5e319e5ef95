/*
 * Exchanges one Residente and fifteen strings, all read-write: three Pergunta strings, two Opcao
 * strings for each Pergunta number, and three Resposta strings.
 */
using Rennerio.Classes;
using System;

namespace Rennerio.View.Monitoramento.Movimentacoes
{
    public interface IValidaResidenteView
    {
        PRT_ResidenteDTO Residente { get; set; }
        String Pergunta1 { get; set; }
        String Pergunta2 { get; set; }
        String Pergunta3 { get; set; }

        String Pergunta1Opcao1 { get; set; }
        String Pergunta1Opcao2 { get; set; }
        String Pergunta2Opcao1 { get; set; }
        String Pergunta2Opcao2 { get; set; }
        String Pergunta3Opcao1 { get; set; }
        String Pergunta3Opcao2 { get; set; }
        /// <summary>
        /// Resposta1 to Resposta3 follow the Pergunta numbering by name only, because nothing in
        /// this contract links them.
        /// </summary>
        String Resposta1 { get; set; }
        String Resposta2 { get; set; }
        String Resposta3 { get; set; }
    }
}

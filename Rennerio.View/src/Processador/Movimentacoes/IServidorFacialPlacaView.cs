/*
 * Receives a write-only Passagem property and a Leitura call, which hands over pLeitor, pPassagem,
 * pCamera, pAcionador and pImagem together.
 */
using Rennerio.Classes;

namespace Rennerio.View.Processador.Movimentacoes
{
        public interface IServidorFacialPlacaView
    {
        PRO_PassagemDTO Passagem { set; }
        /// <summary>
        /// Leitura takes its own PRO_PassagemDTO argument, separate from the Passagem property, so
        /// the two can carry different values.
        /// </summary>
        void Leitura(PRO_LeitorFacialPlacaDTO pLeitor,
                                    PRO_PassagemDTO pPassagem,
                                    PRT_CameraRTSPDTO pCamera,
                                    PRT_AcionadorDTO pAcionador,
                                    PRT_ImagemDTO pImagem);
    }
    

}

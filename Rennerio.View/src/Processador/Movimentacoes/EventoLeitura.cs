/*
 * Bundles one reading: equipment type and code, client code, CodigoPassagem, and the DTOs
 * Passagem, Leitor, Camera, Acionador and Imagem, which stay null until assigned.
 */
using Rennerio.Classes;

namespace Rennerio.View.Processador.Movimentacoes
{
    public class EventoLeitura
    {
        #region Atributos da Interface

        public string TipoEquipamento { get; set; }
        public int CodigoEquipamento { get; set; }
        public int CodigoCliente { get; set; }

        public PRO_PassagemDTO Passagem { get; set; }
        public PRO_LeitorFacialPlacaDTO Leitor { get; set; }
        public PRT_CameraRTSPDTO Camera { get; set; }
        public PRT_AcionadorDTO Acionador { get; set; }
        public PRT_ImagemDTO Imagem { get; set; }

        public int CodigoPassagem { get; set; }

        #endregion Atributos da Interface
    }
}

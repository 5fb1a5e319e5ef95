/*
 * Holds a settable integer number and a description string, with no validation.
 */
namespace Rennerio.WindowsForms.V2.Imagens.Movimentacoes {
    public class Canal {
        public int Numero { get; set; }
        public string Descricao { get; set; }
    }
}

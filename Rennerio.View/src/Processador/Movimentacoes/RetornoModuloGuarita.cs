/*
 * Holds an event record with its Frame text. Apart from the integer CodigoCliente, every field,
 * including DataHora, Bateria and DuplaPassagem, is a string, so any conversion is left to the
 * code that reads it.
 */
namespace Rennerio.View.Processador.Movimentacoes
{
    public class RetornoModuloGuarita
    {
        #region Atributos da Interface

        public int CodigoCliente { get; set; }

        public string Contador { get; set; }
        public string Frame { get; set; }
        public string TipoEvento { get; set; }
        public string FlagEvento { get; set; }
        public string TipoDispositivo { get; set; }
        public string SerialDispositivo { get; set; }
        public string DataHora { get; set; }
        public string Bloco { get; set; }
        public string Unidade { get; set; }
        public string Saida { get; set; }
        public string TeclaGuarita { get; set; }
        public string Bateria { get; set; }
        public string DuplaPassagem { get; set; }

        #endregion Atributos da Interface

    }
}

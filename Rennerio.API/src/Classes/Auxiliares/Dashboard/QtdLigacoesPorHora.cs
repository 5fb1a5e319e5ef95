/*
 * Counts the calls for one reference hour held as an int, with a separate CountTotal. The
 * constructor zeroes the counts and labels the entry "Intervalo".
 */
namespace Rennerio.API.Classes.Auxiliares.Dashboard
{
    public class QtdLigacoesPorHora
    {
        public QtdLigacoesPorHora()
        {
            Count = 0;
            HoraReferencia = 0;
            Descricao = "Intervalo";
            CountTotal = 0;
        }

        public int CountTotal { get; set; }
        public int Count { get; set; }
        public int HoraReferencia { get; set; }
        public string Descricao { get; set; }
    }
}

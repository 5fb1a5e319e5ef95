/*
 * Holds the three dashboard card counts; the constructor sets each to zero, which an int already
 * defaults to.
 */
namespace Rennerio.API.Classes.Auxiliares.Dashboard
{
    public class DashInicial_Cards
    {
        public DashInicial_Cards()
        {
            CountApartamento = 0;
            CountCliente = 0;
            CountResidente = 0;
        }

        public int CountApartamento { get; set; }
        public int CountCliente { get; set; }
        public int CountResidente { get; set; }
    }
}

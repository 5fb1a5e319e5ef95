/*
 * Client, apartment and resident counts for dashboard cards. The constructor sets each one to
 * zero.
 */
namespace Rennerio.Web.API.Classes.Auxiliares.Dashboard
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

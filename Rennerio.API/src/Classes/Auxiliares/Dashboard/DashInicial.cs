/*
 * Holds three dashboard counts: clients, apartments and residents.
 */
namespace Rennerio.API.Classes.Auxiliares.Dashboard
{
    public class DashInicial
    {
        public int CountCliente { get; set; }
        public int CountApartamento { get; set; }
        public int CountResidente { get; set; }
    }
}

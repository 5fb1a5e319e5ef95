/*
 * Counts one user's output, Quant, within a single hour, Hora.
 */
namespace Rennerio.API.Classes.Auxiliares.DashboardV2
{
    public class CountProducaoUsuario
    {
        public string Usuario { get; set; }
        public int Hora { get; set; }
        public int Quant { get; set; }
    }
}

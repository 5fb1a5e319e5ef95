/*
 * Plain data holder pairing a client code and name with an integer event average.
 */
namespace Rennerio.Classes.Auxiliares
{
    public class ClientesPorPeriodo
    {
        public int CodigoCliente { get; set; }
        public string NomeCliente { get; set; }
        public int MediaEventosPorCliente { get; set; }
    }
}

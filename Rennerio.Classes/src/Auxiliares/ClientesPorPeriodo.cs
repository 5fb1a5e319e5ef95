/*
 * Holds a client code, a name and an integer MediaEventosPorCliente value, with no logic.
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

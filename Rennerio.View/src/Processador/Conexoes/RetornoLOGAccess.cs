/*
 * Holds an access_logs array of ControlIDAcessValues records.
 */
namespace Rennerio.View.Processador.Conexoes
{
    public class RetornoLOGAccess
    {
        public ControlIDAcessValues[] access_logs { get; set; }
    }
}

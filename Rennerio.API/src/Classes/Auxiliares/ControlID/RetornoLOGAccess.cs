/*
 * Carries an array of ControlIDAcessValues entries under the name access_logs.
 */
namespace Rennerio.API.Classes.Auxiliares.ControlID
{
    public class RetornoLOGAccess
    {
        public ControlIDAcessValues[] access_logs { get; set; }
    }

}

/*
 * Wraps an array of Template under the JSON key templates; it stays null until set.
 */
namespace Rennerio.Integracoes.ControlID.Classes
{
    public class Templates
    {
        public Template[] templates { get; set; }

        public Templates()
        {
        }
    }
}

/*
 * Receives enrollment status: the enroller and biometry states as strings, a last_enroll flag and
 * the last enroll's error text.
 */
namespace Rennerio.Integracoes.ControlID.Classes
{
    public class RemoteEnrollStateReturn
    {
        public string enroller_state { get; set; }
        public string biometry_sate { get; set; }
        public bool last_enroll { get; set; }
        public string last_enroll_error { get; set; }
    }
}

/*
 * Holds one user image record: an id, a timestamp and the image as a string.
 */
namespace Rennerio.Integracoes.ControlID.Classes
{
    public class Face
    {
        public long id { get; set; }
        public long timestamp { get; set; }
        public string image { get; set; }
    }
}

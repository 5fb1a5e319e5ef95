/*
 * Wraps an array of Face under the JSON key user_images; it stays null until set.
 */
namespace Rennerio.Integracoes.ControlID.Classes
{
    public class Faces
    {
        public Face[] user_images { get; set; }

        public Faces()
        {

        }
    }
}

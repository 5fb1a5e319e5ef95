using System.Drawing;

namespace Rennerio.Web.API.Properties
{
    /// <summary>
    /// Stand-in for the project's resources, whose resx file is missing: each image the
    /// controllers use is a blank placeholder.
    /// </summary>
    internal class Resources
    {
        private static Bitmap Placeholder()
        {
            return new Bitmap(1, 1);
        }

        internal static Bitmap car { get { return Placeholder(); } }
        internal static Bitmap carThumb { get { return Placeholder(); } }
        internal static Bitmap peson { get { return Placeholder(); } }
        internal static Bitmap pesonThumb { get { return Placeholder(); } }
        internal static Bitmap personWork { get { return Placeholder(); } }
        internal static Bitmap personWorkThumb { get { return Placeholder(); } }
        internal static Bitmap pessoa { get { return Placeholder(); } }
    }
}

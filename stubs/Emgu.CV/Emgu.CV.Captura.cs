// Stand-in for the video capture of Emgu.CV, which the face-recognition screens use on an RTSP
// camera. No OpenCV stands behind it: the capture opens no camera (IsOpened is false), so no frame
// is ever grabbed; a frame, when given, keeps only its size (see Emgu.CV.cs).
using System;
using System.Drawing;
using Emgu.CV.CvEnum;

namespace Emgu.CV.Structure
{
    /// <summary>A color with alpha.</summary>
    public struct Rgba
    {
        public Rgba(double red, double green, double blue, double alpha)
        {
            Red = red;
            Green = green;
            Blue = blue;
            Alpha = alpha;
        }

        public double Red { get; set; }
        public double Green { get; set; }
        public double Blue { get; set; }
        public double Alpha { get; set; }
    }
}

namespace Emgu.CV
{
    /// <summary>A frame of a capture.</summary>
    public class Mat : IDisposable
    {
        public Size Size { get; internal set; }

        public Image<TColor, TDepth> ToImage<TColor, TDepth>() where TColor : struct where TDepth : new()
        {
            return new Image<TColor, TDepth>(Size.Width, Size.Height);
        }

        public Bitmap ToBitmap()
        {
            return new Bitmap(Math.Max(Size.Width, 1), Math.Max(Size.Height, 1));
        }

        public void Dispose()
        {
        }
    }

    public static class ImageExtension
    {
        public static Bitmap ToBitmap<TColor, TDepth>(this Image<TColor, TDepth> image) where TColor : struct where TDepth : new()
        {
            return new Bitmap(Math.Max(image.Width, 1), Math.Max(image.Height, 1));
        }

        public static void Draw<TColor, TDepth>(this Image<TColor, TDepth> image, Rectangle rect, TColor color, int thickness = 1) where TColor : struct where TDepth : new()
        {
        }
    }

    /// <summary>A camera or video file; here one that does not open.</summary>
    public class VideoCapture : IDisposable
    {
        public enum API { Any = 0 }

        public VideoCapture(string fileName, API captureApi = API.Any)
        {
            FileName = fileName;
        }

        public string FileName { get; }

        public bool IsOpened => false;

        public event EventHandler ImageGrabbed;

        public bool SetCaptureProperty(CapProp property, double value) => false;

        public bool Grab() => false;

        public bool Retrieve(Mat image, int channel = 0) => false;

        public Mat QuerySmallFrame() => null;

        public Mat QueryFrame() => null;

        public bool Read(Mat frame) => false;

        public void Start()
        {
        }

        public void Stop()
        {
        }

        public void Dispose()
        {
        }
    }
}

// Stand-in for Emgu.CV (the OpenCV wrapper), which no registry serves. It holds the members the project
// calls for face detection. No image engine stands behind it: an image keeps its size, a cascade file
// must exist to be loaded, and DetectMultiScale finds no face.
using System;
using System.Drawing;
using System.IO;

namespace Emgu.CV.CvEnum
{
    /// <summary>Capture properties (only the one the project reads).</summary>
    public enum CapProp
    {
        Fps = 5
    }
}

namespace Emgu.CV.Structure
{
    /// <summary>One gray channel.</summary>
    public struct Gray
    {
        public Gray(double intensity)
        {
            Intensity = intensity;
        }

        public double Intensity { get; set; }
    }

    /// <summary>Blue, green and red channels.</summary>
    public struct Bgr
    {
        public Bgr(double blue, double green, double red)
        {
            Blue = blue;
            Green = green;
            Red = red;
        }

        public double Blue { get; set; }
        public double Green { get; set; }
        public double Red { get; set; }
    }
}

namespace Emgu.CV
{
    /// <summary>An image of the given color and depth; here it keeps only its size.</summary>
    public class Image<TColor, TDepth> : IDisposable where TColor : struct where TDepth : new()
    {
        public Image(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }
        public int Height { get; }
        public Size Size => new Size(Width, Height);

        public void Dispose()
        {
        }
    }

    public static class BitmapExtension
    {
        public static Image<TColor, TDepth> ToImage<TColor, TDepth>(this Bitmap bitmap) where TColor : struct where TDepth : new()
        {
            return new Image<TColor, TDepth>(bitmap.Width, bitmap.Height);
        }
    }

    /// <summary>A cascade of classifiers read from a file (for instance haarcascade_frontalface_default.xml).</summary>
    public class CascadeClassifier : IDisposable
    {
        public CascadeClassifier(string fileName)
        {
            if (!File.Exists(fileName))
                throw new ArgumentException("Unable to load cascade classifier from file " + fileName);
            FileName = fileName;
        }

        public string FileName { get; }

        /// <summary>With no image engine behind the stand-in, no face is ever found.</summary>
        public Rectangle[] DetectMultiScale<TColor, TDepth>(Image<TColor, TDepth> image, double scaleFactor = 1.1, int minNeighbors = 3, Size minSize = default(Size), Size maxSize = default(Size))
            where TColor : struct where TDepth : new()
        {
            return new Rectangle[0];
        }

        public void Dispose()
        {
        }
    }
}

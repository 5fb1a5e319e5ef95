/*
 * Image helpers for face photos held as base64 text. ValidaImage decodes a photo, shrinks it with
 * ResizeImage to at most 1200×600 keeping its proportions, re-encodes it at quality 70 through
 * ConvertImageInString, and accepts only results between 300×150 and 1200×600. ResizeImage
 * disposes the image it receives, so a caller keeps only the returned one.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;


namespace Rennerio.API.Classes.Auxiliares.EnvioFacial.Util
{
    public class UtilFacial
    {
        public static Image ResizeImage(Image fullsizeImage, int newWidth, int maxHeight, bool onlyResizeIfWider = false)
        {
            fullsizeImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
            fullsizeImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
            // Prevent using images internal thumbnail

            if (onlyResizeIfWider && fullsizeImage.Width <= newWidth) 
            { 
                newWidth = fullsizeImage.Width; 
            }

            // Integer arithmetic keeps the aspect ratio, e.g. 800×1000 with newWidth 400 gives
            // height 500. If maxHeight is 300, the next branch gives width 800*300/1000 = 240 and
            // height 300. A zero width throws DivideByZeroException.
            int newHeight = (fullsizeImage.Height) * newWidth / (fullsizeImage.Width);

            if (newHeight > maxHeight)
            {
                // resize by height instead
                newWidth = fullsizeImage.Width * maxHeight / fullsizeImage.Height;
                newHeight = maxHeight;
            }

            Image newImage = fullsizeImage.GetThumbnailImage(newWidth, newHeight, null, System.IntPtr.Zero);

            // Clear handle to original file so that we can overwrite it if necessary

            fullsizeImage.Dispose();

            return newImage;
        }

        /// <summary>
        /// Rewrites pImage only on success; any failure, such as bad base64 or an undecodable
        /// image, leaves it unchanged and returns false. Portrait example: 400×800 becomes
        /// ResizeImage(800, 600) → 300×600, which passes. Landscape: 2400×1200 becomes 1200×600.
        /// </summary>
        public static bool ValidaImage(ref string pImage)
        {
            Image vImagem = null;
            try
            {
                vImagem = ConvertStringInImage(pImage);

                if (vImagem.Width < vImagem.Height)
                    vImagem = ResizeImage(vImagem, vImagem.Height, 600, false);

                if (vImagem.Width > 1200)
                    vImagem = ResizeImage(vImagem, 1200, 600, false);

                if (vImagem.Width > 299 && vImagem.Width < 1201 && vImagem.Height > 149 && vImagem.Height < 601)
                {
                    pImage = ConvertImageInString(vImagem, null);

                    return true;
                }
            }
            catch (System.Exception) { }
            finally
            {
                // Disposes whichever image is current; when ResizeImage ran, it had already
                // disposed the earlier one.
                if (vImagem != null)
                    vImagem.Dispose();
            }

            return false;
        }

        public static string ConvertImageInString(Image pImagem, ImageFormat pImgFormat = null)
        {
            using (MemoryStream memory = new MemoryStream())
            {
                EncoderParameters vParametro = new EncoderParameters(1);
                // JPEG-style quality setting of 70 passed to whichever encoder is chosen below.
                vParametro.Param[0] = new EncoderParameter(Encoder.Quality, 70L);

                // Without an explicit format, the encoder follows the image's RawFormat.
                ImageCodecInfo vCodec = pImgFormat == null ? ObterCodec(pImagem.RawFormat) : ObterCodec(pImgFormat);

                pImagem.Save(memory, vCodec, vParametro);

                byte[] bytes = memory.ToArray();
                string base64String = System.Convert.ToBase64String(bytes);

                return base64String;
            }
        }
        static ImageCodecInfo ObterCodec(ImageFormat formato)
        {
            ImageCodecInfo vCodec = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders().FirstOrDefault(c => c.FormatID == formato.Guid);

            // When no codec matches the format, the second entry of the encoder list is used.
            if (vCodec == null)
                vCodec = ImageCodecInfo.GetImageEncoders()[1];


            return vCodec;
        }

        public static Image ConvertStringInImage(string pString)
        {
            // Invalid base64 throws FormatException and non-image bytes make FromStream throw,
            // both caught in ValidaImage.
            return Image.FromStream(new MemoryStream(System.Convert.FromBase64String(pString)));
        }
    }
}

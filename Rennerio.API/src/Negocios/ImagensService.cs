/*
 * Stores and serves images keyed by a record's Codigo, with SkiaSharp used for decoding, resizing
 * and JPEG encoding. SalvarArquivo writes the full image and a 150x150 thumbnail into folders
 * under the shared documents base path. The read methods first look up the record through the
 * repository, then prefer the file on disk over the record's Imagem bytes. When only stored bytes
 * exist, thumbnails are built on the fly to fit a 40x40 box, and GetFileImageById returns an
 * embedded placeholder when no record is found. Full-image Base64 read from disk is enlarged to at
 * least 160 pixels per side.
 */
using Rennerio.API.Properties;
using Rennerio.API.Repository;
using Rennerio.Classes;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using Newtonsoft.Json;
using SkiaSharp;
using System;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using static Rennerio.API.Negocios.ImagensService;
using static System.Net.Mime.MediaTypeNames;

namespace Rennerio.API.Negocios
{
    /// <summary>
    /// Serves resident images by Codigo. A file "{Codigo}.jpg" on disk is preferred, and the bytes
    /// stored on the repository record (Imagem) are the fallback. Full images live under
    /// CaltaRex/Images and thumbnails under CaltaRex/Thumbnails.
    /// </summary>
    public class ImagensService
    {
        private readonly PRT_ImagensRepository _imagensRepository;
        /// <summary>
        /// Path.Combine with a single argument returns that path as is, so the root is the
        /// machine's shared documents folder.
        /// </summary>
        private static readonly string _baseDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments));
        /// <summary>
        /// Full images are written here with Path.Combine and read back through paths built with
        /// string.Format and a '/' separator, both named "{Codigo}.jpg".
        /// </summary>
        private readonly string _imageFolder = Path.Combine(_baseDirectory, "CaltaRex", "Images");
        /// <summary>
        /// Thumbnails reuse the full image's file name, so one Codigo maps to one file in each
        /// folder.
        /// </summary>
        private readonly string _thumbnailFolder = Path.Combine(_baseDirectory, "CaltaRex", "Thumbnails");
        private readonly string _faceCascadePath = Path.Combine(Environment.CurrentDirectory, "Resources", "haarcascade_frontalface_default.xml");
        private static readonly string _faceFolder = Path.Combine(_baseDirectory, "imagem");
        /// <summary>
        /// The repository is used only for retornaPorCodigo lookups, which happen before any file
        /// access.
        /// </summary>
        public ImagensService(PRT_ImagensRepository repository)
        {
            _imagensRepository = repository;
        }


        /// <summary>
        /// Writes imageBytes unchanged as "{Codigo}.jpg" in the image folder, then a 150x150
        /// thumbnail with the same name in the thumbnail folder, creating both folders first.
        /// Exceptions propagate to the caller.
        /// </summary>
        public async Task SalvarArquivo(byte[] imageBytes, PRT_ImagemDTO imagem, Rectangle[] faces, bool atualizacao = false)
        {
            try
            {
                string filename = string.Format("{0}.jpg", imagem.Codigo);

                // Certifique-se de que as pastas de destino existem
                if (!Directory.Exists(_imageFolder))
                {
                    Directory.CreateDirectory(_imageFolder);
                }

                if (!Directory.Exists(_thumbnailFolder))
                {
                    Directory.CreateDirectory(_thumbnailFolder);
                }
                // Salva a imagem original
                string filePath = Path.Combine(_imageFolder, filename);
                string thumbnailPath = Path.Combine(_thumbnailFolder, filename);

                // Both folders exist by now, and File.Delete does not throw for a missing file, so
                // an update for a Codigo never saved before still succeeds.
                if (atualizacao)
                {
                    File.Delete(filePath);
                    File.Delete(thumbnailPath);
                }

                // Salvar a imagem e a miniatura
                await File.WriteAllBytesAsync(filePath, imageBytes); // Salva a original
                // The thumbnail is built from the same in-memory bytes, not by reading back the
                // file just written.
                using (var imageStream = new MemoryStream(imageBytes))
                {
                    // GenerateThumbnail returns null for undecodable bytes. Then no FileStream is
                    // opened (using accepts null) and no thumbnail file is created, while the full
                    // image written above stays.
                    using (var thumbnailStream = GenerateThumbnail(imageStream, 150, 150))
                    using (var thumbnailFileStream = thumbnailStream == null ? null : new FileStream(thumbnailPath, FileMode.Create))
                    {
                        if (thumbnailStream != null)
                            await thumbnailStream.CopyToAsync(thumbnailFileStream);
                    }
                }
            }
            catch (Exception e)
            {
                throw;
            }

        }

        /// <summary>
        /// Decodes imageStream and scales it to exactly width x height without keeping the aspect
        /// ratio, then encodes it as JPEG at quality 100. The result is a new MemoryStream for the
        /// caller to dispose, or null when decoding fails or any exception occurs.
        /// </summary>
        public Stream GenerateThumbnail(Stream imageStream, int width, int height)
        {

            try
            {
                using (var originalStream = new SKManagedStream(imageStream))
                using (var originalBitmap = SKBitmap.Decode(originalStream))
                {
                    if (originalBitmap == null)
                        return null;

                    // Cria a miniatura
                    using (var resizedBitmap = originalBitmap.Resize(new SKImageInfo(width, height), SKFilterQuality.High))
                    using (var image = SKImage.FromBitmap(resizedBitmap))
                    using (var data = image.Encode(SKEncodedImageFormat.Jpeg, 100))
                    {
                        var memoryStream = new MemoryStream();
                        data.SaveTo(memoryStream);
                        // Rewinding lets the caller's CopyToAsync start at the first byte instead
                        // of at the end of the written data.
                        memoryStream.Seek(0, SeekOrigin.Begin);
                        return memoryStream;
                    }
                }
            }
            catch (Exception e)
            {
                return null;
            }

        }

        /// <summary>
        /// Fits the image inside a 40x40 box keeping its proportions, with results truncated to
        /// int. For 200x100 the factor is min(0.2, 0.4) = 0.2, giving 40x20. A 20x10 image is
        /// enlarged by min(2, 4) = 2 to 40x20.
        /// </summary>
        public Size GetThumbnailSize(int originalWidth, int originalHeight)
        {
            double scaleFactor = Math.Min(40.0 / originalWidth, 40.0 / originalHeight);
            return new Size((int)(originalWidth * scaleFactor), (int)(originalHeight * scaleFactor));
        }

        /// <summary>
        /// Returns the full image as Base64, or null when there is no record, no image data, or any
        /// exception. A disk file goes through EnsureMinSize160x160Skia, and an undecodable file
        /// makes that method throw, which the catch here turns into null. The record's Imagem bytes
        /// are encoded as they are, without resizing.
        /// </summary>
        public async Task<string> GetBaseImageByIdBaseAsync(int codigo)
        {
            try
            {
                var img = _imagensRepository.retornaPorCodigo(codigo);
                if (img != null)
                {
                    var imagePath = string.Format("{0}/{1}.jpg", _imageFolder, img.Codigo);

                    if (System.IO.File.Exists(imagePath))
                    {
                        byte[] imageBytes;

                        using (var image = System.IO.File.OpenRead(imagePath))
                        {
                            using (var memoryStream = new MemoryStream())
                            {
                                await image.CopyToAsync(memoryStream);
                                imageBytes = memoryStream.ToArray();
                            }
                        }

                        // Converta para Base64
                        string base64 = Convert.ToBase64String(imageBytes);

                        // Garante tamanho mínimo de 160x160 usando SkiaSharp
                        string resizedBase64 = EnsureMinSize160x160Skia(base64);

                        return resizedBase64;
                    }
                    else if (img.Imagem != null && img.Imagem.Length > 0)
                    {
                        return System.Convert.ToBase64String(img.Imagem);
                    }
                }

                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns raw image bytes; contentType is set to image/jpeg at entry and never changed.
        /// For an existing record the disk file wins over Imagem, and null comes back when neither
        /// exists. The pDefault placeholder is used only when the repository finds no record.
        /// Exceptions are logged to the console and rethrown.
        /// </summary>
        public byte[] GetFileImageById(int codigo, out string contentType, string pDefault)
        {
            contentType = "image/jpeg";
            try
            {
                var img = _imagensRepository.retornaPorCodigo(codigo);
                if (img != null)
                {
                    var imagePath = string.Format(@"{0}/{1}.jpg", _imageFolder, img.Codigo);
                    if (System.IO.File.Exists(imagePath))
                        return System.IO.File.ReadAllBytes(imagePath);
                    else if (img.Imagem != null && img.Imagem.Length > 0)
                        return img.Imagem;
                }
                else
                {
                    using (var ms = new MemoryStream())
                    {
                        SKBitmap decodedBitmap = null;
                        string base64Image = null;

                        // Null, empty or "P" selects personString, "F" selects personWorkString
                        // and "V" selects carString, while any other value gets pessoaString. The
                        // comparisons are case-sensitive, so "p" falls through to the last branch.
                        if (string.IsNullOrEmpty(pDefault) || pDefault == "P")
                        {
                            base64Image = Rennerio.API.Properties.Resources.personString;
                        }
                        else if (pDefault == "F")
                        {
                            base64Image = Rennerio.API.Properties.Resources.personWorkString;
                        }
                        else if (pDefault == "V")
                        {
                            base64Image = Rennerio.API.Properties.Resources.carString;
                        }
                        else{
                            base64Image = Rennerio.API.Properties.Resources.pessoaString;
                        }

                        if (base64Image != null)
                        {
                            // The resource is decoded and re-encoded as JPEG at quality 100 to
                            // match the content type. An undecodable resource returns null, and
                            // text that is not valid Base64 makes FromBase64String throw
                            // FormatException.
                            byte[] imageBytes = Convert.FromBase64String(base64Image);
                            using (var inputStream = new MemoryStream(imageBytes))
                            {
                                decodedBitmap = SKBitmap.Decode(inputStream);
                            }

                            // Codificar a imagem para JPEG e salvar no MemoryStream
                            if (decodedBitmap != null)
                            {
                                using (var image = SKImage.FromBitmap(decodedBitmap))
                                {
                                    var data = image.Encode(SKEncodedImageFormat.Jpeg, 100);
                                    data.SaveTo(ms);
                                    return ms.ToArray();
                                }
                            }
                        }
                        return null;
                    }
                }

                return null;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro ao tentar buscar imagem: " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Returns thumbnail bytes: the file written by SalvarArquivo when present, or else one
        /// generated from Imagem to fit 40x40 at JPEG quality 100, which is not saved. Returns null
        /// when the record or both sources are missing, or when Imagem cannot be decoded; other
        /// exceptions are logged and rethrown.
        /// </summary>
        public byte[] GetFileThumbImageById(int codigo, out string contentType)
        {
            contentType = "image/jpeg";

            try
            {
                var img = _imagensRepository.retornaPorCodigo(codigo);
                if (img != null)
                {
                    var thumbnailPath = string.Format("{0}/{1}.jpg", _thumbnailFolder, img.Codigo);
                    if (System.IO.File.Exists(thumbnailPath))
                        return System.IO.File.ReadAllBytes(thumbnailPath);
                    else if (img.Imagem != null && img.Imagem.Length > 0)
                    {
                        using (var inputStream = new MemoryStream(img.Imagem))
                        {
                            using (var originalBitmap = SKBitmap.Decode(inputStream))
                            {
                                if (originalBitmap == null)
                                    return null;

                                // Calcula novo tamanho mantendo a proporção
                                var size = GetThumbnailSize(originalBitmap.Width, originalBitmap.Height);
                                using (var resizedBitmap = originalBitmap.Resize(new SKImageInfo(size.Width, size.Height), SKFilterQuality.High))
                                {
                                    using (var image = SKImage.FromBitmap(resizedBitmap))
                                    {
                                        using (var ms = new MemoryStream())
                                        {
                                            var data = image.Encode(SKEncodedImageFormat.Jpeg, 100);
                                            data.SaveTo(ms);
                                            return ms.ToArray();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


                return null;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro ao tentar buscar thumbnail: " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Same lookup order as GetFileThumbImageById, but the result is Base64. The disk thumbnail
        /// is returned as it is, while one generated from Imagem is encoded at JPEG quality 50, so
        /// the two sources differ in both size and quality.
        /// </summary>
        public async Task<string> GetBase64ThumbImageByIdAsync(int codigo)
        {
            try
            {
                var img = _imagensRepository.retornaPorCodigo(codigo);
                if (img != null)
                {
                    var thumbnailPath = string.Format("{0}/{1}.jpg", _thumbnailFolder, img.Codigo);

                    if (System.IO.File.Exists(thumbnailPath))
                    {
                        byte[] imageBytes;
                        using (var image = System.IO.File.OpenRead(thumbnailPath))
                        {
                            using (var memoryStream = new MemoryStream())
                            {
                                await image.CopyToAsync(memoryStream);
                                imageBytes = memoryStream.ToArray();
                            }
                        }
                        return Convert.ToBase64String(imageBytes);
                    }
                    else if (img.Imagem != null && img.Imagem.Length > 0)
                    {
                        // Gera um thumbnail dinamicamente a partir dos bytes
                        using (var inputStream = new MemoryStream(img.Imagem))
                        {
                            using (var originalBitmap = SKBitmap.Decode(inputStream))
                            {
                                if (originalBitmap == null)
                                    return null;

                                var size = GetThumbnailSize(originalBitmap.Width, originalBitmap.Height);
                                using (var resizedBitmap = originalBitmap.Resize(new SKImageInfo(size.Width, size.Height), SKFilterQuality.High))
                                {
                                    using (var image = SKImage.FromBitmap(resizedBitmap))
                                    {
                                        using (var ms = new MemoryStream())
                                        {
                                            var data = image.Encode(SKEncodedImageFormat.Jpeg, 50); // 50% qualidade
                                            data.SaveTo(ms);
                                            return Convert.ToBase64String(ms.ToArray());
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro ao tentar buscar a thumbnail: " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Returns the full image with a download name built from Codigo and the image/jpeg type,
        /// taking the disk file first and Imagem second. When neither exists or no record is found,
        /// all three tuple members are null, so a null FileBytes marks the miss.
        /// </summary>
        public (byte[] FileBytes, string FileName, string ContentType) GetFileDownloadImageById(int codigo)
        {
            try
            {
                var img = _imagensRepository.retornaPorCodigo(codigo);
                if (img != null)
                {
                    var imagePath = string.Format("{0}/{1}.jpg", _imageFolder, img.Codigo);
                    if (System.IO.File.Exists(imagePath))
                    {
                        byte[] fileBytes = System.IO.File.ReadAllBytes(imagePath);
                        string fileName = String.Format("MySelf - {0}.jpeg", img.Codigo);
                        return (fileBytes, fileName, "image/jpeg");
                    }

                    else if (img.Imagem != null && img.Imagem.Length > 0)
                    {
                        string fileName = String.Format("MySelf - {0}.jpeg", img.Codigo);
                        return (img.Imagem, fileName, "image/jpeg");
                    }
                }

                return (null, null, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro ao tentar buscar a imagem para download: " + ex.Message);
                throw;
            }
        }



        /// <summary>
        /// Decodifica a imagem Base64. Se a imagem for menor que 160x160, 
        /// redimensiona mantendo a proporção (aumentando) para pelo menos 160x160.
        /// Retorna a imagem (possivelmente redimensionada) em Base64.
        /// </summary>
        public string EnsureMinSize160x160Skia(string base64Image)
        {
            // 1) Converter Base64 para byte[]
            byte[] imageBytes = Convert.FromBase64String(base64Image);

            // 2) Decodificar com SkiaSharp
            using (var original = SKBitmap.Decode(imageBytes))
            {
                // Undecodable input throws instead of returning null; within this class,
                // GetBaseImageByIdBaseAsync catches it and returns null.
                if (original == null)
                {
                    throw new InvalidOperationException("Imagem inválida ou corrompida.");
                }

                int origWidth = original.Width;
                int origHeight = original.Height;

                // Se já é maior ou igual a 160x160, retorna a original
                if (origWidth >= 160 && origHeight >= 160)
                {
                    // An image already at least 160x160 is handed back as the same string, so it
                    // is not re-encoded.
                    return base64Image;
                }
                else
                {
                    // 3) Calcular fator de escala para upscaling
                    float scale = Math.Max(160f / origWidth, 160f / origHeight);

                    // Novo tamanho (arredondando para cima)
                    int newWidth = (int)Math.Ceiling(origWidth * scale);
                    // The larger factor brings the side furthest below 160 up to exactly 160 and
                    // grows the other side in proportion. For 80x120, scale = max(2, 1.33) = 2,
                    // giving 160x240. For 200x80, scale = max(0.8, 2) = 2, giving 400x160.
                    // Rounding up keeps a fractional product from dropping a side below 160.
                    int newHeight = (int)Math.Ceiling(origHeight * scale);

                    // 4) Redimensionar com SkiaSharp
                    using (var resized = original.Resize(new SKImageInfo(newWidth, newHeight), SKFilterQuality.High))
                    {
                        // A failed resize throws just as invalid input does, so callers see one
                        // failure mode.
                        if (resized == null)
                        {
                            throw new InvalidOperationException("Falha ao redimensionar a imagem.");
                        }

                        // 5) Codificar o bitmap redimensionado para JPEG
                        using (var image = SKImage.FromBitmap(resized))
                        using (var data = image.Encode(SKEncodedImageFormat.Jpeg, 95)) // 0-100
                        {
                            // 6) Converter para Base64
                            return Convert.ToBase64String(data.ToArray());
                        }
                    }
                }
            }
        }

    }
}

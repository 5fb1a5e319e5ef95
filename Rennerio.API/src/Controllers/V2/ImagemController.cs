/*
 * Serves stored images by record number through ImagensService in several forms: Base64 text, raw
 * file, thumbnail and download. It also offers a paged job that moves in-memory image data out to
 * files. The repository and the service are built in the constructor over the injected ISession,
 * and the service holds that same repository. Folder paths derive from a static base directory two
 * levels above the process working directory, so where files land depends on where the process
 * starts.
 */
using Microsoft.AspNetCore.Mvc;
using NHibernate;
using System;
using System.Threading.Tasks;

using Rennerio.API.Negocios;
using Rennerio.API.Repository;
using System.IO;
using Emgu.CV;
using Emgu.CV.Structure;
using System.Drawing.Imaging;
using SkiaSharp;

namespace Rennerio.API.Controllers.V2
{
    [Route("Api/Imagem/")]
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = true)]
    public class ImagemController : ControllerBase
    {

        private readonly PRT_ImagensRepository _imagensRepository;
        private readonly ImagensService _imagensService;

        private const int margin = 50;

        // Pasta onde as imagens serão salvas
        private readonly string _imageFolder = Path.Combine(_baseDirectory, "CaltaRex", "Images");
        /// <summary>
        /// Instance field initializers can read _baseDirectory even though it is declared further
        /// down, because static fields are initialized before any instance is created.
        /// </summary>
        private readonly string _thumbnailFolder = Path.Combine(_baseDirectory, "thumbnail");

        // Caminho relativo ao arquivo classifier.xml
        private readonly string _faceCascadePath = Path.Combine(Environment.CurrentDirectory, "Resources", "haarcascade_frontalface_default.xml");


        public ImagemController(ISession session)
        {
            this._imagensRepository = new PRT_ImagensRepository(session);
            this._imagensService = new ImagensService(this._imagensRepository);
        }

        [HttpGet("convertImagensEmArquivo")]
        public async Task<ActionResult> ConvertImagensEmArquivo(int PageIndex, int PageSize)
        {
            try
            {
                // Each request processes only one page; callers must step PageIndex themselves to
                // cover all records.
                var resultadoPaginado = this._imagensRepository.retornaImagensPaginado(PageIndex, PageSize);
                foreach (var item in resultadoPaginado.Items)
                {
                    // Records whose Imagem is already null are skipped, so running the same page
                    // again does not rewrite files for items already converted.
                    if (item.Imagem != null)
                    {
                        // Salvar o arquivo usando o serviço
                        await _imagensService.SalvarArquivo(item.Imagem, item, null);

                        // Limpar a propriedade de imagem em memória
                        item.Imagem = null;
                        // The record is persisted only after SalvarArquivo completes. If saving
                        // throws, the loop stops, this item keeps its image data and the response
                        // is 400, while items earlier in the page stay converted.
                        this._imagensRepository.salvarOuAtualizar(item);
                    }
                }
                return Ok();
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        [HttpGet, Route("BaseImage/{codigo}/")]
        public async Task<ActionResult> GetBaseImageByIdBase(int codigo, string pDefault = "P")
        {
            try
            {
                // Only null counts as not found here, so an empty string from the service is still
                // returned with 200, unlike the Base64 thumbnail action.
                var imageBase64 = await _imagensService.GetBaseImageByIdBaseAsync(codigo);
                if (imageBase64 != null)
                {
                    return Ok(imageBase64); // Envia a imagem em Base64
                }

                return NotFound("Imagem não encontrada.");
            }
            catch (Exception e)
            {
                return BadRequest($"Erro ao obter a imagem: {e.Message}");
            }
        }

        [HttpGet, Route("FileImage/{codigo}/")]
        public IActionResult GetFileImageById(int codigo)
        {
            try
            {
                // The literal P goes to the service as its third argument, and the service fills
                // contentType through the out parameter.
                var imageBytes = _imagensService.GetFileImageById(codigo, out string contentType, "P");
                if (imageBytes != null)
                {
                    return File(imageBytes, contentType); // Envia a imagem como arquivo
                }

                // The message appends a path built from _thumbnailFolder and the code; for
                // example, code 7 gives a path ending in data/thumbnail/7.jpg.
                return NotFound($"Imagem não encontrada." + $" {_thumbnailFolder}/{codigo}.jpg");

            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        [HttpGet, Route("FileThumbImage/{codigo}/")]
        public IActionResult GetFileThumbImageById(int codigo)
        {
            try
            {
                var thumbImageBytes = _imagensService.GetFileThumbImageById(codigo, out string contentType);
                if (thumbImageBytes != null)
                {
                    return File(thumbImageBytes, contentType); // Envia a thumbnail como arquivo
                }

                return NotFound("Thumbnail não encontrada.");
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        [HttpGet, Route("BaseThumbImage/{codigo}/")]
        public async Task<IActionResult> GetBaseThumbImageById(int codigo)
        {
            try
            {
                string baseImage = await _imagensService.GetBase64ThumbImageByIdAsync(codigo);

                // IsNullOrEmpty treats an empty string from the service as missing too, so this
                // action returns 404 in that case.
                if (!string.IsNullOrEmpty(baseImage))
                {
                    return Ok(baseImage); // Retornar a thumbnail em Base64
                }

                return NotFound("Imagem ou thumbnail não encontrada.");
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        [HttpGet, Route("FileDownloadImage/{codigo}/")]
        public IActionResult GetFileDownloadImageById(int codigo)
        {
            try
            {
                // The service returns a tuple, and deconstruction binds the bytes, the download
                // name and the content type in one step.
                var (imageBytes, fileName, contentType) = _imagensService.GetFileDownloadImageById(codigo);

                if (imageBytes != null)
                {
                    // Passing fileName makes ASP.NET Core send an attachment Content-Disposition
                    // header, so browsers save the image under that name.
                    return File(imageBytes, contentType, fileName);
                }

                return NotFound("Imagem não encontrada.");
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        // Gerar o caminho base para o diretório /data
        private static readonly string _baseDirectory = Path.Combine(Environment.CurrentDirectory, "..", "..", "data");

        /// <summary>
        /// Path of an imagem folder under the same data directory, built the same way as the other
        /// folders.
        /// </summary>
        private static readonly string _faceFolder = Path.Combine(_baseDirectory, "imagem");

        
    }
}

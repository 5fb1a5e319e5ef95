/*
 * Checks the image routes: a row's image bytes moved out to a file and served back unchanged, the
 * blank image for an unknown code, and the paging limit of the conversion. Images are built in
 * memory with SkiaSharp, so the served bytes can be compared with the stored ones or decoded.
 */
using System.Linq;
using System.Net;
using Rennerio.Classes;
using SkiaSharp;
using Xunit;
using Banco = Rennerio.API.DataAccess.DataAccess;

namespace Rennerio.Web.Tests.Api014
{
    /// <summary>
    /// The images moved from the database to files (Api/Imagem/convertImagensEmArquivo) and served from
    /// there (Api/Imagem/FileImage/{codigo}/).
    /// </summary>
    [Collection("Api014")]
    public class ImagemTests
    {
        private readonly Api014Fixture mFixture;

        public ImagemTests(Api014Fixture pFixture)
        {
            mFixture = pFixture;
        }

        [Fact]
        public void ConvertedImage_LeavesTheDatabase_AndIsServedFromItsFile()
        {
            byte[] foto;
            // A 20 by 20 single-colour JPEG at quality 90 gives real image bytes to store and
            // compare.
            using (var bitmap = new SKBitmap(20, 20))
            {
                bitmap.Erase(SKColors.Teal);
                foto = SKImage.FromBitmap(bitmap).Encode(SKEncodedImageFormat.Jpeg, 90).ToArray();
            }
            int codigo;
            using (var db = new Banco())
            {
                var imagem = new PRT_ImagemDTO { CodigoCliente = mFixture.CodigoCliente, Imagem = foto };
                db.PRT_Imagem.Add(imagem);
                db.SaveChanges();
                codigo = imagem.Codigo;
            }

            // A single page of up to 100000 rows is expected to reach the row just stored.
            Assert.Equal(HttpStatusCode.OK, mFixture.Client.GetAsync("/Api/Imagem/convertImagensEmArquivo?PageIndex=1&PageSize=100000").Result.StatusCode);

            // After conversion, the database column is expected to be null.
            using (var db = new Banco())
                Assert.Null(db.PRT_Imagem.Single(i => i.Codigo == codigo).Imagem);
            // The served bytes must equal the stored JPEG exactly, not a re-encoded copy.
            Assert.Equal(foto, mFixture.Client.GetAsync("/Api/Imagem/FileImage/" + codigo + "/").Result.Content.ReadAsByteArrayAsync().Result);
        }

        [Fact]
        public void FileImage_OfAnUnknownCode_IsTheBlankPlaceholder()
        {
            // int.MaxValue serves as a code that no stored image has.
            var resposta = mFixture.Client.GetAsync("/Api/Imagem/FileImage/" + int.MaxValue + "/").Result;

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            Assert.Equal("image/jpeg", resposta.Content.Headers.ContentType.MediaType);
            Assert.NotNull(SKBitmap.Decode(resposta.Content.ReadAsByteArrayAsync().Result));
        }

        [Fact]
        public void ConvertImagens_PastTheLastPage_IsABadRequest()
        {
            // The same page size with page 100000 starts past the stored rows.
            Assert.Equal(HttpStatusCode.BadRequest, mFixture.Client.GetAsync("/Api/Imagem/convertImagensEmArquivo?PageIndex=100000&PageSize=100000").Result.StatusCode);
        }
    }
}

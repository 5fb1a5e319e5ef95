/*
 * Talks over HTTP, using RestSharp, to a remote messaging-instance service for a given company
 * name and phone number. Both requests send the same key, the company name directly followed by
 * the number, together with a bearer token header. ExibirImagemBase64 fetches a QR code as base64
 * text and turns it into an Image; it reports failures in a message box and returns null.
 * IniciarInstancia asks the service to start the instance and returns whether the call succeeded;
 * exceptions are logged and rethrown.
 */
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.DataAccess.V2;
using Rennerio.Framework.Util;
using Rennerio.Negocios.Base;
using RestSharp;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Rennerio.View.V2.Processador.Movimentacoes;

namespace Rennerio.Negocios.Administrador.Movimentacoes
{
    public class NotificacaoWhatsAppNegocios : DominioNegocios<IParametroView>
    {
        public NotificacaoWhatsAppNegocios(IParametroView view) : base(view) { }

        public Image ExibirImagemBase64(string pNomeEmpresa, string pNumeroWhatsApp)
        {
            try
            {
                string bearerToken = "<BEARER_TOKEN>";
                // The parts are joined with no separator: company "ABC" and number "123" give the
                // key "ABC123".
                string key = $"{pNomeEmpresa}{pNumeroWhatsApp}";
                var client = new RestClient("http://203.0.113.10:8099/");
                var request = new RestRequest("instance/qrbase64", Method.Get);

                request.AddParameter("key", key);
                request.AddHeader("Authorization", $"Bearer {bearerToken}");

                var response = client.Execute(request);

                if (response.IsSuccessful)
                {
                    string base64Imagem = response.Content;

                    // The base64 payload is cut from just after the "base64," marker, which is 7
                    // characters long, up to the last double quote in the response. For example,
                    // with the marker at index 20 and the last quote at 100, startIndex is 27 and
                    // Substring takes 73 characters.
                    int startIndex = base64Imagem.IndexOf("base64,") + 7;
                    int endIndex = base64Imagem.LastIndexOf("\"");
                    base64Imagem = base64Imagem.Substring(startIndex, endIndex - startIndex);

                    // Text that is not valid base64 throws here and lands in the catch, which logs
                    // it and shows the error to the user.
                    byte[] imgBytes = Convert.FromBase64String(base64Imagem);

                    // GDI+ expects the stream to stay open while the Image is used, so a copy
                    // that does not depend on the stream is returned.
                    using (MemoryStream ms = new MemoryStream(imgBytes))
                    {
                        using (Image img = Image.FromStream(ms))
                        {
                            return new Bitmap(img);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Falha na requisição: " + response.ErrorMessage, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExibirImagemBase64");
                MessageBox.Show("Erro ao exibir a imagem: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

        }

        public bool IniciarInstancia(string pNomeEmpresa, string pNumeroWhatsApp)
        {
            try
            {
                string bearerToken = "<BEARER_TOKEN>";
                string key = $"{pNomeEmpresa}{pNumeroWhatsApp}";
                var client = new RestClient("http://203.0.113.10:8099/");
                var request = new RestRequest("instance/init", Method.Get);

                request.AddParameter("key", key);
                request.AddHeader("Authorization", $"Bearer {bearerToken}");

                var response = client.Execute(request);

                if (response.IsSuccessful)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "IniciarInstancia");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }
        }
    }
}

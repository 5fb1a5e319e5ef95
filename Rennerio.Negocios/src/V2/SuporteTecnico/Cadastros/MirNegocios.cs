/*
 * Manages MIR devices for one client. It handles save, delete and list through the MIR data-access
 * object and the view. It also configures and resets a device over HTTP. SetethConfig loads the
 * stored record, POSTs a form to the device's config page and, on an OK reply, calls ResetDevice.
 * ResetDevice reloads the record, requests the reset page and keeps the parsed JSON reply in
 * m_json, which the Json property exposes. Device errors are logged and shown in a message box
 * instead of being returned.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Newtonsoft.Json.Linq;
using Rennerio.View.V2.SuporteTecnico.Cadastros;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    public class MirNegocios : Base.DominioNegocios<IMirView>
    {
        /// <summary>
        /// Last JSON object parsed from a reset reply; it stays null until a reset succeeds and
        /// keeps its old value when parsing fails.
        /// </summary>
        public JObject m_json;
        private PRO_MirDAO mirDAO = new PRO_MirDAO();

        public MirNegocios(IMirView view) : base(view) { }

        public void RetornaListaMirPorCliente()
        {
            // Replaces the view's list with every MIR record for the current client code.
            View.ListaMir = mirDAO.RetornarListaMirPorCliente(View.CodigoCliente);
        }

        public Boolean SalvarOuAtualizarMir()
        {
            try
            {
                String pObjetoLogAntes = "";

                // A null Mir or a Codigo of zero or less is saved as a new record with an empty
                // before-text.
                if (View.Mir?.Codigo > 0)
                {
                    var objetoAntes = mirDAO.RetornarPorCodigo(View.Mir.Codigo);
                    if (objetoAntes != null && objetoAntes.Codigo > 0)
                        pObjetoLogAntes = RetornaLogObjeto(objetoAntes);
                }

                // The before-snapshot read above is passed along, so the audit entry can compare
                // the old row with the new one.
                var objetoDepois = mirDAO.GravarOuAtualizar(View.Mir, UsuarioConectado.NomeUsuario, true, "CADASTRAR - MIR", pObjetoLogAntes);

                RetornaListaMirPorCliente();
                View.Mir = null;
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarMir");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

        public Boolean ExcluirMir()
        {
            try
            {
                // A failure here is logged and returns false, leaving the list and the selection
                // untouched.
                mirDAO.Excluir(View.Mir, UsuarioConectado.NomeUsuario, true, "CADASTRAR - MIR");
                RetornaListaMirPorCliente();
                View.Mir = null;
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirMir");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Reads and writes the same field as the public m_json, so both always agree.
        /// </summary>
        public JObject Json
        {
            get => m_json;
            set => m_json = value;
        }

        public void SetethConfig(int pCodigoCliente, int pCodigo)
        {
            // Runs outside the try below, so a failed lookup or request setup throws to the caller
            // rather than reaching the message box.
            PRO_MirDTO _modelo = mirDAO.RetornarListaMirPorClienteCogido(pCodigoCliente, pCodigo);

            Uri requestUri = new Uri("http://" + _modelo.HostOrIP + "/config.htm");
            HttpWebRequest _request;
            _request = (HttpWebRequest)WebRequest.Create(requestUri);
            _request.MaximumAutomaticRedirections = 4;
            // The header limit is in kilobytes, so replies with more than 4 KB of headers cause
            // the request to fail.
            _request.MaximumResponseHeadersLength = 4;
            _request.Method = "POST";
            NetworkCredential _myNetworkCredential = new NetworkCredential(_modelo.Usuario, _modelo.Senha);
            CredentialCache _myCredentialCache = new CredentialCache();
            // Basic credentials from the stored record are tied to this URI; with PreAuthenticate
            // they can be sent up front.
            _myCredentialCache.Add(requestUri, "Basic", _myNetworkCredential);
            _request.Accept = "application/x-www-form-urlencoded";
            _request.PreAuthenticate = true;
            _request.Credentials = _myCredentialCache;

            string parametros = String.Format(
                                 "dhcp=false&mac={0}&host={1}&ip={2}&gw={3}&sub={4}&dns1={5}&dns2={6}",
                                 _modelo.HostOrIP,
                                 _modelo.HostOrIP);

            _request.ContentType = "application/x-www-form-urlencoded";
            byte[] encondedParametros = Encoding.UTF8.GetBytes(parametros);
            // ContentLength is the UTF-8 byte count of the body and has to be set before the
            // request stream is opened.
            _request.ContentLength = encondedParametros.Length;

            try
            {
                // Envia os parametros
                using (var request = _request.GetRequestStream())
                {
                    // The full body is written in one call, so the byte count sent matches
                    // ContentLength.
                    request.Write(encondedParametros, 0, encondedParametros.Length);
                    request.Close();
                }

                // Receba a resposta
                HttpWebResponse response = (HttpWebResponse)_request.GetResponse();

                // GetResponse throws on error statuses, so only a 200 reply, whose text is "OK",
                // leads to the reset.
                if (response.StatusCode.ToString().Equals("OK"))
                {
                    // The reset looks the device up again from these codes instead of reusing the
                    // model loaded here.
                    ResetDevice(_modelo.CodigoCliente, _modelo.Codigo);
                }

                response.Close(); 
            }
            catch (Exception e)
            {
                // Errors are logged and shown in a dialog; the method returns normally, so callers
                // get no failure signal.
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Setar Configuracao", e, "SetethConfig");
                System.Windows.Forms.MessageBox.Show(e.Message, "Falha na Requisição", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads the record, calls the device's reset page with Basic credentials and stores the
        /// parsed JSON reply.
        /// </summary>
        public void ResetDevice(int pCodigoCliente, int pCodigo)
        {
            PRO_MirDTO _modelo = mirDAO.RetornarListaMirPorClienteCogido(pCodigoCliente, pCodigo);

            // No Method is set, so this is a GET, and the timeout goes in the query string.
            Uri requestUri = new Uri("http://" + _modelo.HostOrIP + "/reset.cgi?timeout=1");
            HttpWebRequest _request;
            _request = (HttpWebRequest)WebRequest.Create(requestUri);
            _request.MaximumAutomaticRedirections = 4;
            _request.MaximumResponseHeadersLength = 4;
            NetworkCredential _myNetworkCredential = new NetworkCredential(_modelo.Usuario, _modelo.Senha);
            CredentialCache _myCredentialCache = new CredentialCache();
            _myCredentialCache.Add(requestUri, "Basic", _myNetworkCredential);
            _request.PreAuthenticate = true;
            _request.Credentials = _myCredentialCache;

            // GET THE RESPONSE.
            try
            {
                // The using block disposes the response even if reading or parsing throws.
                using (HttpWebResponse _response = (HttpWebResponse)_request.GetResponse())
                {
                    Stream newStream = _response.GetResponseStream();
                    using (StreamReader sr = new StreamReader(newStream, Encoding.UTF8))
                    {
                        string _resultado = sr.ReadToEnd();

                        // JObject.Parse throws on a reply that is not a JSON object; m_json is
                        // then left unchanged and the catch runs.
                        m_json = JObject.Parse(_resultado);

                        _response.Close();
                        sr.Close();
                    }
                }
            }
            catch (Exception e)
            {
                // Failures are logged and shown in a dialog, and nothing is reported back to the
                // caller.
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Resetar", e, "ResetDevice");
                System.Windows.Forms.MessageBox.Show(e.Message, "Falha na Requisição", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
    }
}

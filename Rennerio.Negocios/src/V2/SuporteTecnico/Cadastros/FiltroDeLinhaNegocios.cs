/*
 * Manages line filter devices for one client. It handles the usual save, delete and list
 * operations through a data-access object and the view. It can also push network settings to a
 * device over HTTP. SetethConfig reads the stored device record, POSTs a static-address form to
 * the device's config page and, when the reply is OK, calls ResetDevice. ResetDevice re-reads the
 * same record, issues a reset request and parses the JSON reply into m_json, which the Json
 * property exposes. Device errors are logged and shown in a message box rather than returned.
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
    public class FiltroDeLinhaNegocios : Base.DominioNegocios<IFiltroDeLinhaView>
    {
        /// <summary>
        /// Holds the last JSON object parsed from a reset reply; it stays null until a reset
        /// succeeds, and a failed parse leaves the previous value in place.
        /// </summary>
        public JObject m_json;
        private PRO_FiltroDeLinhaDAO filtroDeLinhaDAO = new PRO_FiltroDeLinhaDAO();

        public FiltroDeLinhaNegocios(IFiltroDeLinhaView view) : base(view) { }

        public void RetornaListaFiltroDeLinhaPorCliente()
        {
            // Replaces the view's list with every line filter of the current client code.
            View.ListaFiltroDeLinha = filtroDeLinhaDAO.RetornarListaFiltroDeLinhaPorCliente(View.CodigoCliente);
        }

        public Boolean SalvarOuAtualizarFiltroDeLinha()
        {
            try
            {
                String pObjetoLogAntes = "";

                // A null FiltroDeLinha or a Codigo of zero or less counts as a new record, which
                // is written with an empty before-text.
                if (View.FiltroDeLinha?.Codigo > 0)
                {
                    var objetoAntes = filtroDeLinhaDAO.RetornarPorCodigo(View.FiltroDeLinha.Codigo);
                    if (objetoAntes != null && objetoAntes.Codigo > 0)
                        pObjetoLogAntes = RetornaLogObjeto(objetoAntes);
                }

                // The snapshot must be read before this call, since the write overwrites the
                // stored row.
                var objetoDepois = filtroDeLinhaDAO.GravarOuAtualizar(View.FiltroDeLinha, UsuarioConectado.NomeUsuario, true, "CADASTRAR - FILTRO DE LINHA", pObjetoLogAntes);

                RetornaListaFiltroDeLinhaPorCliente();
                View.FiltroDeLinha = null;
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarFiltroDeLinha");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

        public Boolean ExcluirFiltroDeLinha()
        {
            try
            {
                // On failure the list and selection are left as they were and false is returned.
                filtroDeLinhaDAO.Excluir(View.FiltroDeLinha, UsuarioConectado.NomeUsuario, true, "CADASTRAR - FILTRO DE LINHA");
                RetornaListaFiltroDeLinhaPorCliente();
                View.FiltroDeLinha = null;
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirFiltroDeLinha");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Same storage as the public m_json field, so setting either one changes what the other
        /// returns.
        /// </summary>
        public JObject Json
        {
            get => m_json;
            set => m_json = value;
        }

        public void SetethConfig(int pCodigoCliente, int pCodigo)
        {
            // The lookup and the request setup run outside the try below, so exceptions from them
            // reach the caller instead of the message box.
            PRO_FiltroDeLinhaDTO _modelo = filtroDeLinhaDAO.RetornarListaFiltroDeLinhaPorClienteCogido(pCodigoCliente, pCodigo);

            Uri requestUri = new Uri("http://" + _modelo.HostOrIP + "/config.htm");
            HttpWebRequest _request;
            _request = (HttpWebRequest)WebRequest.Create(requestUri);
            _request.MaximumAutomaticRedirections = 4;
            // This limit is measured in kilobytes, so response headers longer than 4 KB make the
            // request fail.
            _request.MaximumResponseHeadersLength = 4;
            _request.Method = "POST";
            NetworkCredential _myNetworkCredential = new NetworkCredential(_modelo.Usuario, _modelo.Senha);
            CredentialCache _myCredentialCache = new CredentialCache();
            // Registers the stored user and password for Basic authentication on this exact URI;
            // PreAuthenticate then lets the header be sent without waiting for a challenge.
            _myCredentialCache.Add(requestUri, "Basic", _myNetworkCredential);
            _request.Accept = "application/x-www-form-urlencoded";
            _request.PreAuthenticate = true;
            _request.Credentials = _myCredentialCache;

            // Always sends dhcp=false, so the device is switched to the static address, gateway,
            // mask and DNS values from the stored record.
            string parametros = String.Format(
                                 "dhcp=false&mac={0}&host={1}&ip={2}&gw={3}&sub={4}&dns1={5}&dns2={6}",
                                 _modelo.MacAddress,
                                 _modelo.HostOrIP,
                                 _modelo.HostOrIP,
                                 _modelo.Gatway,
                                 _modelo.Mascara,
                                 _modelo.DNSPrimario,
                                 _modelo.DNSSecundario);

            _request.ContentType = "application/x-www-form-urlencoded";
            byte[] encondedParametros = Encoding.UTF8.GetBytes(parametros);
            // The length is the UTF-8 byte count of the body and must be set before the request
            // stream is opened.
            _request.ContentLength = encondedParametros.Length;

            try
            {
                // Envia os parametros
                using (var request = _request.GetRequestStream())
                {
                    // The whole body is written in one call, so ContentLength and the bytes
                    // written always match.
                    request.Write(encondedParametros, 0, encondedParametros.Length);
                    request.Close();
                }

                // Receba a resposta
                HttpWebResponse response = (HttpWebResponse)_request.GetResponse();

                // GetResponse throws for error statuses, so those go to the catch. Only a 200
                // reply gives the text "OK" and triggers the reset.
                if (response.StatusCode.ToString().Equals("OK"))
                {
                    // Passes the codes from the fetched record, so ResetDevice looks the same
                    // device up again instead of reusing this model.
                    ResetDevice(_modelo.CodigoCliente, _modelo.Codigo);
                }

                response.Close();
            }
            catch (Exception e)
            {
                // Errors are logged and then shown in a dialog; the method returns normally, so
                // callers cannot tell success from failure.
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao setar configuracao", e, "SetethConfig");
                System.Windows.Forms.MessageBox.Show(e.Message, "Falha na Requisição", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks up the device again by client and code, sends a request to its reset page with the
        /// same Basic credentials, and stores the parsed reply.
        /// </summary>
        public void ResetDevice(int pCodigoCliente, int pCodigo)
        {
            PRO_FiltroDeLinhaDTO _modelo = filtroDeLinhaDAO.RetornarListaFiltroDeLinhaPorClienteCogido(pCodigoCliente, pCodigo);

            // No Method is set, so this is sent as a GET; the timeout value is part of the query
            // string.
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
                // The using block disposes the response even when reading or parsing throws.
                using (HttpWebResponse _response = (HttpWebResponse)_request.GetResponse())
                {
                    Stream newStream = _response.GetResponseStream();
                    using (StreamReader sr = new StreamReader(newStream, Encoding.UTF8))
                    {
                        string _resultado = sr.ReadToEnd();

                        // JObject.Parse throws if the reply is not a JSON object. In that case
                        // m_json is not updated and the error goes to the catch.
                        m_json = JObject.Parse(_resultado);

                        _response.Close();
                        sr.Close();
                    }
                }
            }
            catch (Exception e)
            {
                // Failures are logged and shown in a dialog, as in SetethConfig, and nothing is
                // returned to the caller.
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao resetar", e, "ResetDevice");
                System.Windows.Forms.MessageBox.Show(e.Message, "Falha na Requisição", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
    }
}

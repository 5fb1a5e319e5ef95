/*
 * Sends configuration to one Intelbras facial reader over its HTTP CGI interface. The constructor
 * stores the reader, builds the business object with this form as its view, asks it for the
 * client's facial readers and then loads the system parameters. Clicking the button sends two GET
 * requests to the reader's host: one turns on picture upload to the server named in the
 * parameters, the other sets the reader's clock to this machine's local time. Each request is
 * reported in its own message box.
 */
using Rennerio.Classes;
using static Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using Emgu.CV;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Compression;
using System.Net;
using System.Timers;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.Processador.Movimentacoes {
    public class UserGrid {
        public long ID { get; set; }
        public string registration { get; set; }
        public string Nome { get; set; }
        public string password { get; set; }
        public int begin_time { get; set; }
        public int end_time { get; set; }
        public string salt { get; set; }
        public int Templates { get; set; }
        public List<Template> TemplateOBJ { get; set; }
        public int Cartoes { get; set; }
        public List<Card> CartoesOBJ { get; set; }
        public bool Bloqueado { get; set; }
        public int CodigoBiometria { get; set; }
        public int CodigoImagem { get; set; }
        public int Faces { get; set; }
        public Face FaceOBJ { get; set; }
    }

    public class userid {
        public int[] user_ids { get; set; }
    }

    public partial class frmConfigFacialIntelbras : Form, IConfigFacialIntelbrasView {
        /// <summary>
        /// Created in the constructor with this form passed in as the view, so the business layer
        /// reads and fills the view properties below.
        /// </summary>
        private ConfigFacialIntelbrasNegocios _negocios;
        private ADM_ParametroDTO _parametro = new ADM_ParametroDTO();

        #region Construtor
        /// <summary>
        /// Facial is set before the business object is built, and the parameters are loaded last,
        /// so both are ready before the button can be clicked.
        /// </summary>
        public frmConfigFacialIntelbras(PRO_Intelbras_FacialDTO pLeitor) {
            InitializeComponent();
            this.Facial = pLeitor;
            _negocios = new ConfigFacialIntelbrasNegocios(this);
            _negocios.RetornaListaFaciaisPorCliente();
            this.CarregaParametros();
        }
        #endregion

        #region Propriedades
        public Int32 CodigoCliente { get; set; }
        public List<PRO_Intelbras_FacialDTO> ListaFacial { get; set; }
        public PRO_Intelbras_FacialDTO Facial { get; set; }
        // This screen lists the reader's own users: the client's devices and people the presenter hands in are kept.
        public List<PRT_DispositivoDTO> ListaDispositivos { private get; set; }
        public List<PRT_PessoaDTO> ListaPessoas { private get; set; }

        #endregion

        private void CarregaParametros()
        {
            // Replaces the empty default DTO; the button click reads the upload server host and
            // Web API port from this result.
            _parametro = _negocios.RetornaParametros();
        }

        private void btnSetaConfiguracoes_Click(object sender, EventArgs e)
        {
            try
            {
                String[] Url = new String[2];

                // Enables picture HTTP upload and points upload server slot 0 at the configured
                // host and port, with the upload path fixed to /Intelbras/Facial.
                Url[0] = "http://" + Facial.Host + "/cgi-bin/configManager.cgi?action=setConfig" +
                    "&PictureHttpUpload.Enable=true" +
                    "&PictureHttpUpload.UploadServerList[0].Address=" + _parametro.HostExternoServidor +
                    "&PictureHttpUpload.UploadServerList[0].Port=" + _parametro.PortaServidorWebAPI +
                    "&PictureHttpUpload.UploadServerList[0].Uploadpath=/Intelbras/Facial" +
                    "";

                // Uses the local clock in 24-hour year-month-day hours:minutes:seconds form.
                Url[1] = "http://" + Facial.Host + "/cgi-bin/global.cgi?action=setCurrentTime&time=" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                for (int i = 0; i < 2; i++)
                {
                   // A new client is built for each URL with the reader's user and password as
                   // credentials, and it is disposed right after its single request.
                   var Client = new RestClient(new RestClientOptions(Url[i]) { Credentials = new NetworkCredential(Facial.Usuario, Facial.Senha) });

                   var Request = new RestRequest("", Method.Get);

                    RestResponse resposta = Client.Execute(Request);
                    Client.Dispose();

                    Debug.Print(resposta.Content);

                    // A failed first request does not stop the second, so the user always sees two
                    // messages: one per request.
                    if (resposta != null && resposta.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        MessageBox.Show("Configurações enviadoas com sucesso!", "Atenção");
                    }
                    else
                        MessageBox.Show("Não foi possível enviar as configurações!", "Atenção");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}

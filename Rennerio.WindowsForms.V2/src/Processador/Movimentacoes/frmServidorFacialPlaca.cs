/*
 * Shows passage events in a grid and handles facial and plate reader events. For each event it
 * captures frames from the reader's RTSP camera, reads plates with Amazon Rekognition text
 * detection, and sends open commands to a web service. On load, a background thread asks the
 * business object for passages once a second. Leitura accepts reader events, drops repeats from
 * the same serial within 30 seconds, and starts one worker thread per accepted event. Workers save
 * each frame as a PNG on disk and write plate results back through the business object. Grid rows
 * are added through the Passagem setter, which moves the work onto the UI thread.
 */
using Rennerio.Classes;
using Rennerio.Framework.ControlID.TerminalBiometrico;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using Newtonsoft.Json;
using System.Net;
using System.Net.NetworkInformation;
using DevExpress.XtraGrid.Views;
using System.Drawing.Imaging;
using DevExpress.XtraGrid.Views.Base;
using Amazon.Rekognition;
using Amazon.Rekognition.Model;
using RestSharp;
using Rennerio.Framework.Utils;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmServidorFacialPlaca : Form, IServidorFacialPlacaView
    {
        #region Declarações

        private ServidorFacialPlacaNegocios _negocios;
        /// <summary>
        /// Credentials come from the AWS_ACCESS_KEY_ID and AWS_SECRET_ACCESS_KEY environment
        /// variables, with fixed fallback strings when they are unset, and the region is US East 1;
        /// this one client is used by every plate-reading thread.
        /// </summary>
        private AmazonRekognitionClient rekognitionClient = new AmazonRekognitionClient(Environment.GetEnvironmentVariable("AWS_ACCESS_KEY_ID") ?? "YOUR_AWS_ACCESS_KEY_ID", Environment.GetEnvironmentVariable("AWS_SECRET_ACCESS_KEY") ?? "YOUR_AWS_SECRET_ACCESS_KEY", Amazon.RegionEndpoint.USEast1);
        #endregion
        
        #region Eventos
        public frmServidorFacialPlaca()
        {
            InitializeComponent();            
            // Runs after InitializeComponent, so the grid and binding source already exist; the
            // business object receives this form as its IServidorFacialPlacaView.
            _negocios = new ServidorFacialPlacaNegocios(this);
        }

        /// <summary>
        /// Last accepted reader event, used by Leitura to drop repeats; facial and plate events
        /// share it, so an accepted event of either kind suppresses the other kind for the same
        /// serial.
        /// </summary>
        PRO_PassagemDTO passagem { get; set; }

        public PRO_PassagemDTO Passagem
        {
            set
            {
                // The setter may be called from worker threads, so the update is posted to the UI
                // thread with BeginInvoke; if the handle does not exist yet or the form is
                // disposed, the value is silently dropped.
                if (IsHandleCreated && !this.IsDisposed)
                {
                    BeginInvoke(new MethodInvoker(delegate
                    {
                        BSPassagemDTO.Add(value);

                        // Keeps at most 25 rows: the 26th add removes index 0, the oldest row
                        // added, leaving 25.
                        if (BSPassagemDTO.Count > 25)
                            BSPassagemDTO.RemoveAt(0);
                        
                        // The view sorts by Codigo descending, so row 0 is the entry with the
                        // highest Codigo; it is focused and selected, then columns are refit to
                        // the new content.
                        gvPrincipal.FocusedRowHandle = 0;
                        gvPrincipal.SelectRow(0);
                        gvPrincipal.RefreshData();
                        gvPrincipal.BestFitColumns();
                    }));
                }
            }
        }

        //Processo principal, aguardando evento de múltiplos leitores do SDK
        public void Leitura(PRO_LeitorFacialPlacaDTO pLeitor, PRO_PassagemDTO pPassagem, PRT_CameraRTSPDTO pCamera, PRT_AcionadorDTO pAcionador, PRT_ImagemDTO pImagem)
        {
            // Repeat filter: an event is ignored when it has the same Serial as the stored one and
            // arrives less than 30 seconds later. Example: stored at 10:00:00, new at 10:00:20
            // gives 10:00:30 > 10:00:20, so it returns; a new event at 10:00:31 passes.
            if (pLeitor.Tipo == "FACIAL")
            {
                if (passagem != null)
                {
                    if (passagem.Serial == pPassagem.Serial)
                    {
                        if (passagem.DataHora.AddSeconds(30) > pPassagem.DataHora)
                            return;
                    }
                }
                // Stored before the worker starts, so a second event from the same serial during
                // the read is already filtered out.
                passagem = pPassagem;
                new Thread(t =>
                {
                    // Runs on its own thread so that a read of up to 16 capture attempts does not
                    // block the caller; the first argument is passed as an empty string.
                    LeituraFacial("", pLeitor, pPassagem, pCamera, pAcionador, pImagem);
                }).Start();
            }
            else if (pLeitor.Tipo == "PLACA")
            {
                if (passagem != null)
                {
                    if (passagem.Serial == pPassagem.Serial)
                    {
                        if (passagem.DataHora.AddSeconds(30) > pPassagem.DataHora)
                            return;
                    }
                }
                new Thread(t =>
                {
                    LeituraPlaca(pLeitor, pPassagem, pCamera, pAcionador);
                }).Start();

                // Stored right after the worker thread starts, not after it finishes, so repeats
                // are filtered while the plate read is still running.
                passagem = pPassagem;
            }

        }

        /// <summary>
        /// Tries up to four frames: each pass opens a new capture, takes one frame and asks
        /// ReconhecimentoPlaca to match it. Reading stops on a match or once vez exceeds 3, so vez
        /// ends at 4 when nothing matched. A failed open or an empty frame still counts as an
        /// attempt.
        /// </summary>
        public void LeituraPlaca(PRO_LeitorFacialPlacaDTO pLeitor, PRO_PassagemDTO pPassagem, PRT_CameraRTSPDTO pCamera, PRT_AcionadorDTO pAcionador)
        {
            try
            {
                bool leitura = true;
                bool reconhecido = false;
                int vez = 0;
                if (pCamera != null)
                {
                    while (leitura)
                    {
                        vez++;
                        using (VideoCapture vidCap = new VideoCapture(pCamera.EnderecoRTSP, VideoCapture.API.Any))
                        {
                            if (vidCap.IsOpened)
                            {
                                using (Mat imagem = vidCap.QueryFrame())
                                {
                                    if (imagem != null)
                                    using (MemoryStream sourceImage = new MemoryStream())
                                    {
                                        // The frame is encoded once into memory for Rekognition,
                                        // and a separate bitmap is made for the disk copy below.
                                        using (var bmp = imagem.ToBitmap()) bmp.Save(sourceImage, System.Drawing.Imaging.ImageFormat.Png);

                                        // A failure to save the disk copy is logged but does not
                                        // stop the recognition of the frame in memory.
                                        try
                                        {
                                            using (var bmp = imagem.ToBitmap()) bmp.Save(@"C:\ReconhecimentoFacial\Capturas\Placa\" + pLeitor.CodigoCliente + " - " + DateTime.Now.ToString("yyyyMMddHHmmss") + ".Png", System.Drawing.Imaging.ImageFormat.Png);
                                        }
                                        catch (Exception erro)
                                        {
                                            System.Diagnostics.Debug.Print(erro.Message);
                                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", erro);
                                        }

                                        reconhecido = ReconhecimentoPlaca(sourceImage, pPassagem, pAcionador);
                                        // A match ends the loop; otherwise another pass is made
                                        // until the attempt limit is reached.
                                        leitura = !reconhecido;
                                    }
                                }
                            }
                        }
                        if (vez > 3)
                            leitura = false;
                    }

                    // After four attempts with no match, an open command is still sent to the web
                    // service.
                    if (vez > 3 && !reconhecido)
                    {
                        // Rele is lowered by 2 only for this call, because the acionador object is
                        // sent as the request body; for example, 3 is sent as 1 and then restored
                        // to 3 below.
                        pAcionador.Rele = pAcionador.Rele - 2;
                        var resultDesbloqueio = UtilControlID.RetornaWSControlID(UrlWS + string.Format("Mobile/Acionar/{0}/{1}/{2}/{3}/", "YOUR_WS_PASSWORD", pAcionador.CodigoCliente.ToString("X") + "$" + "00", 0, 0), RestSharp.Method.Post, pAcionador, 5);

                        if (resultDesbloqueio.StatusCode == HttpStatusCode.OK)
                        {
                        }
                        else
                        {
                        }
                        // Restores the caller's Rele so the shared acionador object is unchanged
                        // for later events.
                        pAcionador.Rele = pAcionador.Rele + 2;
                    }
                }
            }
            catch (Exception erro)
            {
                System.Diagnostics.Debug.Fail(erro.Message);
            }
        }
        /// <summary>
        /// Each read sends a ping with a 3 ms timeout to the local service host; on success the
        /// local URL is used, otherwise, or on any exception, the fixed fallback URL is returned.
        /// Every access pings again, so each use can pick a different host.
        /// </summary>
        public static string UrlWS
        {
            get
            {
                string url = "http://203.0.113.10:1610/";
                try
                {
                    using (Ping ping = new Ping())
                    {
                        PingReply pingable = ping.Send("192.168.0.210", 3);
                        if (pingable.Status == IPStatus.Success)
                            url = "http://192.168.0.210:1610/";
                    }
                }
                catch (Exception erro)
                {
                    System.Diagnostics.Debug.Print(erro.Message);
                }

                return url;
            }
        }

        private void frmServidorFacialPlaca_Load(object sender, EventArgs e)
        {
            // Polls the business object for new passages once a second, for as long as the process
            // runs; an exception ends only that pass, and the loop then sleeps and tries again.
            Thread threadBuscarPassagens = new Thread(t =>
            {
                while (true)
                {
                    try
                    {
                        _negocios.RetornaPassagens();
                    }
                    catch (Exception erro)
                    {
                        System.Diagnostics.Debug.Fail(erro.Message);
                    }
                    Thread.Sleep(TimeSpan.FromSeconds(1));
                }
            });
            // As a background thread it does not keep the process alive once the foreground
            // threads end.
            threadBuscarPassagens.IsBackground = true;
            threadBuscarPassagens.Name = "Retorna Passagens";
            threadBuscarPassagens.Start();
        }

        //Passagem por Facial
        private void LeituraFacial(string pTargetName, PRO_LeitorFacialPlacaDTO pLeitor, PRO_PassagemDTO pPassagem, PRT_CameraRTSPDTO pCamera, PRT_AcionadorDTO pAcionador, PRT_ImagemDTO pImagem)
        {
            try
            {
                // Animation thread: while lendoFacial is true, it sends logos face1 to face4 to
                // the terminal every 500 ms, bouncing back and forth. Trace: 1,2,3,4, then i
                // reaches 5 and is reset to 3 going down, so 3,2,1; then i reaches 0 and is reset
                // to 2 going up, giving 2,3,4,3,2,1,2 and so on.
                Thread thInfo = new Thread(t =>
                {
                    var img = "";
                    int i = 1;
                    var aumentar = true;
                    while (lendoFacial == true)
                    {
                        if (i == 5)
                        {
                            i = 3;
                            aumentar = false;
                        }

                        if (i < 1)
                        {
                            i = 2;
                            aumentar = true;
                        }
                        img = "face" + i;
                        TrocaLogo(pAcionador.CodigoEquipamento.ToString(), img);
                        // Joining the current thread with a timeout simply waits 500 ms between
                        // logo changes.
                        Thread.CurrentThread.Join(500);

                        if (aumentar)
                            i++;
                        else
                            i--;
                    }
                });
                // Set just before the animation thread starts so its loop runs; cleared at the end
                // of this method to stop the animation.
                lendoFacial = true;
                thInfo.Start();

                var leitura = true;
                int vez = 0;
                if (pCamera != null)
                {
                    // Up to 16 capture attempts: the loop ends after vez exceeds 15, or earlier
                    // when ReconhecimentoFacial returns true. Each attempt opens a new capture and
                    // grabs before querying the frame.
                    while (leitura)
                    {
                        vez++;
                        using (VideoCapture vidCap = new VideoCapture(pCamera.EnderecoRTSP, VideoCapture.API.Any))
                        {
                            try
                            {
                                if (vidCap.IsOpened)
                                {
                                    if (vidCap.Grab())
                                    {
                                        using (Mat imagem = vidCap.QueryFrame())
                                        {
                                            if (imagem != null)
                                            {
                                                using (var bmpFacial = imagem.ToBitmap())
                                                if (bmpFacial != null)
                                                {
                                                    using (MemoryStream sourceImage = new MemoryStream())
                                                    {
                                                        using (var bmp = imagem.ToBitmap()) bmp.Save(sourceImage, System.Drawing.Imaging.ImageFormat.Png);

                                                        try
                                                        {
                                                            using (var bmp = imagem.ToBitmap()) bmp.Save(@"C:\ReconhecimentoFacial\Capturas\" + pLeitor.CodigoCliente + " - " + DateTime.Now.ToString("yyyyMMddHHmmss") + ".Png", System.Drawing.Imaging.ImageFormat.Png);
                                                        }
                                                        catch (Exception erro)
                                                        {
                                                            System.Diagnostics.Debug.Print(erro.Message);
                                                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", erro);
                                                        }

                                                        // The same in-memory PNG is passed as both
                                                        // arguments.
                                                        if (!ReconhecimentoFacial(sourceImage, sourceImage, pAcionador))
                                                        {
                                                        }
                                                        else
                                                        {
                                                            leitura = false;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception erro)
                            {
                                System.Diagnostics.Debug.Print(erro.Message);
                                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", erro);
                            }
                        }
                        if (vez > 15)
                        {
                            leitura = false;
                        }
                    }
                }
            }
            catch (Exception erro)
            {
                System.Diagnostics.Debug.Fail(erro.Message);
            }

            // Runs even when an exception ended the read: the animation loop is stopped and the
            // terminal logo is set back to logoControlID.
            lendoFacial = false;

            TrocaLogo(pAcionador.CodigoEquipamento.ToString(), "logoControlID");
        }

        private void Capture_ImageGrabbed(object sender, EventArgs e)
        {
            VideoCapture capture = (VideoCapture)sender;
            capture.Retrieve(_frameFacial);

            if (_frameFacial != null)
            {
                if (_frameFacial.ToBitmap() != null)
                {
                    _frameFacial.ToBitmap().Save(@"C:\ReconhecimentoFacial\Capturas\" + "3519" + " - " + DateTime.Now.ToString("yyyyMMddHHmmss") + ".Png", System.Drawing.Imaging.ImageFormat.Png);
                }
            }
        }

        VideoCapture captureFacial;
        Mat _frameFacial = new Mat();
        /// <summary>
        /// Flag shared between a facial read and its logo animation thread; LeituraFacial sets it
        /// true at the start and false at the end.
        /// </summary>
        bool lendoFacial = true;
        private void LendoImagem(int pVez = 5, string pCodigoTerminal = "", string pTarget = "", PRO_LeitorFacialPlacaDTO pLeitor = null, PRO_PassagemDTO pPassagem = null, PRT_CameraRTSPDTO pCamera = null, PRT_AcionadorDTO pAcionador = null, PRT_ImagemDTO pImagem = null)
        {
            try
            {
                Console.WriteLine(DateTime.Now.ToString("Leitura HH:mm:ss"));
                Thread thInfo = new Thread(t =>
                {
                    var img = "";
                    int i = 1;
                    var aumentar = true;
                    while (lendoFacial == true)
                    {
                        if (i == 5)
                        {
                            i = 3;
                            aumentar = false;
                        }

                        if (i < 1)
                        {
                            i = 2;
                            aumentar = true;
                        }
                        img = "face" + i;
                        TrocaLogo(pCodigoTerminal, img);
                        Thread.CurrentThread.Join(500);

                        if (aumentar)
                            i++;
                        else
                            i--;
                    }
                });
                thInfo.Start();

                if (_frameFacial.ToBitmap() != null)
                {
                    MemoryStream sourceImage = new MemoryStream(pImagem.Imagem);

                    MemoryStream targetImage = new MemoryStream();
                    _frameFacial.ToBitmap().Save(targetImage, System.Drawing.Imaging.ImageFormat.Png);

                    _frameFacial.ToBitmap().Save(@"C:\ReconhecimentoFacial\Capturas\" + pVez.ToString() + ".Png", System.Drawing.Imaging.ImageFormat.Png);

                    if (!ReconhecimentoFacial(targetImage, sourceImage, pAcionador))
                    {
                        if (pVez > 0)
                        {
                            int vez = pVez - 1;
                            LendoImagem(vez, pCodigoTerminal, pTarget, pLeitor, pPassagem, pCamera, pAcionador, pImagem);
                        }
                    }

                    captureFacial.Stop();
                }
                else
                {
                    if (pVez > 0)
                    {
                        Thread.Sleep(300);
                        int vez = pVez - 1;
                        LendoImagem(vez, pCodigoTerminal, pTarget, pLeitor, pPassagem, pCamera, pAcionador, pImagem);
                    }
                }
            }
            catch (Exception erro)
            {
                Console.WriteLine(erro.Message);
            }

            lendoFacial = false;

            TrocaLogo(pCodigoTerminal, "logoControlID");
        }

        //Reconhecimento de placa pelo MEMORY
        public bool ReconhecimentoPlaca(MemoryStream pTarget, PRO_PassagemDTO pPassagem, PRT_AcionadorDTO pAcionador)
        {
            try
            {

                // Sends the captured PNG bytes to Rekognition text detection; the response lists
                // the detected text, and each entry becomes one plate candidate.
                DetectTextRequest request = new DetectTextRequest()
                {
                    Image = new Image()
                    {
                        Bytes = pTarget
                    }
                };

                DetectTextResponse detectTextResponse = rekognitionClient.DetectText(request);
                if (detectTextResponse != null)
                {
                    var textos = new List<string>();

                    foreach (TextDetection text in detectTextResponse.TextDetections)
                    {

                        Console.WriteLine(text.DetectedText);
                        var plate = "";
                        // Strips colons, spaces, dots and hyphens, so "ABC-1234" becomes
                        // "ABC1234"; an entry made only of these characters becomes an empty
                        // candidate.
                        foreach (Char a in text.DetectedText.ToCharArray())
                        {
                            if (a != ':' && a != ' ' && a != '.' && a != '-')
                                plate = plate + a;
                        }
                        textos.Add(plate);
                    }

                    // If no text was detected the list is empty, so nothing is written to the
                    // passage and the method returns false.
                    if (textos != null && textos.Count > 0)
                    {

                        // The business object matches the candidates against the vehicles of the
                        // acionador's client; any match sends the open command.
                        var veiculos = _negocios.RetornaListaVeiculos(pAcionador.CodigoCliente, textos.ToArray());
                        if (veiculos != null && veiculos.Count > 0)
                        {
                            var resultPlaca = UtilControlID.RetornaWSControlID(UrlWS + string.Format("Mobile/Acionar/{0}/{1}/{2}/{3}/", "YOUR_WS_PASSWORD", pAcionador.CodigoCliente.ToString("X") + "$" + "00", 0, 0), RestSharp.Method.Post, pAcionador, 5);

                            if (resultPlaca.StatusCode == HttpStatusCode.OK)
                            {
                            }
                            else
                            {
                            }

                            // Only the first matching vehicle is described in InformacaoEvento,
                            // even when several candidates matched; the updated passage is saved
                            // and true stops LeituraPlaca's loop.
                            var veiculo = veiculos.FirstOrDefault();
                            pPassagem.InformacaoEvento = "Placa: " + veiculo.Placa + " Marca: " + veiculo.Marca + " Modelo: " + veiculo.Modelo + " Cor: " + veiculo.Cor;
                            _negocios.AtualizarDadosPassagem(pPassagem);
                            return true;
                        }
                        else
                        {
                            // No match: every candidate is written on its own line into
                            // InformacaoEvento and saved, and the method returns false, so the
                            // caller tries another frame.
                            var ret = "";
                            foreach (var placa in textos)
                            {
                                ret += placa + " " + Environment.NewLine;
                            }

                            pPassagem.InformacaoEvento = ret;
                            _negocios.AtualizarDadosPassagem(pPassagem);
                        }
                    }
                }

            }
            catch(Exception erro)
            {
                // Any error from Rekognition or the web service counts as no match, so the caller
                // keeps trying until it reaches its attempt limit.
                System.Diagnostics.Debug.Fail(erro.Message);
            }
            
            return false;
        }

        /// <summary>
        /// Does not read either image stream; it builds a fixed key, passes it with the acionador
        /// to Acionar, and returns true, so LeituraFacial ends after its first frame that gets this
        /// far.
        /// </summary>
        public bool ReconhecimentoFacial(MemoryStream pSourceImage, MemoryStream pSourceTarget, PRT_AcionadorDTO pAcionador)
        {
            var chave = 8764.ToString("X") + "$" + "26";

            Acionar(chave, pAcionador);
            return true;
        }

        void Acionar(string pChave, PRT_AcionadorDTO pAcionador)
        {
            // The key and two segments of value 1 are built into the request path; the acionador
            // is sent as the JSON body of a POST.
            var console = new RestSharp.RestClient("http://192.168.0.210:7055/Mobile.svc/Acionar/YOUR_WS_PASSWORD/"
                                                                + pChave + "/"
                                                                + 1 + "/"
                                                                + 1 + "/");

            var request = new RestSharp.RestRequest("", RestSharp.Method.Post);
            request.AddHeader("content-type", "application/json");
            request.AddJsonBody(pAcionador);

            var response = console.Execute(request);

            // The response body is read as a JSON string; the result is not returned to the
            // caller.
            var retorno = JsonConvert.DeserializeObject<string>(response.Content);
        }

        /// <summary>
        /// Asks the service to show the named logo on the equipment with the given code, using a
        /// request with no body; errors are only written to the console, so a failed logo change
        /// never interrupts a read.
        /// </summary>
        private void TrocaLogo(string pCodigoEquipamento, string pLogo)
        {
            try
            {
                var console = new RestSharp.RestClient("http://192.168.0.210:1610/Mobile/AlterarLogoControlID/YOUR_WS_PASSWORD/"
                                                                    + pCodigoEquipamento + "/"
                                                                    + pLogo + "/");

                var request = new RestSharp.RestRequest();
                request.AddHeader("content-type", "application/json");

                var response = console.Execute(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {

                }
                
            }
            catch (Exception erro)
            {
                Console.WriteLine(erro.Message);
            }
        }

        #endregion
    }
}

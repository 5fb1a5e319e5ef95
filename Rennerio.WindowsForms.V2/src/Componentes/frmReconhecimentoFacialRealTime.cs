/*
 * Shows a live camera stream, looks for faces in it, and fills a read-only record panel with the
 * person that a face search matches. Load starts a worker that opens the stream and loops on
 * ProcessaInformacao. Each frame is either displayed or, once a face is seen and the frame
 * countdown has run out, uploaded to Rekognition. A match's FaceId is looked up in DynamoDB, and
 * the stored person code is resolved through the business object. Success, and also closing the
 * form, are signalled by setting pbxImagem.Tag non-null, which ends the loop and releases the
 * capture; the confirm button then hands the person back through pessoaNaPorta.
 */
using Amazon;
using Amazon.DynamoDBv2;
using Amazon.DynamoDBv2.Model;
using Amazon.Rekognition;
using Amazon.Rekognition.Model;
using Amazon.Runtime;
using Rennerio.Classes;
using Rennerio.Classes.Base;
using DevExpress.XtraEditors;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Componentes
{
    public partial class frmReconhecimentoFacialRealTime : Form, Rennerio.View.V2.Componentes.IReconhecimentoFacialRealTimeView
    {
        /// <summary>
        /// Built with this form as its view; it supplies the person and image lookups by code and
        /// the error logging that the catch blocks use.
        /// </summary>
        private Negocios.V2.Componentes.ReconhecimentoFacialRealTimeNegocios _negocios;

        /// <summary>
        /// Builds both cloud resource names, e.g. a value of 42 gives collection "collection_42"
        /// and table "table_42".
        /// </summary>
        int CodigoCliente { get; set; }
        string RTSP { get; set; }
        /// <summary>
        /// Written by the worker thread and read on the UI thread by Paint and FormClosing; it is
        /// null before the worker opens the stream and after the worker releases it.
        /// </summary>
        Emgu.CV.VideoCapture videoCapture = null;

        /// <summary>
        /// Countdown of frames that must pass before a face triggers a search; it is never reset,
        /// so it only delays the first search.
        /// </summary>
        int frame = 5;

        /// <summary>
        /// These credentials and the region below are passed to every Rekognition and DynamoDB
        /// client created in this class.
        /// </summary>
        string accessKey = "YOUR_AWS_ACCESS_KEY";
        string secreteKey = "YOUR_AWS_SECRET_KEY";
        RegionEndpoint region = RegionEndpoint.USEast1;

        /// <summary>
        /// Colour of the rectangle drawn around a detected face in the ImageGrabbed handler.
        /// </summary>
        Emgu.CV.Structure.Rgba color = new Emgu.CV.Structure.Rgba(247, 228, 82, 97);

        private bool stop = false;
        /// <summary>
        /// These two timestamps are used only by the ImageGrabbed handler to throttle processing.
        /// </summary>
        DateTime dtAgora = DateTime.Now;
        DateTime dtUltimaConsulta = DateTime.Now;
        /// <summary>
        /// Toggled on every paint of the camera picture box, so the guide rectangle is drawn on
        /// alternate paints only.
        /// </summary>
        bool vez = true;
        /// <summary>
        /// Result for the caller; it stays null unless the confirm button is clicked.
        /// </summary>
        public PRT_PessoaDTO pessoaNaPorta = null;


        public frmReconhecimentoFacialRealTime(string pRTSP, int pCodigoCliente)
        {
            InitializeComponent();
            // The business object is created after InitializeComponent, so the controls already
            // exist when it holds the view.
            _negocios = new Negocios.V2.Componentes.ReconhecimentoFacialRealTimeNegocios(this);
            this.CodigoCliente = pCodigoCliente;
            this.RTSP = pRTSP;
        }

        private void frmReconhecimentoFacialRealTime_Load(object sender, EventArgs e)
        {
            // Tag acts as the stop signal for the capture loop, so it must be null before the
            // worker starts.
            pbxImagem.Tag = null;
            // Runs the capture on a separate thread so opening the stream and the capture loop do
            // not block the UI thread.
            new Thread(new ThreadStart(IniciaVideoCaptura)).Start();
        }

        private async void IniciaVideoCaptura()
        {
            // The new thread has no synchronization context, so after this await the rest of the
            // method continues on a thread-pool thread and the dedicated thread ends.
            await Task.Delay(1000);

            videoCapture = new Emgu.CV.VideoCapture(RTSP, VideoCapture.API.Any);

            // Asks the capture backend for one frame per second.
            videoCapture.SetCaptureProperty(CapProp.Fps, 1);

            // The status label is only updated through Invoke from this worker.
            if (lblStatus.InvokeRequired)
            {
                lblStatus.Invoke((MethodInvoker)(() =>
                {
                    lblStatus.Text = videoCapture.IsOpened ? "CONECTADO" : "NÃO CONECTADO";
                    lblStatus.Refresh();
                }));
            }

            try
            {
                // The loop ends once pbxImagem.Tag is non-null, which happens after a person is
                // identified or when the form closes, or once the picture box is disposed. Load
                // clears Tag so every opening starts searching again.
                while (!pbxImagem.IsDisposed && pbxImagem.Tag == null)
                {
                    // If the stream never opened, the loop only sleeps until the form closes; it
                    // does not try to reconnect.
                    if (videoCapture.IsOpened)
                    {
                        ProcessaInformacao(videoCapture);
                    }

                    // A thread joining itself cannot finish, so this waits the full 250 ms, acting
                    // as a pause between frames.
                    System.Threading.Thread.CurrentThread.Join(250);
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the loop, and the finally block still releases the capture.
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
            finally
            {
                // Paint and closing check the field for null, so they never touch the released capture.
                var capturaLiberada = videoCapture;
                videoCapture = null;
                capturaLiberada.Dispose();
            }
        }

        /// <summary>
        /// Handles one frame: it detects faces and either shows the frame or, when a search is due,
        /// shows it, uploads it and fills the record panel on a match. Every UI change is routed
        /// through Invoke when called off the UI thread.
        /// </summary>
        private void ProcessaInformacao(VideoCapture pVideo)
        {
            pVideo.Grab();
            // QuerySmallFrame returns a reduced-size frame, so detection and upload both work on
            // the smaller image.
            using (Mat matrix = pVideo.QuerySmallFrame())
            {
                using (Emgu.CV.Image<Emgu.CV.Structure.Rgba, byte> imagemNormal = matrix.ToImage<Emgu.CV.Structure.Rgba, byte>())
                using (Emgu.CV.Image<Emgu.CV.Structure.Bgr, byte> imagemCinza = matrix.ToImage<Emgu.CV.Structure.Bgr, byte>())

                using (Emgu.CV.CascadeClassifier faceClassificador = new Emgu.CV.CascadeClassifier("haarcascade_frontalface_default.xml"))
                {
                    // Haar detection with a 1.2 scale step per pyramid level, at least 5
                    // neighbouring hits per face, and faces no smaller than 20×20 pixels; it runs
                    // on the Bgr copy, and the cascade file is loaded from the working directory
                    // for every frame.
                    Rectangle[] facesDetected = faceClassificador.DetectMultiScale(imagemCinza,
                                                            1.2,
                                                            5,
                                                            new Size(20, 20));

                    // Example: with frame starting at 5, the first five frames go to the else
                    // branch (5→0); from then on every frame with at least one face goes to a
                    // search.
                    if (facesDetected.Length > 0 && frame <= 0)
                    {
                        // A copy of the uploaded bitmap is shown, so the operator sees exactly the
                        // image that was searched.
                        Bitmap imagem = imagemNormal.ToBitmap();

                        // InvokeRequired is false when already on the UI thread, so the picture
                        // box is updated directly; otherwise the same update is marshalled and the
                        // worker waits for it.
                        if (pbxImagem.InvokeRequired == false)
                        {
                            var anterior = pbxImagem.Image;
                            pbxImagem.Image = new Bitmap(imagem);
                            pbxImagem.Refresh();
                            // The previous bitmap is disposed only after the new one is assigned,
                            // so the control never paints a disposed image.
                            anterior?.Dispose();
                        }
                        else
                        {
                            pbxImagem.Invoke((MethodInvoker)(() =>
                            {
                                var anterior = pbxImagem.Image;
                                pbxImagem.Image = new Bitmap(imagem);
                                pbxImagem.Refresh();
                                anterior?.Dispose();
                            }));
                        }

                        Amazon.Rekognition.Model.Image udtImagem = new Amazon.Rekognition.Model.Image();
                        SearchFacesByImageRequest searchReq;

                        using (MemoryStream ms = new MemoryStream())
                        {
                            imagem.Save(ms, ImageFormat.Jpeg);
                            // The JPEG bytes of the unmarked frame are what Rekognition searches.
                            udtImagem.Bytes = ms;

                            searchReq = new SearchFacesByImageRequest()
                            {
                                Image = udtImagem,
                                CollectionId = "collection_" + CodigoCliente.ToString(),
                                MaxFaces = 1
                            };
                        }
                        // From here on only the copy held by the picture box keeps this frame.
                        imagem.Dispose();

                        // A new client is created for each search and disposed once the response
                        // has been handled.
                        using (var rekoClient = new AmazonRekognitionClient(accessKey, secreteKey, region))
                        {
                            SearchFacesByImageResponse ret = rekoClient.SearchFacesByImage(searchReq);

                            // Only an OK response is examined; anything else leaves the panel
                            // unchanged and the loop tries again on a later frame with a face.
                            if (ret != null && ret.HttpStatusCode == HttpStatusCode.OK)
                            {
                                if (ret.FaceMatches != null && ret.FaceMatches.Count > 0)
                                {
                                    // MaxFaces is 1, so at most one match is expected in this
                                    // loop.
                                    foreach (FaceMatch match in ret.FaceMatches)
                                    {
                                        try
                                        {
                                            // Configura o request
                                            Dictionary<string, AttributeValue> key = new Dictionary<string, AttributeValue>
                                            {
                                                { "RekognitionId", new AttributeValue { S = match.Face.FaceId } }
                                            };

                                            using (var dynClient = new AmazonDynamoDBClient(accessKey, secreteKey, region))
                                            {
                                                // The DynamoDB item is keyed by the Rekognition
                                                // FaceId in the table named after the client code.
                                                GetItemResponse res = dynClient.GetItem(new GetItemRequest($"table_{CodigoCliente.ToString()}", key));

                                                // The FullName attribute is parsed as the person
                                                // code, e.g. "137" becomes 137; non-numeric text
                                                // throws into the catch below.
                                                if (res.Item.TryGetValue("FullName", out AttributeValue codigoPessoa))
                                                {
                                                    PRT_PessoaDTO pessoaReconhecida = _negocios.RetornarPessoaPorCodigo(Convert.ToInt32(codigoPessoa.S));

                                                    // When no person exists for the code, execution
                                                    // falls through and the search continues on later
                                                    // frames.
                                                    if (pessoaReconhecida != null)
                                                    {
                                                        // The image lookup runs here on the worker thread.
                                                        // Invoke blocks this worker thread until the UI
                                                        // update finishes.
                                                        PRT_ImagemDTO udtImagemPessoa = _negocios.RetornarImagemPorCodigo(pessoaReconhecida.CodigoImagem);

                                                        // Fills the whole record panel in a single UI-thread
                                                        // call: header, fields, question labels, notes and
                                                        // the stored photo when present.
                                                        this.gpFicha.Invoke((MethodInvoker)(() =>
                                                        {
                                                            this.gpFicha.Text = pessoaReconhecida.TipoCadastro;
                                                            this.gpFicha.BackColor = Color.LightSalmon;
                                                            this.gpFicha.Refresh();

                                                            this.txtUnidade.Text = pessoaReconhecida.Unidade;
                                                            this.txtNome.Text = pessoaReconhecida.Nome;
                                                            this.txtEmail.Text = pessoaReconhecida.Email;
                                                            this.txtCPF.Text = pessoaReconhecida.CPF;
                                                            this.txtRG.Text = pessoaReconhecida.RG;

                                                            this.lblPergunta1.Text = pessoaReconhecida.Pergunta1;
                                                            this.lblResposta1.Text = pessoaReconhecida.Resposta1;
                                                            this.lblPergunta2.Text = pessoaReconhecida.Pergunta2;
                                                            this.lblResposta2.Text = pessoaReconhecida.Resposta2;
                                                            this.lblPergunta3.Text = pessoaReconhecida.Pergunta3;
                                                            this.lblResposta3.Text = pessoaReconhecida.Resposta3;

                                                            this.rtxtObservacao.Text = pessoaReconhecida.Observacao;

                                                            if (udtImagemPessoa != null)
                                                            {

                                                                this.pbxImagemPessoa.Image = UtilClasses.ConverteArrayEmImagem(udtImagemPessoa.Imagem);
                                                            }

                                                            // The confirm button reads the matched person back
                                                            // from this Tag.
                                                            pbxImagemPessoa.Tag = pessoaReconhecida;

                                                            // Enabled only here, so the confirm button can only
                                                            // be used after a person was shown.
                                                            btnConfirma.Enabled = true;
                                                        }));

                                                        // A non-null Tag ends the capture loop after this
                                                        // frame.
                                                        pbxImagem.Tag = "Sucesso";

                                                        // Returning skips the remaining matches and the flag
                                                        // below.
                                                        return;
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failed lookup is logged and the search continues
                                            // on later frames.
                                            Debug.Print(ex.Message);
                                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                                        }

                                        stop = true;
                                    }
                                }
                                else
                                {
                                    // An empty match list only changes the panel header; searching
                                    // continues.
                                    this.gpFicha.Invoke((MethodInvoker)(() =>
                                    {
                                        this.gpFicha.Text = "SEM CORRESPONDÊNCIA";
                                        this.gpFicha.BackColor = Color.LightSalmon;
                                        this.gpFicha.Refresh();
                                    }));
                                }
                            }
                        }
                    }
                    else
                    {
                        // Each frame that is not searched counts down; frames without a face keep
                        // decrementing past zero, which has no further effect.
                        frame--;

                        if (pbxImagem.InvokeRequired == false)
                        {
                            var anterior = pbxImagem.Image;
                            pbxImagem.Image = imagemNormal.ToBitmap();
                            pbxImagem.Refresh();
                            anterior?.Dispose();
                        }
                        else
                        {
                            pbxImagem.Invoke((MethodInvoker)(() =>
                            {
                                var anterior = pbxImagem.Image;
                                // A fresh bitmap is made on the UI thread from the frame image,
                                // which is still alive because Invoke blocks until this runs.
                                pbxImagem.Image = imagemNormal.ToBitmap();
                                pbxImagem.Refresh();
                                anterior?.Dispose();
                            }));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Frame-event variant of the search: processes at most one frame per clock second, draws a
        /// box around the first face, searches it, and stops the capture when a person is resolved,
        /// without filling the record panel.
        /// </summary>
        private void VideoCapture_ImageGrabbed(object sender, EventArgs e)
        {
            try
            {
                VideoCapture capture = (VideoCapture)sender;

                if (capture.IsOpened)
                {
                    dtAgora = DateTime.Now;

                    using (Mat m = new Mat())
                    {
                        // The throttle compares only the seconds field, e.g. 10:00:05.9 and
                        // 10:00:06.1 differ and are processed 0.2 s apart, while 10:00:05 and
                        // 10:01:05 share a value and the second is skipped.
                        if (dtAgora.Second != dtUltimaConsulta.Second)
                        {
                            if (capture.Retrieve(m) == true)
                            {
                                dtUltimaConsulta = dtAgora;

                                Emgu.CV.Image<Rgba, byte> imagemNormal = m.ToImage<Rgba, byte>();
                                Emgu.CV.Image<Emgu.CV.Structure.Bgr, byte> imagemCinza = m.ToImage<Emgu.CV.Structure.Bgr, byte>();

                                using (Emgu.CV.CascadeClassifier faceClassificador = new Emgu.CV.CascadeClassifier("haarcascade_frontalface_default.xml"))
                                {
                                    Rectangle[] facesDetected = faceClassificador.DetectMultiScale(imagemCinza,
                                                                            1.2,
                                                                            5,
                                                                            new Size(20, 20));

                                    if (facesDetected.Length > 0)
                                    {
                                        Bitmap imagem = imagemNormal.ToBitmap();

                                        // The rectangle is drawn after the upload bitmap was
                                        // taken, so only the displayed image carries the box.
                                        imagemNormal.Draw(facesDetected.FirstOrDefault(), this.color);

                                        if (pbxImagem.InvokeRequired == false)
                                            pbxImagem.Image = imagemNormal.ToBitmap();
                                        else
                                        {
                                            pbxImagem.Invoke((MethodInvoker)(() =>
                                            {
                                                pbxImagem.Image = imagemNormal.ToBitmap();
                                            }));
                                        }

                                        Amazon.Rekognition.Model.Image udtImagem = new Amazon.Rekognition.Model.Image();
                                        SearchFacesByImageRequest searchReq;

                                        using (MemoryStream ms = new MemoryStream())
                                        {
                                            imagem.Save(ms, ImageFormat.Jpeg);
                                            udtImagem.Bytes = ms;

                                            searchReq = new SearchFacesByImageRequest()
                                            {
                                                Image = udtImagem,
                                                CollectionId = "collection_" + CodigoCliente.ToString(),
                                                MaxFaces = 1
                                            };
                                        }

                                        using (var rekoClient = new AmazonRekognitionClient(accessKey, secreteKey, region))
                                        {
                                            SearchFacesByImageResponse ret = rekoClient.SearchFacesByImage(searchReq);

                                            if (ret != null && ret.HttpStatusCode == HttpStatusCode.OK)
                                            {
                                                if (ret.FaceMatches != null && ret.FaceMatches.Count > 0)
                                                {
                                                    foreach (FaceMatch match in ret.FaceMatches)
                                                    {
                                                        try
                                                        {
                                                            // Configura o request
                                                            Dictionary<string, AttributeValue> key = new Dictionary<string, AttributeValue>
                                                            {
                                                                { "RekognitionId", new AttributeValue { S = match.Face.FaceId } }
                                                            };

                                                            using (var dynClient = new AmazonDynamoDBClient(accessKey, secreteKey, region))
                                                            {
                                                                GetItemResponse res = dynClient.GetItem(new GetItemRequest($"table_{CodigoCliente.ToString()}", key));

                                                                if (res.Item.TryGetValue("FullName", out AttributeValue codigoPessoa))
                                                                {
                                                                    PRT_PessoaDTO pessoaReconhecida = _negocios.RetornarPessoaPorCodigo(Convert.ToInt32(codigoPessoa.S));

                                                                    if (pessoaReconhecida != null)
                                                                    {
                                                                        // Stopping the capture ends the frame events once a
                                                                        // person is resolved.
                                                                        capture.Stop();

                                                                        return;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            Debug.Print(ex.Message);
                                                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                                                        }

                                                        stop = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (pbxImagem.InvokeRequired == false)
                                            pbxImagem.Image = imagemNormal.ToBitmap();
                                        else
                                        {
                                            pbxImagem.Invoke((MethodInvoker)(() =>
                                            {
                                                pbxImagem.Image = imagemNormal.ToBitmap();
                                            }));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                // Any failure here is logged and the next frame event is handled normally.
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Closing stops the capture and ends the capture loop, which then releases the stream.
        /// </summary>
        private void frmReconhecimentoFacialRealTime_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The null check covers closing before the worker has opened the stream or after it
            // has released it.
            if (videoCapture != null)
                videoCapture.Stop();

            pbxImagem.Tag = "Fechado";
        }

        private void pbxImagem_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // Drawn only while a stream is open, and only on every other paint because of the
            // toggle, which makes the guide blink.
            if (videoCapture != null && videoCapture.IsOpened && vez)
            {
                // Example with the designer values Location (2,23) and size 447×340: the rectangle
                // starts at (62,53) and is 325×257.
                g.DrawRectangle(Pens.Aqua, new Rectangle(new System.Drawing.Point(pbxImagem.Location.X + 60, pbxImagem.Location.Y + 30), new Size(pbxImagem.Width - (pbxImagem.Location.X + 120), pbxImagem.Height - (pbxImagem.Location.Y + 60))));
            }

            vez = !vez;
        }

        private void btnConfirma_Click(object sender, EventArgs e)
        {
            try
            {
                // The Tag holds the DTO set when a match filled the panel, which is also the only
                // time this button is enabled.
                pessoaNaPorta = (PRT_PessoaDTO)pbxImagemPessoa.Tag;

                // Setting DialogResult closes a form shown with ShowDialog, so the caller can then
                // read pessoaNaPorta.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }
    }
}

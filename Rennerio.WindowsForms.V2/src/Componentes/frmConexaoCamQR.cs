/*
 * Watches an RTSP camera stream for QR and other barcodes and, for one customer code, turns
 * certain decoded texts into HTTP GET calls. Nothing is captured until the form is first shown:
 * frmConexaoCamQR_Shown opens the stream at a requested 5 frames per second and hooks
 * _capture_ImageGrabbed, which handles each grabbed frame on the capture's own thread. The
 * designer sets the reconnect timer to tick every 30 seconds, and each tick restarts grabbing.
 * Closing the form stops the timer, unhooks the handler and releases the capture. The decoded text
 * reaches the label through BeginInvoke because the frame callback does not run on the UI thread.
 */
using Emgu.CV;
using Emgu.CV.CvEnum;
using RestSharp;
using ZXing;
using ZXing.Common;
using ZXing.Datamatrix.Encoder;
using ZXing.QrCode.Internal;
using System;
using System.Threading;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Componentes
{
    public partial class frmConexaoCamQR : Form
    {
        /// <summary>
        /// Stream address handed to VideoCapture in the Shown handler.
        /// </summary>
        private string RTSP;
        /// <summary>
        /// Selects which decoded texts trigger requests; only 8764 has actions below.
        /// </summary>
        private Int32 CodigoCliente;
        /// <summary>
        /// Created in Shown and set back to null on close; both the frame handler and the timer use
        /// it.
        /// </summary>
        private VideoCapture _capture;

        /// <summary>
        /// Only stores the stream address and customer code; no capture exists until the form is
        /// shown.
        /// </summary>
        public frmConexaoCamQR(string pHostRTSP, Int32 pCodigoCliente, Int32 pCodigoAcionador)
        {
            InitializeComponent();
            RTSP = pHostRTSP;
            CodigoCliente = pCodigoCliente;
        }

        private void frmConexaoCamQR_Load(object sender, EventArgs e)
        {

        }
        private void _capture_ImageGrabbed(object sender, EventArgs e)
        {
            try
            {
                // The frame is copied into a new Mat and converted to a Bitmap, and the Mat is
                // released at once, so only the Bitmap is alive during decoding.
                var img = new Emgu.CV.Mat();
                _capture.Retrieve(img);
                var BitMapTela = img.ToBitmap();
                img.Dispose();
                if (BitMapTela != null)
                {
                    // AutoRotate and TryInverted make ZXing also try rotated images and
                    // light-on-dark codes, which adds decoding work to every frame.
                    var reader = new BarcodeReader
                    {
                        AutoRotate = true,
                        TryInverted = true,
                    };
                    var result = reader.Decode(BitMapTela);
                    // Disposed right after Decode because only the returned result is used from
                    // here on.
                    BitMapTela.Dispose();
                    if (result != null)
                    {
                        var traducao = result.ToString().Trim();
                        if (traducao != null)
                        {
                            // BeginInvoke queues the label update on the UI thread without
                            // waiting, so the requests below can start before the label changes.
                            this.BeginInvoke(new MethodInvoker(() =>
                            {
                                label1.Text = traducao;
                                label1.Refresh();
                            }));
                            try
                            {
                                // Only customer 8764 maps texts to requests, and matching is exact
                                // and case-sensitive after Trim.
                                if (CodigoCliente == 8764)
                                {
                                    if (traducao == "ASD12345")
                                    {
                                        // ASD12345 sends two GET requests one after the other;
                                        // Execute is synchronous, so handling of this frame waits
                                        // for both to return.
                                        var client = new RestClient("http://203.0.113.10:7055/Mobile.svc/FazerAbertura/SENHA_PLACEHOLDER/ControlID/786/1/");
                                        var request = new RestRequest("", Method.Get);
                                        request.AddHeader("content-type", "application/json");
                                        client.Execute(request);


                                        client = new RestClient("http://203.0.113.10:7055/Mobile.svc/FazerAbertura/SENHA_PLACEHOLDER/ControlID/719/1/");
                                        request = new RestRequest("", Method.Get);
                                        request.AddHeader("content-type", "application/json");
                                        client.Execute(request);

                                    }
                                    else if (traducao == "TERREO")
                                    {
                                        var client = new RestClient("http://203.0.113.10:7055/Mobile.svc/FazerAbertura/SENHA_PLACEHOLDER/ControlID/719/1/");
                                        var request = new RestRequest("", Method.Get);
                                        request.AddHeader("content-type", "application/json");
                                        client.Execute(request);

                                    }
                                    else if (traducao == "SUBSOLO")
                                    {
                                        var client = new RestClient("http://203.0.113.10:7055/Mobile.svc/FazerAbertura/SENHA_PLACEHOLDER/ControlID/886/2/");
                                        var request = new RestRequest("", Method.Get);
                                        request.AddHeader("content-type", "application/json");
                                        client.Execute(request);


                                    }
                                }
                                else if (CodigoCliente == 3865)
                                {

                                }
                            }
                            catch (Exception ex)
                            {
                                // Request errors are only printed; the capture keeps delivering
                                // frames.
                                Console.WriteLine(ex.Message);
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {

                // Any failure while retrieving or decoding a frame is printed, and that frame is
                // dropped.
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Runs on the UI thread every 30 seconds: it stops grabbing, waits half a second and
        /// starts again, and the Sleep blocks the UI for that half second.
        /// </summary>
        private void tmrReconecta_Tick(object sender, EventArgs e)
        {
            _capture.Stop();
            Thread.Sleep(500);
            _capture.Start();
        }

        /// <summary>
        /// Stops the timer first so a tick cannot call Start on a capture that is being torn down,
        /// and unhooks the frame handler before Stop so no new decoding begins.
        /// </summary>
        private void frmConexaoCamQR_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmrReconecta.Stop();
            if (_capture != null)
            {
                _capture.ImageGrabbed -= _capture_ImageGrabbed;
                _capture.Stop();
                _capture.Dispose();
                _capture = null;
            }
        }

        /// <summary>
        /// Runs after the form is first displayed; the FPS setting is only a request that the
        /// capture backend may not honour.
        /// </summary>
        private void frmConexaoCamQR_Shown(object sender, EventArgs e)
        {
            _capture = new VideoCapture(RTSP);
            _capture.SetCaptureProperty(Emgu.CV.CvEnum.CapProp.Fps, 5);
            _capture.ImageGrabbed += _capture_ImageGrabbed;

            _capture.Start();
            tmrReconecta.Start();
        }
    }
}

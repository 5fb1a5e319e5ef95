/*
 * Handles reader events by capturing camera frames and checking them with Amazon Rekognition. A
 * new passage is ignored if the same equipment already had one within 15 seconds. Otherwise a
 * thread grabs up to three frames from the event's RTSP camera. Facial readers compare each frame
 * with the event's stored photo, and plate readers match detected text against the client's
 * registered plates. A match fires a remote trigger through RestSharp, and a plate match also
 * saves the passage with the plate read. Every analysed frame is saved as a PNG, and during face
 * reading a second thread animates the device logo.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using System.Linq;
using Amazon;
using Amazon.Rekognition;
using Amazon.Rekognition.Model;
using Amazon.S3;
using RestSharp;
using Image = Amazon.Rekognition.Model.Image;
using Emgu.CV;
using System.IO;
using Console = System.Console;
using System.Threading;
using System.Text.RegularExpressions;
using System.Net.NetworkInformation;
using Rennerio.Negocios;
using Emgu.CV.Structure;
using Rennerio.Classes.Base;

namespace Rennerio.WindowsForms.Processador.Movimentacoes
{
    public partial class frmProcessadorFacialPlaca : Form,IProcessadorFacialPlacaView
    {
        /// <summary>
        /// Built in the constructor with this form as its view. Used here to save passages and
        /// events, load a client's plates and log errors.
        /// </summary>
        private ProcessadorFacialPlacaNegocios _negocios;
        /// <summary>
        /// Key placed in the trigger URL path by Acionar, between the mobile password segment and
        /// the trigger code.
        /// </summary>
        private string chaveAcionador = "ACIONADOR_KEY_PLACEHOLDER";


        /// <summary>
        /// One client is shared by the face and plate threads. Credentials come from the
        /// AWS_ACCESS_KEY_ID and AWS_SECRET_ACCESS_KEY environment variables, with a fixed fallback
        /// when a variable is unset. The region is US East 1.
        /// </summary>
        private AmazonRekognitionClient rekognitionClient = new AmazonRekognitionClient(Environment.GetEnvironmentVariable("AWS_ACCESS_KEY_ID") ?? "AWS_ACCESS_KEY_ID_PLACEHOLDER", Environment.GetEnvironmentVariable("AWS_SECRET_ACCESS_KEY") ?? "AWS_SECRET_ACCESS_KEY_PLACEHOLDER", RegionEndpoint.USEast1);

        /// <summary>
        /// Passages already handled, kept for the 15-second duplicate check in the Evento setter.
        /// Entries are only added, never removed.
        /// </summary>
        private List<PRO_PassagemDTO> listaPassagens = new List<PRO_PassagemDTO>();

        private PRO_PassagemDTO _ultimaPassagem = new PRO_PassagemDTO();

        private Mat _frameFacial = new Mat();
    
        /// <summary>
        /// The three patterns are unanchored, so IsMatch succeeds if the pattern occurs anywhere in
        /// the cleaned text. This one accepts any six consecutive uppercase letters or digits,
        /// which covers every text the two plate patterns below accept.
        /// </summary>
        private Regex rgxTextoProximo = new Regex("[0-9A-Z]{6}");
    
        /// <summary>
        /// Old format: three letters then four digits, for example ABC1234.
        /// </summary>
        private Regex rgxPlacaAntiga = new Regex("[A-Z]{3}[0-9]{4}");

        /// <summary>
        /// Mercosul format: three letters, a digit, a letter and two digits, for example ABC1D23.
        /// </summary>
        private Regex rgxPlacaMercosul = new Regex("[A-Z]{3}[0-9][A-Z][0-9]{2}");


        public frmProcessadorFacialPlaca()
        {
            InitializeComponent();
            _negocios = new ProcessadorFacialPlacaNegocios(this);
        }

        /// <summary>
        /// Write-only entry point for reader events. A null event, or one without a passage, is
        /// ignored.
        /// </summary>
        public EventoLeitura Evento
        {
            set
            {
            
                if (value != null && value.Passagem != null)
                {

                    // A stored passage blocks the new one if it is from the same equipment and its
                    // time is later than the new time minus 15 s. Example: a new passage at
                    // 10:00:10 gives a cutoff of 09:59:55, so a stored one at 10:00:00 blocks it.
                    // A stored passage newer than the incoming one blocks it too.
                    var passagensAnteriores = listaPassagens.Where(w => w.CodigoEquipamento == value.CodigoEquipamento && w.DataHora > value.Passagem.DataHora.AddSeconds(-15)).ToList();
                    if (passagensAnteriores == null || passagensAnteriores.Count <= 0)
                    {
                        
                        // FACIAL is tested first, so a type containing both words runs only face
                        // reading. Each reading runs on its own thread, named after the passage
                        // code, so the caller returns at once.
                        if (value.Leitor.Tipo.Contains("FACIAL"))
                        {
                            Thread trd = new Thread(t =>
                            {
                                IniciaLeituraFacial(value);
                            });
                            trd.Name = value.CodigoPassagem.ToString();
                            trd.Start();
                        }
                        else if (value.Leitor.Tipo.Contains("PLACA"))
                        {
                            Thread trd = new Thread(t =>
                            {
                                IniciaLeituraPlaca(value);
                            });
                            trd.Name = value.CodigoPassagem.ToString();
                            trd.Start();
                        }

                        // The passage is recorded even when the type matches neither word, so
                        // repeats within 15 s are ignored either way.
                        listaPassagens.Add(value.Passagem);
                    }
                }        
            
            }
        }

        private void frmProcessadorFacialPlaca_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// lendoFacial is a local captured by the animation thread's lambda, so both threads share
        /// one variable. Clearing it ends the capture loops and the animation.
        /// </summary>
        private void IniciaLeituraFacial(EventoLeitura pEvento)
        {
            bool lendoFacial = true;
            bool encontradoFacial = false;

            try
            {
                // Steps the device logo every 550 ms while reading continues, then sets the logo
                // named logoControlID once it stops. Join with a timeout on the current thread
                // just waits that long.
                Thread trd = new Thread(t => 
                {
                    bool acrescentar = true;
                    int nFace = 1;
                    while (lendoFacial)
                    {
                        AnimacaoLogo(pEvento.CodigoEquipamento, ref nFace, ref acrescentar);
                        Thread.CurrentThread.Join(550);
                    }
                    TrocaLogo(pEvento.CodigoEquipamento.ToString(),"logoControlID");
                });
                trd.Start();
                

                // i counts frames and j counts connection attempts. A camera that never opens is
                // tried 3 times, 2 s apart (j goes 1, 2, 3, 4). Once it opens, j is set to 3, so
                // the j++ after the frame loop reaches 4 and there is no reconnect.
                int i = 1;
                int j = 1;
                while (lendoFacial)
                {
                    try
                    {
                        // A new capture is opened from the RTSP address for each connection
                        // attempt and disposed when that attempt ends.
                        using (VideoCapture capCam = new VideoCapture(pEvento.Camera.EnderecoRTSP, VideoCapture.API.Any))
                        {
                            if (capCam.IsOpened)
                            {
                                j = 3;
                                while (lendoFacial)
                                {
                                    // A failed Grab skips analysis but still counts toward the
                                    // frame limit below.
                                    if (capCam.Grab())
                                    {
                                        using (Mat frame = capCam.QueryFrame())
                                        {
                                            float fPorcentagem = 0;
                                            if (frame != null)
                                            using (Bitmap bmpFacial = frame.ToBitmap())
                                            if (bmpFacial != null)
                                            {
                                                using (MemoryStream streamFoto = new MemoryStream())
                                                {
                                                    // The frame is encoded in memory as a PNG and used
                                                    // as the source image. The event's stored photo
                                                    // bytes are the target.
                                                    bmpFacial.Save(streamFoto, ImageFormat.Png);

                                                    using (MemoryStream alvoStream = new MemoryStream(pEvento.Imagem.Imagem))
                                                    {
                                                        encontradoFacial = ReconhecimentoFacial(streamFoto, alvoStream, pEvento.Acionador, ref fPorcentagem);
                                                        // A match stops both loops and fires the trigger
                                                        // once. With no match, reading goes on to the next
                                                        // frame.
                                                        lendoFacial = !encontradoFacial;
                                                        if (encontradoFacial)
                                                            Acionar(pEvento.Acionador);
                                                    }
                                                }
                                                try
                                                {
                                                    // Every analysed frame is kept, matched or not,
                                                    // under Desktop\Imagens\<client code>\Pedestre\. The
                                                    // file name holds a timestamp, the passage code, the
                                                    // result and the similarity, for example "... - True
                                                    // (91.5) .png". Write failures are only printed.
                                                    string ndiretorio = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + @"\Imagens\" + pEvento.CodigoCliente + "" + @"\Pedestre\";

                                                    if (!Directory.Exists(ndiretorio)) Directory.CreateDirectory(ndiretorio);
                                                    bmpFacial.Save(ndiretorio + DateTime.Now.ToString("yyyyMMddHHmmss") + " - " + pEvento.CodigoPassagem + " - " + encontradoFacial.ToString() + " (" + fPorcentagem.ToString() + ") " + ".png");
                                               
                                                }
                                                catch (Exception ex)
                                                {
                                                    Debug.Print(ex.Message);
                                                }

                                            
                                            }
                                        }
                                    }

                                    // Frames are taken at i = 1, 2 and 3. After the third, i
                                    // becomes 4 and reading stops, so at most three frames are
                                    // analysed, about 2 s apart. Because i is never reset, this
                                    // limit also holds across reconnects.
                                    Thread.CurrentThread.Join(2000);
                                    i++;
                                    if (i > 3)
                                    {
                                        lendoFacial = false;
                                    }
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.Print(ex.Message);
                    }

                    // Runs after every connection attempt, whether the camera opened, failed to
                    // open or threw.
                    Thread.CurrentThread.Join(2000);
                    j++;
                    if (j > 3)
                    {
                        lendoFacial = false;
                    }
                }


                


            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            lendoFacial = false;
        }

        /// <summary>
        /// Sends the camera frame (source) and the stored photo (target) to Rekognition
        /// CompareFaces, which drops matches below 80% similarity. The code then keeps only matches
        /// above 82% and returns true, with the first one's similarity in pPorcentagem. When no
        /// match qualifies, or any exception occurs, it returns false and leaves pPorcentagem
        /// unchanged, so the caller's 0 stays.
        /// </summary>
        private bool ReconhecimentoFacial(MemoryStream pSourceImage, MemoryStream pSourceTarget,PRT_AcionadorDTO pAcionador,ref float pPorcentagem)
        {
            try
            {
                var sourceImage = new Image()
                {
                    Bytes = pSourceImage
                };

                var targetImage = new Image()
                {
                    Bytes = pSourceTarget
                };

                var compareFacesRequest = new CompareFacesRequest()
                {
                    SourceImage = sourceImage, 
                    TargetImage = targetImage,
                    SimilarityThreshold = 80F
                };

                // Call operation
                var compareFacesResponse = rekognitionClient.CompareFaces(compareFacesRequest);


                if(compareFacesResponse != null && compareFacesResponse.FaceMatches != null && compareFacesResponse.FaceMatches.Count > 0)
                {
                    var listaCompFaceMatch = compareFacesResponse.FaceMatches.Where(w => w.Similarity > 82F).ToList();
                    if(listaCompFaceMatch != null && listaCompFaceMatch.Count >0 ){
                        pPorcentagem = listaCompFaceMatch.FirstOrDefault().Similarity;
                        return true;
                    }
                }

           
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
            
        }

        /// <summary>
        /// Makes the logo bounce through face1 to face4. Starting at 1 and increasing, it shows 1,
        /// 2, 3, 4. nFace then becomes 5, so it is reset to 3 and starts decreasing: 3, 2, 1. At 0
        /// it is set to 2 and increases again. Both nFace and the direction are passed by ref, so
        /// the state lasts between calls.
        /// </summary>
        private void AnimacaoLogo(int pCodigoEquipamento, ref int nFace,ref bool pAcrescentar)
        {
            try
            {
                if (nFace > 4)
                {
                    nFace = 3;
                    pAcrescentar = false;
                }
                else if (nFace < 1)
                {
                    nFace = 2;
                    pAcrescentar = true;
                }

                string sFace = string.Format("face{0}", nFace.ToString());
                TrocaLogo(pCodigoEquipamento.ToString(), sFace);

                if (pAcrescentar)
                    nFace = nFace + 1;
                else
                    nFace = nFace - 1;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Works like the face reading, but with the counters swapped: i counts connection attempts
        /// and j counts frames, up to three frames 1.5 s apart. For client code 4315 the thread
        /// waits 5 s before the first capture.
        /// </summary>
        public void IniciaLeituraPlaca(EventoLeitura pEvento)
        {
            if(pEvento.CodigoCliente == 4315)
            {
                Thread.CurrentThread.Join(TimeSpan.FromSeconds(5));
            }
         
            bool lendoPlaca = true;
            bool encontradoPlaca = false;

            try
            {
                int i = 1;
                int j = 1;
                while (lendoPlaca)
                {
                    try
                    {
                        using (VideoCapture capCam = new VideoCapture(pEvento.Camera.EnderecoRTSP, VideoCapture.API.Any))
                        {
                            if (capCam.IsOpened)
                            {
                                i = 3;
                                while (lendoPlaca)
                                {
                                    using (Mat frame = new Mat())
                                    {
                                        capCam.Read(frame);

                                        string sPlacaLida = "";
                                        if (frame != null)
                                        using (Bitmap bmpPlaca = frame.ToBitmap())
                                        if (bmpPlaca != null)
                                        {
                                            using (MemoryStream ms = new MemoryStream())
                                            {
                                                bmpPlaca.Save(ms, ImageFormat.Png);

                                                // On a match, sPlacaLida receives the vehicle
                                                // description, which is written to the passage's
                                                // InformacaoEvento before the passage is saved.
                                                encontradoPlaca = ReconhecimentoPlaca(ms, pEvento.CodigoCliente, pEvento.Acionador, ref sPlacaLida);

                                                if (encontradoPlaca)
                                                {
                                                    Acionar(pEvento.Acionador);

                                                    pEvento.Passagem.InformacaoEvento = sPlacaLida;

                                                    _negocios.SalvarOuAtualizarPassagem(pEvento.Passagem);
                                                }
                                                else if (pEvento.CodigoCliente == 3336)
                                                {
                                                    // Only for client code 3336, every frame that yields
                                                    // no plate creates a new event copied from the
                                                    // passage, with ContactID LPR0 and status A. Unused
                                                    // text fields are set to empty strings, and the
                                                    // attendance and closing times to
                                                    // UtilClasses.DataHoraMinima. Three failed frames
                                                    // save three events. CodigoPlaca receives the
                                                    // passage's equipment code.
                                                    PRT_EventoDTO evento = new PRT_EventoDTO();
                                                    evento.CodigoCliente = pEvento.CodigoCliente;
                                                    evento.TipoEquipamento = pEvento.TipoEquipamento;
                                                    evento.CodigoPlaca = pEvento.Passagem.CodigoEquipamento;
                                                    evento.DescricaoEquipamento = pEvento.Passagem.DescricaoEquipamento;
                                                    evento.ContactID = "LPR0";
                                                    evento.StatusEvento = "A";
                                                    evento.DataHoraChegada = pEvento.Passagem.DataHora;
                                                    evento.DataHoraGerouEvento = pEvento.Passagem.DataHoraGerou;
                                                    evento.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                                                    evento.DataHoraFechamento = UtilClasses.DataHoraMinima;
                                                    evento.NumeroApartamento = pEvento.Passagem.NumeroApartamento;
                                                    evento.CodigoPessoa = pEvento.Passagem.CodigoPessoa;
                                                    evento.NomePessoa = pEvento.Passagem.NomePessoa;
                                                    evento.TipoResponsavel = pEvento.Passagem.TipoResponsavel;
                                                    evento.CodigoImagem = pEvento.Passagem.CodigoImagem;
                                                    evento.TipoDispositivo = pEvento.Passagem.Tipo;
                                                    evento.SerialDispositivo = pEvento.Passagem.Serial;
                                                    evento.ResponsavelDispositivo = pEvento.Passagem.NomePessoa;
                                                    evento.BateriaDispositivo = "";
                                                    evento.InfoLOG = "";
                                                    evento.NomeUsuario = "";
                                                    evento.NumeroTelefone = "";
                                                    evento.Observacao = "";
                                                    evento.Observacoes = "";
                                                    evento.Bloqueado = false;
                                                    evento.StatusLigacao = "";
                                                    evento.IA = false;
                                                    evento.TempEntregador = "";
                                                    evento.TempOutro = "";
                                                    evento.TempPrestador = "";
                                                    evento.TempVisitante = "";

                                                    _negocios.SalvarOuAtualizarEvento(evento);
                                                }
                                                    

                                                lendoPlaca = !encontradoPlaca;


                                                
                                            }

                                            try
                                            {
                                                // Frames are saved as in the face path, but under
                                                // the Veiculos folder and without a similarity
                                                // value.
                                                string ndiretorio = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + @"\Imagens\" + pEvento.CodigoCliente + "" + @"\Veiculos\";

                                                if (!Directory.Exists(ndiretorio)) Directory.CreateDirectory(ndiretorio);
                                                bmpPlaca.Save(ndiretorio + DateTime.Now.ToString("yyyyMMddHHmmss") + " - " + pEvento.CodigoPassagem + " - " + encontradoPlaca.ToString() + ".png");
                                            }
                                            catch (Exception ex)
                                            {
                                                Debug.Print(ex.Message);
                                            }



                                        }
                                    }

                                    // Frames are analysed at j = 1, 2 and 3. The third makes j 4,
                                    // which ends reading.
                                    Thread.CurrentThread.Join(1500);
                                    j++;
                                    if (j > 3)
                                    {
                                        lendoPlaca = false;
                                    }
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.Print(ex.Message);
                    }

                    // i was set to 3 when the camera opened, so this increment ends the outer
                    // loop. A camera that stays closed is tried up to three times.
                    Thread.CurrentThread.Join(2000);
                    i++;
                    if (i > 3)
                    {
                        lendoPlaca = false;
                    }
                }





            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            lendoPlaca = false;
        }

        /// <summary>
        /// Each text line Rekognition detects is stripped of colons, hyphens, dots and spaces, and
        /// needs a pattern hit and a confidence above 60. For each line that passes, the client's
        /// plate list is loaded and the nearest plate by edit distance is found. The first line
        /// whose best distance is below 4 wins: pPlacaLida gets "plate make model distance" and the
        /// method returns true. Otherwise, or on any exception, pPlacaLida is empty and the result
        /// is false.
        /// </summary>
        private bool ReconhecimentoPlaca(MemoryStream pSourceImage,int pCodigoCliente,PRT_AcionadorDTO pAcionador,ref string pPlacaLida)
        {
            try
            {
                var request = new DetectTextRequest()
                {
                    Image = new Image()
                    {
                        Bytes = pSourceImage
                    }
                };

                var response = rekognitionClient.DetectText(request);




                if (response != null && response.TextDetections != null && response.TextDetections.Count > 0)
                {


                    foreach (var textDetect in response.TextDetections)
                    {

                        var placa = textDetect.DetectedText.Replace(":", "").Replace("-", "").Replace(".", "").Replace(" ", "");
                        if ((rgxPlacaAntiga.IsMatch(placa) || rgxPlacaMercosul.IsMatch(placa) || rgxTextoProximo.IsMatch(placa)) && textDetect.Confidence > 60F)
                        {
                            List<PRT_VeiculoDTO> lstPlacas = _negocios.RetornaListaPlacaPorCliente(pCodigoCliente);

                            // Starting at 9 means only plates within 8 edits are considered, and
                            // the strict < keeps the earliest plate on ties. Example: read text
                            // ABC1234 against stored ABC-1D34, cleaned to ABC1D34, needs one
                            // substitution, so the distance is 1.
                            int distanciaMinima = 9;
                            PRT_VeiculoDTO veiculoEncontrado = null;

                            foreach (var veiculo in lstPlacas)
                            {
                                var sPlaca = veiculo.Placa.Replace(":", "").Replace("-", "").Replace(".", "").Replace(" ", "");
                                int distancia = Compute(placa, sPlaca);

                                if (distancia < distanciaMinima)
                                {
                                    distanciaMinima = distancia;

                                    veiculoEncontrado = veiculo;
                                }
                            }

                            Console.WriteLine("-----------------------------------------------------------------");
                            // A value below 4 means veiculoEncontrado was set. The detected text
                            // is compared as a whole, so any extra characters count as edits.
                            if (distanciaMinima < 4)
                            {
                                Console.WriteLine("{0} {1} {2} {3}", veiculoEncontrado.Placa, veiculoEncontrado.Marca, veiculoEncontrado.Modelo, distanciaMinima);
                                Console.WriteLine("-----------------------------------------------------------------");

                                pPlacaLida = string.Format("{0} {1} {2} {3}", veiculoEncontrado.Placa, veiculoEncontrado.Marca, veiculoEncontrado.Modelo, distanciaMinima);
                                return true;
                            }
                        }
                    }



                }
                
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            pPlacaLida = "";
            return false;
        }

        /// <summary>
        /// Levenshtein edit distance: the fewest single-character insertions, deletions and
        /// substitutions that turn s into t. d[i, j] holds the distance between the first i
        /// characters of s and the first j characters of t. Example: "ABC" against "ABD" gives 1,
        /// and an empty s returns the length of t. Neither string may be null, since Length is read
        /// first.
        /// </summary>
        private static int Compute(string s, string t)
        {
            var n = s.Length;
            var m = t.Length;
            var d = new int[n + 1, m + 1];

            //Step 2
            if (n == 0)
            {
                return m;
            }

            if (m == 0)
            {
                return n;
            }

            //Step 3
            for (var i = 0; i <= n; d[i, 0] = i++)
            {
            }

            // The increment clause fills the top row, d[0, j] = j, which is the cost of inserting
            // j characters.
            for (var j = 0; j <= m; d[0, j] = j++)
            {
            }

            //Step 4
            for (var i = 1; i <= n; i++)
            {
                //Step 5
                for (var j = 1; j <= m; j++)
                {
                    //Step 6
                    var cost = (t[j - 1] == s[i - 1]) ? 0 : 1;

                    //Step 7
                    d[i, j] = Math.Min(Math.Min(d[i - 1, j] + 1, d[i, j - 1] + 1), d[i - 1, j - 1] + cost);
                }
            }
            //Step 8
            return d[n, m];
        }

        /// <summary>
        /// Asks the business layer for the latest passages. Errors are only printed, so the timer
        /// keeps ticking.
        /// </summary>
        private void tmrEventos_Tick(object sender, EventArgs e)
        {
            try
            {
                _negocios.RetornaUltimasPassagens();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// POSTs to port 1610 on the host chosen by UrlWS, with the key and trigger code in the
        /// path and the trigger object as the JSON body. A null trigger sends nothing. An
        /// unsuccessful reply is logged with its exception, or with its status code when there is
        /// none. Thrown errors are printed and logged.
        /// </summary>
        private void Acionar(PRT_AcionadorDTO pAcionador)
        {
            try
            {
                if(pAcionador != null)
                {
                    // UrlWS is read on each call, so every trigger first runs its ping check.
                    using var client = new RestClient("http://" + UrlWS + ":1610/Mobile/Acionar/MOBILE_PASSWORD_PLACEHOLDER/" + chaveAcionador + "/" + pAcionador.Codigo + "/");
                    var request = new RestRequest("", Method.Post);
                    request.AddJsonBody(pAcionador);

                    var response = client.Execute(request);
                    if (!response.IsSuccessful)
                        _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", response.ErrorException ?? new Exception(response.StatusCode.ToString()));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Sets a named logo on the device through a GET to the same service. The reply is ignored
        /// and errors go only to the console. The face animation calls this every 550 ms.
        /// </summary>
        private void TrocaLogo(string pCodigoEquipamento,string pLogo)
        {
            try
            {
                using var client = new RestClient("http://" + UrlWS + ":1610/Mobile/AlterarLogoControlID/MOBILE_PASSWORD_PLACEHOLDER/"+ pCodigoEquipamento + "/" + pLogo + "/");
                var request = new RestRequest("", Method.Get);
                client.Execute(request);
               
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Sends a ping with a 3 ms timeout to a fixed local-network address and uses that address
        /// if it answers. Otherwise, or if the ping throws, the fixed fallback host is returned.
        /// This runs on every read.
        /// </summary>
        private string UrlWS
        {
            get
            {
                string sRetorno = "203.0.113.10";

                try
                {
                    using (Ping p = new Ping())
                    {
                        PingReply r;
                        r = p.Send("192.168.0.210", 3);
                        if (r.Status == IPStatus.Success)
                            sRetorno = "192.168.0.210";

                    }
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }


                return sRetorno;
            }
        }
    }
}

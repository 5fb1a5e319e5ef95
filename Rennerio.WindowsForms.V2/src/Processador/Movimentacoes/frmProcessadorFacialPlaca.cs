/*
 * Watches passage events and, for each new one, starts a background thread that reads a few frames
 * from the event's RTSP camera and sends them to Amazon Rekognition. Facial readers compare each
 * frame with the event's stored image, and plate readers match the detected text against the
 * client's registered plates. On a match it calls a web service to fire the event's actuator, and
 * for plates it also writes the matched vehicle onto the passage. Every examined frame is saved as
 * a PNG under a desktop folder. During a face read, a second thread animates the device logo
 * through the same web service and restores it at the end. The Evento setter ignores an event
 * whose equipment already had a passage in the previous 15 seconds.
 */
using Rennerio.Classes.Base;
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Amazon.Rekognition;
using Amazon.Rekognition.Model;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using System.Net.Http;
using RestSharp;
using System.IO;
using System.Threading;
using System.Text.RegularExpressions;
using System.Net.NetworkInformation;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes;

public partial class frmProcessadorFacialPlaca : Form, IProcessadorFacialPlacaView
{
    /// <summary>
    /// Key inserted into the actuator URL path by Acionar.
    /// </summary>
    string chaveAcionador = "YOUR_ACIONADOR_KEY";
    private ProcessadorFacialPlacaNegocios _negocios;

    private System.Windows.Forms.Timer tmrEventos;
    /// <summary>
    /// Shared by the face and plate threads. Credentials come from the AWS_ACCESS_KEY_ID and
    /// AWS_SECRET_ACCESS_KEY environment variables, falling back to the literals, and the region is
    /// US East 1.
    /// </summary>
    AmazonRekognitionClient rekognitionClient = new AmazonRekognitionClient(Environment.GetEnvironmentVariable("AWS_ACCESS_KEY_ID") ?? "YOUR_AWS_ACCESS_KEY_ID", Environment.GetEnvironmentVariable("AWS_SECRET_ACCESS_KEY") ?? "YOUR_AWS_SECRET_ACCESS_KEY", Amazon.RegionEndpoint.USEast1);

    /// <summary>
    /// Write-only entry point for passage events. Each accepted event gets its own thread named
    /// after its passage code, so camera and cloud calls do not block the caller.
    /// </summary>
    public EventoLeitura Evento
    {
        set
        {
            if (value != null)
            {
                if (value.Passagem != null)
                {
                    // Duplicate window: a passage at 10:00:20 gives a cutoff of 10:00:05, so an
                    // earlier passage of the same equipment at 10:00:10 makes this event be
                    // ignored.
                    DateTime dataAtual = value.Passagem.DataHora.AddSeconds(-15);
                    var listaSimilarExiste = listaPassagens.Where(w => w.CodigoEquipamento == value.CodigoEquipamento && w.DataHora > dataAtual).ToList();
                    // Where equals applies, the matching passage must be strictly later than the
                    // cutoff, so one exactly 15 seconds earlier does not count.
                    if (listaSimilarExiste == null || listaSimilarExiste.Count <= 0)
                    {
                        // The FACIAL test runs first, so a reader type containing both words is
                        // handled as facial.
                        if (value.Leitor.Tipo.Contains("FACIAL"))
                        {
                            Thread t = new Thread(t => { IniciaLeituraFacial(value); });
                            t.Name = value.CodigoPassagem.ToString();
                            t.Start();
                        }
                        else if (value.Leitor.Tipo.Contains("PLACA"))
                        {
                            Thread t2 = new Thread(t => { IniciaLeituraPlaca(value); });
                            t2.Name = value.CodigoPassagem.ToString();
                            t2.Start();
                        }
                        // The passage is recorded even when the reader type matches neither
                        // branch, so it still suppresses repeats for the next 15 seconds.
                        listaPassagens.Add(value.Passagem);
                    }
                }
            }
        }
    }

    public frmProcessadorFacialPlaca()
    {
        InitializeComponent();
        // The business object is given this form as its view.
        _negocios = new ProcessadorFacialPlacaNegocios(this);
    }

    private void frmProcessadorFacialPlaca_Load(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Every passage accepted by the Evento setter; the 15-second duplicate check scans this list.
    /// </summary>
    private List<PRO_PassagemDTO> listaPassagens = new List<PRO_PassagemDTO>();
    private PRO_PassagemDTO _ultimaPassagem = new PRO_PassagemDTO();
    private Mat _frameFacial = new Mat();

    /// <summary>
    /// Runs on its own thread. It opens the camera up to three times and, once open, checks up to
    /// three frames 2 seconds apart, firing the actuator on the first frame that matches the stored
    /// face.
    /// </summary>
    private void IniciaLeituraFacial(EventoLeitura pEvento)
    {
        // Captured by the animation thread's lambda, so setting it false ends both the frame loop
        // and the logo animation.
        bool lendoFacial = true;
        bool autenticado = false;
        try
        {
            // Swaps the device logo every 550 ms while reading, then restores "logoControlID" once
            // lendoFacial turns false.
            new Thread(t =>
            {
                bool pAcrescentar2 = true;
                int nFace = 1;
                while (lendoFacial)
                {
                    AnimacaoLogo(pEvento.CodigoEquipamento, ref nFace, ref pAcrescentar2);
                    // Join on the current thread only waits here, so it acts as a 550 ms sleep
                    // between logo changes.
                    Thread.CurrentThread.Join(550);
                }

                TrocaLogo(pEvento.CodigoEquipamento.ToString(), "logoControlID");
            }).Start();
            int numeroLoopFacial = 1;
            int numeroLoop = 1;
            while (lendoFacial)
            {
                try
                {
                    using (VideoCapture _captureEntrada = new VideoCapture(pEvento.Camera.EnderecoRTSP, VideoCapture.API.Any))
                    {
                        if (_captureEntrada.IsOpened)
                        {
                            // Forces the outer retry counter to its limit, so after this camera
                            // session ends the outer loop stops instead of reopening the stream.
                            numeroLoop = 3;
                            while (lendoFacial)
                            {
                                if (_captureEntrada.Grab())
                                {
                                    using (Mat _frameFacialOriginal = _captureEntrada.QueryFrame())
                                    {
                                        float ptaxaAcerto = 0;
                                        {
                                            if (_frameFacialOriginal != null)
                                            using (Bitmap bmpFacial = _frameFacialOriginal.ToBitmap())
                                            if (bmpFacial != null)
                                            {
                                                using (MemoryStream ms2 = new MemoryStream())
                                                {
                                                    // The frame is re-encoded as PNG bytes, which is the
                                                    // form sent to Rekognition.
                                                    bmpFacial.Save(ms2, System.Drawing.Imaging.ImageFormat.Png);
                                                    using (MemoryStream _sourceStream2 = new MemoryStream(pEvento.Imagem.Imagem))
                                                    {
                                                        // The camera frame is the source and the event's
                                                        // registered image is the target. ptaxaAcerto stays
                                                        // 0 unless a match is found.
                                                        autenticado = ReconhecimentoFacial(ms2, _sourceStream2, pEvento.Acionador, ref ptaxaAcerto);
                                                        // A match ends the frame loop after the wait below;
                                                        // a failed comparison lets the next frame be tried.
                                                        lendoFacial = !autenticado;
                                                        if (autenticado)
                                                            Acionar(pEvento.Acionador);
                                                    }
                                                }

                                                try
                                                {
                                                    // Frames go to Desktop\Imagens\<client
                                                    // code>\Pedestre\, and the folder is created on
                                                    // first use.
                                                    var sDirectory2 = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\" + "Imagens" + "\\" + pEvento.CodigoCliente + "\\" + "Pedestre" + "\\";
                                                    if (!Directory.Exists(sDirectory2))
                                                        Directory.CreateDirectory(sDirectory2);
                                                    // The file name carries a timestamp, the passage
                                                    // code, the result and the similarity, for example
                                                    // "... - True (93.5) .png", or "(0)" when there is
                                                    // no match.
                                                    bmpFacial.Save(sDirectory2 + DateTime.Now.ToString("yyyyMMddHHmmss") + " - " + pEvento.CodigoPassagem + " - " + autenticado.ToString() + " (" + ptaxaAcerto.ToString() + ") " + ".png");
                                                }
                                                catch (Exception ex2)
                                                {
                                                    // A failed image save is only logged and does not
                                                    // stop recognition.
                                                    Debug.Print(ex2.Message);
                                                    _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex2);
                                                }
                                            }
                                        }
                                    }
                                }

                                // Counter trace: it goes from 1 to 2, 3 and 4 across iterations,
                                // so at most three frames are examined, 2 seconds apart.
                                Thread.CurrentThread.Join(2000);
                                numeroLoopFacial++;
                                if (numeroLoopFacial > 3)
                                    lendoFacial = false;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                    _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                }
                // When the camera does not open, numeroLoop goes from 1 to 2, 3 and then 4, giving
                // three attempts 2 seconds apart. An exception inside a session also passes
                // through here.
                Thread.CurrentThread.Join(2000);
                numeroLoop++;
                if (numeroLoop > 3)
                    lendoFacial = false;
            }
        }
        catch (Exception ex)
        {
            Debug.Print(ex.Message);
            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
        }
        // Guarantees the animation thread stops even when an exception escapes to the outer catch.
        lendoFacial = false;
    }

    /// <summary>
    /// Returns true when Rekognition finds a face in the source frame that matches the target
    /// image. The first accepted similarity is written to pPorcentagem. Errors are logged and yield
    /// false.
    /// </summary>
    private bool ReconhecimentoFacial(MemoryStream pSourceImage, MemoryStream pSourceTarget, PRT_AcionadorDTO pAcionador, ref float pPorcentagem)
    {
        try
        {
            Amazon.Rekognition.Model.Image sourceImage = new Amazon.Rekognition.Model.Image() { Bytes = pSourceImage };
            Amazon.Rekognition.Model.Image targetImage = new Amazon.Rekognition.Model.Image() { Bytes = pSourceTarget };
            // The service already drops matches below 80% similarity; the stricter filter below
            // then requires more than 82%.
            CompareFacesRequest compareFacesRequest = new CompareFacesRequest()
            {
                SourceImage = sourceImage,
                TargetImage = targetImage,
                SimilarityThreshold = 80F
            };
            CompareFacesResponse compareFacesResponse = rekognitionClient.CompareFaces(compareFacesRequest);
            if (compareFacesResponse != null && compareFacesResponse.FaceMatches != null && compareFacesResponse.FaceMatches.Count > 0)
            {
                // Example: a match at 81.5% is returned by the service but rejected here, while
                // 90% is accepted.
                var listaCorrespondentes2 = compareFacesResponse.FaceMatches.Where(w => w.Similarity > 82F).ToList();
                if (listaCorrespondentes2 != null && listaCorrespondentes2.Count > 0)
                {
                    // Uses the first qualifying match in the order the response lists them.
                    pPorcentagem = listaCorrespondentes2.FirstOrDefault().Similarity;
                    return true;
                }
            }
        }
        catch (Exception ex)
        {
            Debug.Print(ex.Message);
            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
        }
        return false;
    }
    /// <summary>
    /// Cycles the logo through face1 to face4 and back. Starting at 1 ascending, it shows 1, 2, 3,
    /// 4; then nFace reaches 5, resets to 3 and descends, showing 3, 2, 1; then 0 resets to 2 and
    /// ascends again.
    /// </summary>
    private void AnimacaoLogo(int pCodigoEquipamento, ref int nFace, ref bool pAcrescentar)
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
            // The logo name sent to the device is "face" followed by the current index, for
            // example "face3".
            string logo2 = string.Format("face{0}", nFace.ToString());
            TrocaLogo(pCodigoEquipamento.ToString(), logo2);
            if (pAcrescentar)
                nFace++;
            else
                nFace--;
        }
        catch (Exception ex)
        {
            Debug.Print(ex.Message);
            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
        }
    }

    /// <summary>
    /// The patterns are unanchored, so IsMatch accepts them anywhere in the cleaned text;
    /// "XABC1234" matches the old-format pattern.
    /// </summary>
    Regex rgxTextoProximo = new Regex("[0-9A-Z]{6}");
    /// <summary>
    /// Old format: three letters and four digits, such as ABC1234.
    /// </summary>
    Regex rgxPlacaAntiga = new Regex("[A-Z]{3}[0-9]{4}");
    /// <summary>
    /// Mercosul format: three letters, a digit, a letter and two digits, such as ABC1D23.
    /// </summary>
    Regex rgxPlacaMercosul = new Regex("[A-Z]{3}[0-9][A-Z][0-9]{2}");
    /// <summary>
    /// Runs on its own thread. It opens the camera up to three times and, once open, reads up to
    /// three frames 1.5 seconds apart. It stops at the first frame whose text matches a registered
    /// plate of the event's client.
    /// </summary>
    public void IniciaLeituraPlaca(EventoLeitura pEvento)
    {
        // Only client 4315 waits five seconds before the first capture.
        if (pEvento.CodigoCliente == 4315)
        {
            Thread.CurrentThread.Join(TimeSpan.FromSeconds(5));
        }
        bool lendoPlacas = true;
        bool autenticado = false;
        try
        {
            int numeroLoop = 1;
            int numeroLoopPlaca = 1;
            while (lendoPlacas)
            {
                try
                {
                    using (VideoCapture _capture = new VideoCapture(pEvento.Camera.EnderecoRTSP, VideoCapture.API.Any))
                    {
                        if (_capture.IsOpened)
                        {
                            // Same role as in the facial reader: one successful camera session
                            // ends the outer retry loop.
                            numeroLoop = 3;
                            while (lendoPlacas)
                            {
                                using (Mat _frame = new Mat())
                                {
                                    _capture.Read(_frame);
                                    string PlacaLida = "";
                                    if (_frame != null)
                                    using (Bitmap bmpPlaca = _frame.ToBitmap())
                                    if (bmpPlaca != null)
                                    {
                                        using (MemoryStream ms2 = new MemoryStream())
                                        {
                                            bmpPlaca.Save(ms2, System.Drawing.Imaging.ImageFormat.Png);
                                            // PlacaLida receives the matched plate description, or
                                            // "" when nothing matches.
                                            autenticado = ReconhecimentoPlaca(ms2, pEvento.CodigoCliente, pEvento.Acionador, ref PlacaLida);
                                            if (autenticado)
                                            {
                                                Acionar(pEvento.Acionador);
                                                // The matched plate, brand, model and distance are
                                                // stored on the passage before it is saved.
                                                pEvento.Passagem.InformacaoEvento = PlacaLida;
                                                _negocios.SalvarOuAtualizarPassagem(pEvento.Passagem);
                                            }
                                            else if (pEvento.CodigoCliente == 3336)
                                            {
                                                // Only for client 3336, every unmatched frame
                                                // records an event coded "LPR0" with status "A". The
                                                // event copies the passage's equipment, person,
                                                // image and times. Attendance and closing times are
                                                // set to UtilClasses.DataHoraMinima.
                                                PRT_EventoDTO entEvento = new PRT_EventoDTO
                                                {
                                                    CodigoCliente = pEvento.CodigoCliente,
                                                    TipoEquipamento = pEvento.TipoEquipamento,
                                                    CodigoPlaca = pEvento.Passagem.CodigoEquipamento,
                                                    DescricaoEquipamento = pEvento.Passagem.DescricaoEquipamento,
                                                    ContactID = "LPR0",
                                                    StatusEvento = "A",
                                                    DataHoraChegada = pEvento.Passagem.DataHora,
                                                    DataHoraGerouEvento = pEvento.Passagem.DataHoraGerou,
                                                    DataHoraAtendimento = UtilClasses.DataHoraMinima,
                                                    DataHoraFechamento = UtilClasses.DataHoraMinima,
                                                    NumeroApartamento = pEvento.Passagem.NumeroApartamento,
                                                    CodigoPessoa = pEvento.Passagem.CodigoPessoa,
                                                    NomePessoa = pEvento.Passagem.NomePessoa,
                                                    TipoResponsavel = pEvento.Passagem.TipoResponsavel,
                                                    CodigoImagem = pEvento.Passagem.CodigoImagem,
                                                    TipoDispositivo = pEvento.Passagem.Tipo,
                                                    SerialDispositivo = pEvento.Passagem.Serial,
                                                    ResponsavelDispositivo = pEvento.Passagem.NomePessoa,
                                                    BateriaDispositivo = "",
                                                    InfoLOG = "",
                                                    NomeUsuario = "",
                                                    NumeroTelefone = "",
                                                    Observacao = "",
                                                    Observacoes = "",
                                                    Bloqueado = false,
                                                    StatusLigacao = "",
                                                    IA = false,
                                                    TempEntregador = "",
                                                    TempOutro = "",
                                                    TempPrestador = "",
                                                    TempVisitante = ""
                                                };
                                                _negocios.SalvarOuAtualizarEvento(entEvento);
                                            }
                                            // A match ends the frame loop after the wait below.
                                            lendoPlacas = !autenticado;
                                        }
                                        try
                                        {
                                            // Frames go to Desktop\Imagens\<client
                                            // code>\Veiculos\, named with a timestamp, the passage
                                            // code and the result.
                                            var sDirectory2 = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\" + "Imagens" + "\\" + pEvento.CodigoCliente + "\\" + "Veiculos" + "\\";
                                            if (!Directory.Exists(sDirectory2))
                                                Directory.CreateDirectory(sDirectory2);
                                            bmpPlaca.Save(sDirectory2 + DateTime.Now.ToString("yyyyMMddHHmmss") + " - " + pEvento.CodigoPassagem + " - " + autenticado.ToString() + ".png");
                                        }
                                        catch (Exception ex2)
                                        {
                                            Debug.Print(ex2.Message);
                                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex2);
                                        }
                                    }
                                }

                                // The same three-frame limit as the facial reader, with 1.5
                                // seconds between frames.
                                Thread.CurrentThread.Join(1500);
                                numeroLoopPlaca++;
                                if (numeroLoopPlaca > 3)
                                    lendoPlacas = false;

                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                    _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                }
                // Outer retry step: up to three camera-open attempts, 2 seconds apart.
                Thread.CurrentThread.Join(2000);
                numeroLoop++;
                if (numeroLoop > 3)
                    lendoPlacas = false;
            }
        }
        catch (Exception ex)
        {
            Debug.Print(ex.Message);
            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
        }
        lendoPlacas = false;
    }

    /// <summary>
    /// Scans Rekognition's text detections in order. A piece of text qualifies when it looks like a
    /// plate and has confidence above 60. It is then compared with every registered plate of the
    /// client by edit distance. The method returns true on the first text whose best distance is
    /// below 4.
    /// </summary>
    private bool ReconhecimentoPlaca(MemoryStream pSourceImage, int pCodigoCliente, PRT_AcionadorDTO pAcionador, ref string pPlacaLida)
    {

        try
        {
            DetectTextRequest detectTextRequest = new DetectTextRequest()
            {
                Image = new Amazon.Rekognition.Model.Image() { Bytes = pSourceImage }
            };
            DetectTextResponse detectTextResponse = rekognitionClient.DetectText(detectTextRequest);
            if (detectTextResponse != null && detectTextResponse.TextDetections != null && detectTextResponse.TextDetections.Count > 0)
            {
                foreach (var item in detectTextResponse.TextDetections)
                {
                    // Colons, hyphens, dots and spaces are removed first, so "ABC-1234" becomes
                    // "ABC1234".
                    string textoLido = item.DetectedText.Replace(":", "").Replace("-", "").Replace(".", "").Replace(" ", "");
                    // Any run of six uppercase letters or digits also qualifies, so text that is
                    // close to a plate but misread still gets compared.
                    if ((rgxPlacaAntiga.IsMatch(textoLido) || rgxPlacaMercosul.IsMatch(textoLido) || rgxTextoProximo.IsMatch(textoLido)) && item.Confidence > 60)
                    {
                        // The client's plate list is requested again for each qualifying
                        // detection.
                        var listaCorrespondentes2 = _negocios.RetornaListaPlacaPorCliente(pCodigoCliente);


                        // Starts at 9, so only plates with a distance of 8 or less can be picked.
                        int pontuacao = 9;

                        PRT_VeiculoDTO veiculoEncontrado = null;

                        foreach (var veiculo in listaCorrespondentes2)
                        {
                            string textoLido2 = veiculo.Placa.Replace(":", "").Replace("-", "").Replace(".", "").Replace(" ", "");

                            int score = Compute(textoLido, textoLido2);

                            // The strict less-than keeps the first plate found among equal
                            // distances.
                            if (score < pontuacao)
                            {
                                pontuacao = score;
                                veiculoEncontrado = veiculo;
                            }
                        }
                        Console.WriteLine("-----------------------------------------------------------------");
                        // Example: reading "ABC1D23" against "ABC1234" costs 2 (delete D, append
                        // 4), which is accepted. A distance of 4 or more is rejected, and the next
                        // detection is tried.
                        if (pontuacao < 4)
                        {
                            Console.WriteLine("{0} {1} {2} {3}", veiculoEncontrado.Placa, veiculoEncontrado.Marca, veiculoEncontrado.Modelo, pontuacao);
                            Console.WriteLine("-----------------------------------------------------------------");
                            // Format: plate, brand, model and distance, separated by spaces.
                            pPlacaLida = string.Format("{0} {1} {2} {3}", veiculoEncontrado.Placa, veiculoEncontrado.Marca, veiculoEncontrado.Modelo, pontuacao);
                            return true;
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Debug.Print(ex.Message);
            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
        }

        // Reached when no detection matches or after a logged exception.
        pPlacaLida = "";
        return false;
    }
    #region levenshtein algorithm

    /// <summary>
    /// Levenshtein edit distance: the least number of single-character insertions, deletions or
    /// substitutions that turn s into t, for example 1 for "ABC" versus "ABD".
    /// </summary>
    private static int Compute(string s, string t)
    {
        int n = s.Length;
        int m = t.Length;
        int[,] d = new int[n + 1, m + 1];
        // An empty side costs the full length of the other, so "" against "ABC" gives 3.
        if (n == 0)
        {
            return m;
        }
        if (m == 0)
        {
            return n;
        }
        // Row 0 and column 0 hold the cost of building a prefix from nothing, which equals its
        // length.
        for (int i = 0; i <= n; d[i, 0] = i++) ;
        for (int j = 0; j <= m; d[0, j] = j++) ;
        for (int i = 1; i <= n; i++)
        {
            for (int j = 1; j <= m; j++)
            {
                // Each cell takes the cheapest of deleting, inserting, or keeping or substituting
                // a character, where cost is 0 when the characters match.
                int cost = (t[j - 1] == s[i - 1]) ? 0 : 1;
                d[i, j] = Math.Min(
                    Math.Min(d[i - 1, j] + 1, d[i, j - 1] + 1),
                    d[i - 1, j - 1] + cost);
            }
        }
        return d[n, m];
    }
    #endregion

    /// <summary>
    /// On each tick, asks the business object for the latest passages. Errors are logged, so the
    /// timer keeps running.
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
            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
        }
    }

    /// <summary>
    /// Fires the actuator by POSTing it as JSON to the web service. A null actuator sends nothing.
    /// A failed response or an exception is logged, not thrown.
    /// </summary>
    private void Acionar(PRT_AcionadorDTO pAcionador)
    {
        try
        {
            if (pAcionador != null)
            {
                // The key and the actuator code form the last path segments. The host comes from
                // UrlWS, so each call pings first.
                using var client = new RestClient("http://" + UrlWS + ":1610/Mobile/Acionar/YOUR_SERVICE_PASSWORD/" + chaveAcionador + "" + "/" + pAcionador.Codigo + "" + "/");
                var request = new RestRequest("", Method.Post);
                request.AddJsonBody(pAcionador);
                var response = client.Execute(request);
                // Logs the transport exception when there is one, otherwise the HTTP status code.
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
    /// Asks the web service to show the named logo on the given equipment with a GET request.
    /// </summary>
    private void TrocaLogo(string pCodigoEquipamento, string pLogo)
    {
        try
        {
            using var client = new RestClient("http://" + UrlWS + ":1610/Mobile/AlterarLogoControlID/YOUR_SERVICE_PASSWORD/" + pCodigoEquipamento + "" + "/" + pLogo + "" + "/");
            var request = new RestRequest();
            // The response is not checked. Exceptions only go to the console and are not logged,
            // so logo failures never interrupt a reading.
            var response = client.Execute(request);
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }

    /// <summary>
    /// Picks the web service host on every read. It pings the local host with a 3 ms timeout and
    /// uses it on success; otherwise, or when the ping throws, it uses the default host.
    /// </summary>
    private string UrlWS
    {
        get
        {
            var url = "203.0.113.10";
            try
            {
                using (Ping ping = new Ping())
                {
                    PingReply pingReply = ping.Send("192.168.0.210", 3);
                    if (pingReply.Status == IPStatus.Success)
                        url = "192.168.0.210";
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
            return url;
        }
    }
}

/*
 * Runs the Processador main window and a set of long-lived worker threads. The workers connect to
 * access-control devices, take JSON commands on TCP port 3000 and UDP ports 7650 and 7500, poll
 * Zabbix for open problems, and mail a daily equipment report. Load first asks the
 * PrincipalNegocios presenter to refresh clients and equipment, then starts each worker. Most
 * workers loop until formFechando is set and pause by calling Join on their own Thread field.
 * Started device connections are recorded in ListaConexoes so later passes skip them, and failures
 * reach the ALERTAS tab through RecebeExcecao.
 */
#region NAMESAPACES

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.DataAccess.Base;
using Rennerio.Framework.Anviz;
using Rennerio.Framework.ControlID.TerminalBiometrico;
using Rennerio.Framework.Util;
using Rennerio.Framework.Utils;
using Rennerio.Integracoes.ControlID;
using Rennerio.Integracoes.Hikvision;
using Rennerio.Integracoes.Intelbras;
using Rennerio.Negocios.V2.Processador.Movimentacoes;
using Rennerio.View.V2.PortariaVirtual.Movimentacoes;
using Rennerio.View.V2.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using Rennerio.WindowsForms.V2.Properties;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using static Rennerio.Framework.Anviz.TerminalBiometrico;

#endregion

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    /// <summary>
    /// Implements IPrincipalView and hands itself to PrincipalNegocios in the constructor. The
    /// ListaClientes and ListaEquipamentos setters refresh the bound grids and store the lists that
    /// the worker threads read on every pass.
    /// </summary>
    public class frmPrincipal : Form, IPrincipalView
    {
        #region ATRIBUTOS

        /// <summary>
        /// Presenter built in the constructor with this form as its view. Every worker reads
        /// settings from its Parametro and logs failures through its GravarLogErro, so all threads
        /// share this one object.
        /// </summary>
        private PrincipalNegocios _negocios;

        private static ManagementObjectSearcher searcher = new ManagementObjectSearcher();

        // declaração das classes a serem utilizadas para envio de e-mail
        private SmtpClient client = new SmtpClient("smtp.skymail.net.br", 587)
        {
            UseDefaultCredentials = false,
            EnableSsl = true,
            Credentials = new NetworkCredential("processador@mail.example", Environment.GetEnvironmentVariable("SMTP_PASSWORD"))
        };

        private ServiceController serviceTransfereBD = new ServiceController("ServiceTransfereBD");

        /// <summary>
        /// Kept in a field, not a local, so the callback handed to NETInit stays reachable for as
        /// long as the form lives.
        /// </summary>
        NetSDK.fDisConnect DvrDisconnect = null;

        /// <summary>
        /// Last list given to ListaClientes. The report and Zabbix workers read it from their own
        /// threads.
        /// </summary>
        List<Rennerio.Classes.PRT_ClienteDTO> _listaClientes;

        /// <summary>
        /// Codes of clients whose name carries "CANCELADO", rebuilt by the ListaClientes setter.
        /// The Control ID, HikVision and Intelbras facial workers leave out equipment of these
        /// clients.
        /// </summary>
        List<int> _listaClientesCancelados;

        /// <summary>
        /// Last list given to ListaEquipamentos. Each device worker filters it by TipoEquip at the
        /// start of every pass, so a refreshed list takes effect on that worker's next pass.
        /// </summary>
        private List<Equipamento> _listaEquipamentos;

        /// <summary>
        /// The single Virdi server connection, created by IniciaConexaoVirdiBiometrico and used by
        /// the "VIRDI" branch of ExecutaComando.
        /// </summary>
        private csConexaoVirdiTerminal ServerVirdi;

        public delegate void onRecebeExcecao(string pTexto);

        /// <summary>
        /// Set to OnRecebeExcecao in the constructor, before anything can raise an alert. Worker
        /// threads and socket callbacks call it to add a line to the ALERTAS tab.
        /// </summary>
        private onRecebeExcecao RecebeExcecao = null;


        /// <summary>
        /// One field per worker started in frmPrincipal_Load. A worker pauses by calling Join with
        /// a timeout on the thread it runs on. A thread cannot end while it waits for itself, so
        /// each such call blocks for the full timeout, like a sleep.
        /// </summary>
        private Thread tEmail = null;
        private Thread tLicensa = null;
        private Thread tIntegracaoTCP = null;
        private Thread tIntegracaoUDP = null;
        private Thread tLinearControladora = null;
        private Thread tLinearGuarita = null;
        private Thread tNucSemParar = null;
        private Thread tAnvizBiometrico = null;
        private Thread tControlID = null;
        private Thread tVirdiBiometrico = null;
        private Thread tZKTecoBiometrico = null;
        private Thread tIdemiaMorpho = null;
        private Thread tDVRs = null;
        private Thread tHikVisionFacial = null;
        private Thread tHiKIntelbrasFacial = null;
        private Thread tRonda = null;
        private Thread tSeriais = null;
        private Thread tSockets = null;
        private Thread tVisitas = null;
        private Thread tDespertador = null;
        private Thread tIntegracaoUtech = null;
        private Thread tIntegracaoAsterisk = null;
        private Thread tIntegracaoZabbix = null;
        private Thread tIntelbrasMIP = null;
        private Thread tGuaritaServidor = null;

        /// <summary>
        /// Listening socket of the TCP command channel. IntegracaoTCP binds it, and AcceptCallback
        /// re-arms it after each accepted connection.
        /// </summary>
        Socket serverSocket;
        /// <summary>
        /// Receive buffer used by every TCP connection. It holds 1024 * 10 = 10240 bytes, the most
        /// one command read can take.
        /// </summary>
        byte[] buffer = new byte[1024 * 10];

        /// <summary>
        /// serverUDP listens on port 7650 and auxUDP on port 7500. Both hand their datagrams to
        /// ExecutaComando in the same way.
        /// </summary>
        UdpClient serverUDP;
        UdpClient auxUDP;

        /// <summary>
        /// Registry of started connections. Device entries are matched by Codigo and Tipo, so each
        /// device is started only once. Built-in integrations use CodigoCliente -1 with fixed
        /// negative codes: Virdi -1, Asterisk -2, Utech -3. These keep them apart from device rows
        /// and let ExecutaComando find them. Entries are only ever added, never removed.
        /// </summary>
        List<AuxExecucao> ListaConexoes = new List<AuxExecucao>();

        /// <summary>
        /// Set by OnFormClosing. Each worker loop checks it only after its current pass and its
        /// wait have finished.
        /// </summary>
        private bool formFechando = false;

        #endregion

        #region METODOS E FUNÇÕES

        /// <summary>
        /// Order matters here. The designer controls are built first because RecebeExcecao writes
        /// to rtxtAlerta. RecebeExcecao is assigned before the NETInit call that reports through
        /// it.
        /// </summary>
        public frmPrincipal()
        {
            InitializeComponent();

            // The flag is static, so this turns off DevExpress threading-problem detection for
            // every data controller in the process, not just this form's grids.
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;

            _negocios = new PrincipalNegocios(this);

            RecebeExcecao = new onRecebeExcecao(OnRecebeExcecao);

            // The handler is wrapped once and stored in DvrDisconnect, and that same delegate
            // instance is the one NETInit receives.
            DvrDisconnect = new NetSDK.fDisConnect(EventDesconexaoDVR_Handle);

            try
            {
                // NETInit's bool only decides which alert line is written. An exception is logged
                // instead, and the form still opens either way.
                if (!NetSDK.NETClient.NETInit(DvrDisconnect, IntPtr.Zero)) RecebeExcecao(
                    "SDK DVR falha ao ser Inicializado!");

                else
                    RecebeExcecao(
                        "SDK DVR Inicializado com sucesso!");
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Entry point for alerts from any thread. Off the UI thread it uses Invoke, which blocks
        /// the caller until the line has been appended. Alerts from one thread therefore appear in
        /// the order they were raised.
        /// </summary>
        public void OnRecebeExcecao(string pTexto)
        {
            if (rtxtAlerta.InvokeRequired)
            {
                rtxtAlerta.Invoke(new MethodInvoker(() => { PopulaAlerta(pTexto); }));

            }
            else
                PopulaAlerta(pTexto);

        }

        /// <summary>
        /// Each alert becomes one line shaped like " • (dd-MM-yyyy HH:mm:ss) text". The caret is
        /// then moved to the end and scrolled into view so the newest line stays visible. Appending
        /// raises TextChanged, and that handler clears the box once it passes 500 lines.
        /// </summary>
        private void PopulaAlerta(string pTexto)
        {
            rtxtAlerta.AppendText($" • ({DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss")}) {pTexto + Environment.NewLine}");
            rtxtAlerta.SelectionStart = rtxtAlerta.TextLength;
            rtxtAlerta.ScrollToCaret();
        }

        /// <summary>
        /// The setter updates three things in order: the cancelled-client codes, the CLIENTES grid,
        /// and the items of repositoryItemCliente that label clients in the EQUIPAMENTOS grid. It
        /// enumerates the list and its NomeFantasia and RazaoSocial values, so a null list or name
        /// fails here.
        /// </summary>
        public List<PRT_ClienteDTO> ListaClientes
        {
            get => _listaClientes;
            set
            {
                _listaClientes = value;
                // The match is ordinal and case-sensitive on either name. A NomeFantasia of "ALFA
                // - CANCELADO" marks the client; "Alfa cancelado" does not.
                _listaClientesCancelados = _listaClientes.Where(w =>
                            w.NomeFantasia.Contains("CANCELADO") || w.RazaoSocial.Contains("CANCELADO"))
                        .Select(s => s.Codigo)
                        .ToList();
                // The binding source is cleared and rebound so the grid shows the new list, then
                // BestFitColumns sizes the columns to the new content.
                BSPRTClienteDTO.Clear();
                BSPRTClienteDTO.DataSource = value;
                gvClientes.BestFitColumns();


                // The items are rebuilt from scratch. Each one maps a client code to "Codigo -
                // NomeFantasia": code 12 with "ALFA" gives "12 - ALFA". colCliente shows that text
                // in place of the bare code.
                repositoryItemCliente.Items.Clear();
                repositoryItemCliente.Items.AddRange(value.Select(s =>
                                                                  {
                                                                      CheckedListBoxItem item =
                                                                          new CheckedListBoxItem
                                                                          {
                                                                              Value = s.Codigo,
                                                                              Description = $"{s.Codigo} - {s.NomeFantasia}"
                                                                          };
                                                                      return item;
                                                                  })
                        .ToArray());

            }
        }

        /// <summary>
        /// The setter rebinds only the EQUIPAMENTOS grid. Device workers read ListaEquipamentos
        /// again at the start of each pass, so they see the new list on their next pass.
        /// </summary>
        public List<Equipamento> ListaEquipamentos
        {
            get => _listaEquipamentos;
            set
            {
                _listaEquipamentos = value;
                BSEquipamento.Clear();
                BSEquipamento.DataSource = value;
                gvEquipamentos.BestFitColumns();
            }
        }

        /// <summary>
        /// ValidaProcessador runs first, before any worker that reads the client or equipment
        /// lists. Each worker then gets its own named thread. The field is assigned before Start
        /// because the worker calls Join on that field to pause.
        /// </summary>
        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            ValidaProcessador();
            // Thread names show up in debugger thread lists. Nothing else in this class reads
            // them.
            tEmail = new Thread(GerenciRelatorioaEmails);
            tEmail.Name = "RELATÓRIO VIA EMAIL";
            tEmail.Start();

            tIntegracaoTCP = new Thread(IntegracaoTCP);
            tIntegracaoTCP.Name = "INTEGRACAO TCP";
            tIntegracaoTCP.Start();

            tIntegracaoUDP = new Thread(IntegracaoUDP);
            tIntegracaoUDP.Name = "INTEGRACAO UDP";
            tIntegracaoUDP.Start();

            tLinearControladora = new Thread(IniciaConexaoLinearControladora);
            tLinearControladora.Name = "LINEAR - CONTROLADORAS";
            tLinearControladora.Start();

            tLinearGuarita = new Thread(IniciaConexaoLinearGuarita);
            tLinearGuarita.Name = "LINEAR - GUARITA";
            tLinearGuarita.Start();

            tNucSemParar = new Thread(IniciaConexaoNucSemParar);
            tNucSemParar.Name = "ACURA - SEM PARAR";
            tNucSemParar.Start();

            tAnvizBiometrico = new Thread(IniciaConexaoAnviz);
            tAnvizBiometrico.Name = "ANVIZ - BIOMETRICO";
            tAnvizBiometrico.Start();

            tControlID = new Thread(IniciaConexaoControlId);
            tControlID.Name = "CONTROL ID";
            tControlID.Start();

            tVirdiBiometrico = new Thread(IniciaConexaoVirdiBiometrico);
            tVirdiBiometrico.Name = "VIRDI - BIOMETRICO";
            tVirdiBiometrico.Start();

            tZKTecoBiometrico = new Thread(IniciaConexaoZKBiometrico);
            tZKTecoBiometrico.Name = "ZK - BIOMETRICO";
            tZKTecoBiometrico.Start();

            tHikVisionFacial = new Thread(IniciaConexaoHikVisionFacial);
            tHikVisionFacial.Name = "HIKVISION - FACIAL";
            tHikVisionFacial.Start();

            tHikVisionFacial = new Thread(IniciaConexaoIntelbrasFacial);
            tHikVisionFacial.Name = "INTELBRAS - FACIAL";
            tHikVisionFacial.Start();

            tIntelbrasMIP = new Thread(IniciaConexaoIntelbrasMIP);
            tIntelbrasMIP.Name = "INTELBRAS - MIP";
            tIntelbrasMIP.Start();

            tIdemiaMorpho = new Thread(IniciaConexaoIdemiaMorpho);
            tIdemiaMorpho.Name = "IDEMIA - MORPHO";
            tIdemiaMorpho.Start();

            tDVRs = new Thread(IniciaConexaoDVRs);
            tDVRs.Name = "INTELBRAS - DVR";
            tDVRs.Start();

            tIntegracaoUtech = new Thread(GerenciaIntegracaoUtech);
            tIntegracaoUtech.Name = "INTEGRAÇÃO - UTECH";
            tIntegracaoUtech.Start();

            tIntegracaoAsterisk = new Thread(GerenciaIntegracaoAsterisk);
            tIntegracaoAsterisk.Name = "INTEGRAÇÃO - ASTERISK";
            tIntegracaoAsterisk.Start();

            tIntegracaoZabbix = new Thread(GerenciaIntegracaoZabbix);
            tIntegracaoZabbix.Name = "INTEGRAÇÃO - ZABBIX";
            tIntegracaoZabbix.Start();


            tRonda = new Thread(GerenciaRonda);
            tRonda.Name = "GERENCIA - RONDA";
            tRonda.Start();

            tSeriais = new Thread(GerenciaSeriais);
            tSeriais.Name = "GERENCIA - SERIAIS";
            tSeriais.Start();

            tSockets = new Thread(GerenciaSocket);
            tSockets.Name = "GERENCIA - SOCKET'S";
            tSockets.Start();

            tDespertador = new Thread(GerenciaDespertador);
            tDespertador.Name = "GERENCIA - DESPERTADOR";
            tDespertador.Start();

            // Started last. This worker makes one listener call instead of looping.
            tGuaritaServidor = new Thread(IniciaServerGuarta);
            tGuaritaServidor.Name = "LINEAR - GUARITA SERVIDOR";
            tGuaritaServidor.Start();
        }

        private void IniciCentralDeAlarme()
        {
        }

        /// <summary>
        /// Asks the presenter to reload clients and equipment. It is called from Load and from each
        /// tmrValidaProcessador tick, both on the UI thread, so grid rebinding from these calls
        /// stays off the worker threads.
        /// </summary>
        private void ValidaProcessador()
        {
            _negocios.RetornaListaClientes();
            _negocios.RetornaListaEquipamentos();
        }

        private void GerenciaLicensa()
        {
            try
            {
                while (!formFechando)
                {
                    try
                    {
                        string[] licensa = carregaDadosArquivo();
                        if (licensa == null || Traduz(licensa[4]) == "Procurando")
                        {
                            tmrShowLicense.Start();
                            XtraMessageBox.Show(licensa == null? "Processador não validado!" : "Licenciamento ainda não validado!", "Atenção",
                                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            Process.GetCurrentProcess().Kill();
                            return;
                        }

                        string[] hardware = new string[]
                        {
                            findParameters("Win32_BaseBoard", "Product"),   //Placa Mãe
                            findParameters("Win32_BIOS", "Version"),        //Bios
                            findParameters("Win32_DiskDrive", "SerialNumber"),//HD
                            findParameters("Win32_Processor", "ProcessorId"),//Processador
                            findParameters("Win32_Processor", "SystemName"), //Nome do PC
                        };

                        string[] dados = new string[]
                        {
                            Traduz(licensa[0]),
                            Traduz(licensa[1]),
                            Traduz(licensa[2]),
                            Traduz(licensa[3]),
                            Traduz(licensa[4]),
                            Traduz(licensa[5]),
                            Traduz(licensa[6]),
                            Traduz(licensa[7]),
                            Traduz(licensa[8])
                        };

                        if (Traduz(licensa[4]) == hardware[0] &&
                            Traduz(licensa[5]) == hardware[1] &&
                            Traduz(licensa[6]) == hardware[3] &&
                            Traduz(licensa[7]) == hardware[4])
                        {
                            Licensa licensaDto = new Licensa();
                            licensaDto.nomeEmpresa = Traduz(licensa[0]);
                            licensaDto.tipoLicensa = Traduz(licensa[1]);

                            int qtdPAs = 100000;
                            int.TryParse(Traduz(licensa[2]), out qtdPAs);
                            licensaDto.qtdPAs = qtdPAs;

                            int qtdConta = 100000;
                            int.TryParse(Traduz(licensa[3]), out qtdConta);
                            licensaDto.qtdContas = qtdConta;

                            string serializaLicensa = JsonConvert.SerializeObject(licensaDto);
                            _negocios.Parametro.Licensa = serializaLicensa;

                            _negocios.GravarParametro();

                            List<ADM_MesaDTO> lstMesa = _negocios.RetornaListaMesas();

                            if (qtdConta > 0 && _listaClientes.Count > qtdConta)
                            {
                                using (EventLog eventLog = new EventLog("Application"))
                                {
                                    eventLog.Source = "RENNERIO PROCESSADOR";
                                    eventLog.WriteEntry(
                                                        "Excedeu o número de contas para esta Licença. Favor entrar em contato com o administrador!");
                                }

                                XtraMessageBox.Show(
                                                    "Excedeu o número de contas para esta Licença. Favor entrar em contato com o administrador!",
                                                    "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                Process.GetCurrentProcess().Kill();
                            }
                            else
                                Debug.Print($"Quantidade de Contas: {_listaClientes.Count}");

                            if (qtdPAs > 0 && lstMesa.Count > qtdPAs)
                            {
                                using (EventLog eventLog = new EventLog("Application"))
                                {
                                    eventLog.Source = "RENNERIO PROCESSADOR";
                                    eventLog.WriteEntry(
                                                        "Excedeu o número de PA's para esta Licença. Favor entrar em contato com o administrador!");
                                }

                                XtraMessageBox.Show(
                                                    "Excedeu o número de PA's para esta Licença. Favor entrar em contato com o administrador!)",
                                                    "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                Process.GetCurrentProcess().Kill();
                            }
                            else
                                Debug.Print($"Quantidade de P.A's: {lstMesa.Count}");
                        }
                        else
                        {
                            tmrShowLicense.Start();
                            XtraMessageBox.Show(
                                                "Problemas no licenciamento algum hardware foi adicionado ou removido (Pendrive, Hd, Processador e etc)",
                                                "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            Process.GetCurrentProcess().Kill();
                        }

                        _negocios.RetornaListaClientes();
                    }
                    catch (Exception ex)
                    {
                        Debug.Print(ex.Message);
                        _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                    }

                    tLicensa.Join(TimeSpan.FromHours(2));
                }
            }
            catch (Exception pEx)
            {
                XtraMessageBox.Show(pEx.Message, "Atenção",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private string[] carregaDadosArquivo()
        {
            string arquivo = @"C:\Users\rennerioLicense.bwd";
            if (System.IO.File.Exists(arquivo))
            {
                string[] dados = System.IO.File.ReadAllLines(arquivo);
                return dados;
            }
            else
                return null;
        }

        private string Traduz(string pString)
        {
            string ret = "";
            try
            {
                string[] entrada = pString.Split('&');
                int tamanho = entrada.Length - 2;
                List<byte> decriptografado = new List<byte>();
                for (int tam = tamanho; tam >= 0; tam--)
                {
                    decriptografado.Add(Convert.ToByte(entrada[tam]));
                }

                if (decriptografado != null)
                    ret = Base64Decode(new UTF8Encoding().GetString(decriptografado.ToArray()));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return ret;
        }

        private string Base64Decode(string pString)
        {
            byte[] data = Convert.FromBase64String(pString);
            return System.Text.Encoding.UTF8.GetString(data);
        }

        private static string findParameters(string key, string property)
        {
            string ret = "";

            if (searcher.Query == null) searcher.Query = new ObjectQuery("");

            searcher.Query.QueryString = "SELECT " + property + " FROM " + key;

            foreach (ManagementObject share in searcher.Get())
            {
                if (!ret.Equals(""))
                    ret += "-";

                ret += share.GetPropertyValue(property).ToString();
            }

            return ret;
        }

        /// <summary>
        /// Daily mail report. Each pass lists every client that has equipment and marks each device
        /// by how long ago its UltimoRecebimento was. It then sends the HTML through the client
        /// field and waits 24 hours. Any exception outside the per-device try, such as a failed
        /// send, is logged and ends this worker.
        /// </summary>
        private void GerenciRelatorioaEmails()
        {
            // The first report goes out about five minutes after start.
            tEmail.Join(TimeSpan.FromMinutes(5));
            try
            {
                while (!formFechando)
                {
                    StringBuilder sbConteudo = new StringBuilder();
                    // The cut-off is 25 hours before the pass begins. With a pass at 10:00, a
                    // device last heard at 09:30 the day before is still within it, and one last
                    // heard at 08:59 the day before is flagged.
                    DateTime calcHist = DateTime.Now.AddHours(-25);

                    #region CABECALHO

                    sbConteudo.AppendLine($"<h5>TOTAL DE CLIENTES CADASTRADOS: {ListaClientes.Count()}</h5>");
                    sbConteudo.AppendLine("<br/>");
                    sbConteudo.AppendLine("<br/>");
                    sbConteudo.AppendLine(
                                          $"<p style='color: Tomato;'> • Itens em vermelho significa que estão sem nos enviar qualquer sinal por mais de 24 horas. </p>");

                    #endregion


                    #region Equipamentos
                    foreach (var cliente in ListaClientes)
                    {

                        // Devices are matched to the client by CodigoCliente. Clients with no
                        // devices add nothing past the header.
                        List<Equipamento> equips = ListaEquipamentos.Where(w => w.CodigoCliente == cliente.Codigo).ToList();


                        if (equips != null && equips.Count > 0)
                        {
                            sbConteudo.AppendLine("<br/>");
                            sbConteudo.AppendLine($"<h6><b>RESUMO ({cliente.Codigo}) {cliente.NomeFantasia}</b></h6>");
                            sbConteudo.AppendLine("<br/>");
                            foreach (Equipamento equipamento in equips)
                            {
                                try
                                {
                                    DateTime ultimorecebimento = DateTime.MinValue;
                                    // Only the listed TipoEquip values have a known DTO to read
                                    // UltimoRecebimento from. Any other type keeps
                                    // DateTime.MinValue, which is never after the cut-off, so it
                                    // is always flagged. An Item of the wrong DTO type throws
                                    // InvalidCastException; the per-device catch logs it and that
                                    // device gets no line.
                                    switch (equipamento.TipoEquip)
                                    {
                                        case "LINEAR - Ethernet I & II":
                                            ultimorecebimento = ((PRO_PlacaDTO) equipamento.Item).UltimoRecebimento;
                                            break;
                                        case "LINEAR - Modulo Guarita":
                                            ultimorecebimento = ((PRO_ModuloGuaritaDTO) equipamento.Item).UltimoRecebimento;
                                            break;
                                        case "ANVIZ - Terminal Biométrico":
                                            ultimorecebimento = ((PRO_TerminalBiometricoDTO) equipamento.Item).UltimoRecebimento;
                                            break;
                                        case "CONTROL ID - Terminal Biométrico":
                                            ultimorecebimento = ((PRO_TerminalBiometricoDTO) equipamento.Item).UltimoRecebimento;
                                            break;
                                        case "VIRDI - Terminal Biométrico":
                                            ultimorecebimento = ((PRO_TerminalBiometricoDTO) equipamento.Item).UltimoRecebimento;
                                            break;
                                        case "ZK - Terminal Biométrico":
                                            ultimorecebimento = ((PRO_TerminalBiometricoDTO) equipamento.Item).UltimoRecebimento;
                                            break;
                                        case "HIKVISION - Facial":
                                            ultimorecebimento = ((PRO_Hikvision_FacialDTO) equipamento.Item).UltimoRecebimento;
                                            break;
                                        case "INTELBRAS - DVR":
                                            ultimorecebimento = ((PRT_DVRDTO) equipamento.Item).UltimoRecebimento;
                                            break;
                                        default:
                                            break;
                                    }


                                    // The check is strictly later than the cut-off. A time equal
                                    // to it counts as late and gets the red line with the last
                                    // time shown.
                                    if (ultimorecebimento > calcHist)
                                        sbConteudo.AppendLine(
                                                              $"<i>{equipamento.TipoEquip} - {equipamento.DescricaoEquip} ({equipamento.CodigoEquip})</i>");
                                    else
                                        sbConteudo.AppendLine(
                                                              $"<i style='color: Tomato;'>{equipamento.TipoEquip} - {equipamento.DescricaoEquip} ({equipamento.CodigoEquip}) [{ultimorecebimento.ToString("dd/MM/yyyy HH:mm:ss")}] REQUER ATENÇÃO!!!</i>");

                                    sbConteudo.AppendLine("<br/>");
                                }
                                catch (Exception ex)
                                {
                                    Debug.Print(ex.Message);
                                    _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                                }

                            }
                        }


                    }

                    #endregion

                    if (sbConteudo.ToString().Length > 0)
                    {
                        // IsBodyHtml is set because the body is built from HTML tags. The message
                        // goes through the SmtpClient held in the client field.
                        System.Net.Mail.MailMessage mensagem = new System.Net.Mail.MailMessage(
                            "processador@mail.example",
                            "relatorio@mail.example",
                            "Relatório do Processador", sbConteudo.ToString());
                        mensagem.Bcc.Add("copia@mail.example");
                        mensagem.IsBodyHtml = true;
                        this.client.Send(mensagem);
                    }

                    // The next report is due 24 hours after this one was sent, so each pass's own
                    // running time adds to the interval.
                    tEmail.Join(TimeSpan.FromHours(24));
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Binds a TCP listener on port 3000 with a backlog of 100 and starts the first
        /// asynchronous accept. The method then returns and its thread ends; all further work
        /// happens on callback threads. A bind failure, such as the port already being in use,
        /// raises an alert and leaves the TCP channel off.
        /// </summary>
        private void IntegracaoTCP()
        {
            try
            {
                serverSocket = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream,
                                                             ProtocolType.Tcp);
                serverSocket.Blocking = false;
                // IPAddress.Any accepts connections on every local IPv4 interface.
                serverSocket.Bind(new IPEndPoint(IPAddress.Any, 3000));
                serverSocket.Listen(100);
                serverSocket.BeginAccept(new AsyncCallback(AcceptCallback), null);
            }
            catch (Exception ex)
            {
                RecebeExcecao("Integracao TCP necessita de atenção");
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Finishes one accept, starts a single receive for that client into buffer, and re-arms
        /// BeginAccept for the next client. If the receive cannot start, the client socket is
        /// closed and the exception rethrown to the outer catch.
        /// </summary>
        private void AcceptCallback(IAsyncResult result)
        {
            try
            {
                Socket client = (Socket)serverSocket.EndAccept(result);
                try
                {
                    client.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, new AsyncCallback(ReceiveCallback),
                                        client);
                }
                catch
                {
                    client.Close();
                    throw;
                }
                // Re-arming only after the receive has started keeps accepts one at a time.
                serverSocket.BeginAccept(new AsyncCallback(AcceptCallback), null);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                try
                {
                    // The accept is re-armed here too; otherwise one failed connection would stop
                    // every later accept.
                    serverSocket.BeginAccept(new AsyncCallback(AcceptCallback), null);
                }
                catch (Exception exAccept)
                {
                    Console.WriteLine(exAccept.ToString());
                }
            }
        }

        /// <summary>
        /// Handles the only read made per connection. The received bytes are decoded as UTF-8 JSON
        /// into a ComandoProcessador and executed. No reply is sent and no further read is started,
        /// so one connection carries one command. A zero-byte read, which means the peer closed,
        /// does nothing.
        /// </summary>
        private void ReceiveCallback(IAsyncResult result)
        {
            Socket client = null;

            try
            {
                client = (Socket)result.AsyncState;
                if (client.Connected)
                {
                    int received = client.EndReceive(result);
                    if (received > 0)
                    {
                        // Only the received bytes are copied. Deserializing the whole buffer would
                        // pick up bytes left over from an earlier, longer message.
                        byte[] data = new byte[received];
                        Buffer.BlockCopy(buffer, 0, data, 0, data.Length);

                        ComandoProcessador pComando =
                            JsonConvert.DeserializeObject<ComandoProcessador>(Encoding.UTF8.GetString(data));

                        // Called without an endpoint, so a "DEFAULT" command that arrives over TCP
                        // gets no reply.
                        ExecutaComando(pComando);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Opens two UDP listeners and starts one receive on each. Each callback then re-arms its
        /// own receive.
        /// </summary>
        private void IntegracaoUDP()
        {
            try
            {
                serverUDP = new System.Net.Sockets.UdpClient(7650);

                serverUDP.BeginReceive(new AsyncCallback(ReceiveCallbackUDP), serverUDP);

                // Port 7500 is opened only after port 7650 succeeds, because both share this try.
                auxUDP = new System.Net.Sockets.UdpClient(7500);
                auxUDP.BeginReceive(new AsyncCallback(ReceiveCallbackUDPAux), auxUDP);
            }
            catch (Exception ex)
            {
                RecebeExcecao("Integracao UDP necessita de atenção");
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Each datagram is one JSON command. The sender's endpoint is passed on so a "DEFAULT"
        /// command can be answered. An empty datagram is skipped, and invalid JSON is logged.
        /// </summary>
        private void ReceiveCallbackUDP(IAsyncResult result)
        {
            UdpClient c = (UdpClient)result.AsyncState;

            try
            {
                // This initial endpoint is overwritten by EndReceive with the sender's address and
                // port.
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Any, 0);
                byte[] recvBuffer = c.EndReceive(result, ref remoteEP);

                if (recvBuffer.Length > 0)
                {

                    ComandoProcessador pComando =
                        JsonConvert.DeserializeObject<ComandoProcessador>(Encoding.UTF8.GetString(recvBuffer));

                    ExecutaComando(pComando, null, null, remoteEP);
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }

            // Re-armed after the try, so a bad datagram never stops this listener from receiving.
            c.BeginReceive(new AsyncCallback(ReceiveCallbackUDP), c);
        }


        /// <summary>
        /// Same handling as ReceiveCallbackUDP for the port 7500 listener. It re-arms with its own
        /// callback, so each listener keeps its own callback.
        /// </summary>
        private void ReceiveCallbackUDPAux(IAsyncResult result)
        {
            UdpClient c = (UdpClient)result.AsyncState;

            try
            {
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Any, 0);
                byte[] recvBuffer = c.EndReceive(result, ref remoteEP);

                if (recvBuffer.Length > 0)
                {

                    ComandoProcessador pComando =
                        JsonConvert.DeserializeObject<ComandoProcessador>(Encoding.UTF8.GetString(recvBuffer));

                    ExecutaComando(pComando, null, null, remoteEP);
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }

            c.BeginReceive(new AsyncCallback(ReceiveCallbackUDPAux), c);
        }

        

        /// <summary>
        /// Runs each command on a new thread so the socket callbacks return at once; a null command
        /// is ignored. Dispatch is first on Equipamento and, for "VIRDI", on Comando. Any other
        /// value does nothing. The outer catch covers only creating and starting that thread;
        /// errors inside it go to the inner catch.
        /// </summary>
        private void ExecutaComando(ComandoProcessador pComando, Socket pTCP = null, UdpClient pUDP = null,
                                    IPEndPoint pIPEndPoint = null)
        {
            try
            {
                if (pComando != null)
                {
                    // Every field the thread needs is captured from the parameters, so the socket
                    // callback can return before the command runs.
                    new Thread(t =>
                               {
                                   try
                                   {

                                       switch (pComando.Equipamento)
                                       {
                                           case "VIRDI":
                                               switch (pComando.Comando)
                                               {
                                                   // ACIONAR RELE is skipped while ServerVirdi is null.
                                                   // Otherwise it converts CodigoEquipamento with
                                                   // Convert.ToInt32, so a non-numeric code throws into
                                                   // the thread's catch.
                                                   case "ACIONAR RELE":
                                                       if (ServerVirdi != null)
                                                           ServerVirdi.OpenDoor(Convert.ToInt32(pComando.CodigoEquipamento));

                                                       break;
                                                   // COLETA runs on one more thread, so the command
                                                   // thread ends without waiting for the collection to
                                                   // finish.
                                                   case "COLETA":
                                                       try
                                                       {
                                                           new Thread(() => { ServerVirdi.Coleta(pComando.CodigoEquipamento); }).Start();
                                                       }
                                                       catch (Exception ex)
                                                       {
                                                           Debug.Print(ex.Message);
                                                           _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                                                       }
                                                       break;
                                                   // ADD USER carries the person as JSON in Parametro1.
                                                   // DEL USER carries a numeric user id there,
                                                   // converted with Convert.ToInt32.
                                                   case "ADD USER":

                                                       PRT_PessoaDTO pessoa =
                                                           JsonConvert.DeserializeObject<PRT_PessoaDTO>(
                                                                                                        pComando.Parametro1);

                                                       ServerVirdi.AddUserToTerminal(pComando.CodigoEquipamento,
                                                                                     pessoa);

                                                       break;
                                                   // DEL USER, DEL ALL and OPEN DOOR pass
                                                   // CodigoEquipamento to the server as it arrived.
                                                   case "DEL USER":
                                                       ServerVirdi.DeletaUsuario(pComando.CodigoEquipamento,
                                                                                 Convert.ToInt32(pComando.Parametro1));
                                                       break;
                                                   case "DEL ALL":
                                                       ServerVirdi.DeletaTodosUsuario(pComando.CodigoEquipamento);
                                                       break;
                                                   case "OPEN DOOR":
                                                       ServerVirdi.OpenDoor(pComando.CodigoEquipamento);
                                                       break;
                                               }

                                               break;

                                           // TELEFONE MESA dials through whichever PABX
                                           // integrations are enabled in Parametro. Each has its
                                           // own try, so a failure in one still lets the other
                                           // dial. Both receive Parametro2 first and Parametro1
                                           // second.
                                           case "TELEFONE MESA":
                                               try
                                               {
                                                   if (_negocios.Parametro.UtilizaIntegracaoLigacaoAsterisk)
                                                   {
                                                       // The Asterisk connection is the ListaConexoes entry
                                                       // with CodigoCliente -1 and Codigo -2, added by
                                                       // GerenciaIntegracaoAsterisk. With no such entry,
                                                       // nothing is dialled.
                                                       var item = ListaConexoes.Where(w =>
                                                                   w.CodigoCliente == -1 && w.Codigo == -2)
                                                               .FirstOrDefault();
                                                       if (item != null)
                                                       {
                                                           ((csConexaoPABXAsterisk)item.Conexao).CreateNewDial(pComando.Parametro2, pComando.Parametro1);
                                                       }
                                                   }

                                               }
                                               catch (Exception ex)
                                               {
                                                   Debug.Print(ex.Message);
                                                   _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                                               }

                                               try
                                               {
                                                   if (_negocios.Parametro.UtilizaIntegracaoLigacaoUtech)
                                                   {
                                                       // Utech is found the same way under Codigo -3, the
                                                       // entry added by GerenciaIntegracaoUtech.
                                                       var itemUtech = ListaConexoes.Where(w =>
                                                                   w.CodigoCliente == -1 && w.Codigo == -3)
                                                               .FirstOrDefault();
                                                       if (itemUtech != null)
                                                       {
                                                           ((csConexaoPABXUtech)itemUtech.Conexao).RealizarLigacao(pComando.Parametro2, pComando.Parametro1);
                                                       }
                                                   }
                                               }
                                               catch (Exception ex)
                                               {
                                                   Debug.Print(ex.Message);
                                                   _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                                               }


                                               break;

                                           // DEFAULT answers only commands that came by UDP. It
                                           // serializes Rennerio.DataAccess.Base.Util.Banco as
                                           // JSON and sends it as one datagram to the sender's
                                           // address on port 7555, whatever port the command came
                                           // from.
                                           case "DEFAULT":
                                               if (pIPEndPoint != null)
                                               {
                                                   using (UdpClient send = new UdpClient())
                                                   {
                                                       var dados = JsonConvert.SerializeObject(Rennerio.DataAccess.Base.Util.Banco);
                                                       var envia = Encoding.UTF8.GetBytes(dados);
                                                       send.Send(envia, envia.Count(), pIPEndPoint.Address.ToString(),
                                                                 7555);
                                                   }
                                               }

                                               break;

                                           default:
                                               break;
                                       }

                                   }
                                   catch (Exception ex)
                                   {
                                       Debug.Print(ex.Message);
                                       _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                                   }

                               }).Start();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Starts a connection for each "LINEAR - Ethernet I &amp; II" device that is not yet in
        /// ListaConexoes. Each new device gets an AuxExecucao whose thread builds
        /// csConexaoLinearEthernet2 and calls Inicializa. A device removed from the equipment list
        /// keeps its entry and its connection.
        /// </summary>
        private void IniciaConexaoLinearControladora()
        {
            try
            {

                // The first pass comes one minute after start.
                tLinearControladora.Join(TimeSpan.FromMinutes(1));

                while (!formFechando)
                {
                    List<Equipamento> ListaLinear =
                        ListaEquipamentos.Where(w => w.TipoEquip == "LINEAR - Ethernet I & II").ToList();

                    #region Linear Control

                    foreach (Equipamento item in ListaLinear)
                    {
                        try
                        {
                            // The match is on Codigo and Tipo together, so the same code under
                            // another equipment type counts as a different device.
                            AuxExecucao conexao = ListaConexoes.Where(w => w.Codigo == item.CodigoEquip && w.Tipo == item.TipoEquip).FirstOrDefault();
                            if (conexao == null)
                            {

                                AuxExecucao auxExecucao = new AuxExecucao
                                {
                                    Tipo = item.TipoEquip,
                                    Codigo = item.CodigoEquip,
                                    CodigoCliente = item.CodigoCliente,
                                    Objeto = item.Item
                                };
                                // Conexao is assigned on the new thread. For a short time after
                                // Add, the entry exists with a null Conexao.
                                auxExecucao.ThreadObjeto = new Thread(t =>
                                {
                                    auxExecucao.Conexao = new csConexaoLinearEthernet2
                                    {
                                        PlacaEthernet = item.Item as PRO_PlacaDTO
                                    };

                                    ((csConexaoLinearEthernet2)auxExecucao.Conexao).Inicializa();
                                });
                                auxExecucao.ThreadObjeto.Start();
                                // The entry is listed right after Start, so the next pass skips
                                // the device even while Inicializa is still running.
                                ListaConexoes.Add(auxExecucao);
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                        }
                    }

                    #endregion

                    // Five minutes between passes.
                    tLinearControladora.Join(TimeSpan.FromMinutes(5));
                }
            }
            catch (Exception ex)
            {
                RecebeExcecao("Conexao Linear Placa necessita de atenção");
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Keeps one csConexaoLinearModuloOficial for each module that RetornaListaLinearGuarita
        /// returns with ModoClient false. Unlike the other device workers, it reads its list from
        /// the presenter, tracks connections in local lists instead of ListaConexoes, and logs
        /// per-module failures to the Windows Application event log instead of the alert tab.
        /// </summary>
        private void IniciaConexaoLinearGuarita()
        {
            try
            {
                System.Diagnostics.EventLog eventLog1 = new System.Diagnostics.EventLog();

                // Registering an event source needs administrative rights on Windows. If it fails
                // here, the whole worker stops through the outer catch.
                if (!System.Diagnostics.EventLog.SourceExists("csConexaoLinearModuloOficial"))
                    System.Diagnostics.EventLog.CreateEventSource("csConexaoLinearModuloOficial", "Application");

                eventLog1.Source = "csConexaoLinearModuloOficial";
                eventLog1.Log = "Application";


                // listaGuaritaIterada holds the module list from the previous pass, and
                // conexaoGuaritas holds the connections this worker started. Both live only as
                // long as this thread.
                List<PRO_ModuloGuaritaDTO> listaGuaritaIterada = new List<PRO_ModuloGuaritaDTO>();
                List<csConexaoLinearModuloOficial> conexaoGuaritas = new List<csConexaoLinearModuloOficial>();

                Thread currentThread = Thread.CurrentThread;

                while (!formFechando)
                {
                    #region Linear Module Guarita Oficial K5000

                    List<PRO_ModuloGuaritaDTO> listaModulos = _negocios.RetornaListaLinearGuarita().Where(w => !w.ModoClient).ToList();
                    // Skipped on the first pass, when there is no earlier list to compare with.
                    if (!(listaGuaritaIterada == null || listaGuaritaIterada.Count == 0))
                    {
                        // Except compares with the DTOs' Equals. If the last pass had {A, B} and
                        // this one has {B, C}, the result is {A}; A's connection is found by
                        // Codigo, removed and disposed.
                        List<PRO_ModuloGuaritaDTO> listaDiferenca = listaGuaritaIterada.Except(listaModulos).ToList();
                        if (listaDiferenca != null && listaDiferenca.Count > 0)
                        {
                            foreach (PRO_ModuloGuaritaDTO pmd in listaDiferenca)
                            {
                                try
                                {
                                    csConexaoLinearModuloOficial auxModulo = conexaoGuaritas.FirstOrDefault(f => f.moduloGuaritaDTO.Codigo == pmd.Codigo);
                                    if (auxModulo != null)
                                    {
                                        conexaoGuaritas.Remove(auxModulo);
                                        auxModulo.Dispose();
                                    }

                                }
                                catch (Exception ex)
                                {
                                    eventLog1.WriteEntry($"Removido Modulo {pmd.Codigo} Error: {ex.Message}", EventLogEntryType.Warning);
                                }
                            }
                        }

                    }

                    foreach (PRO_ModuloGuaritaDTO modulo in listaModulos)
                    {
                        // A module is started when no tracked connection holds an equal DTO. In
                        // the example above, C is started, and B is left running if its DTO equals
                        // the earlier one.
                        if (!conexaoGuaritas.Exists(p => p.moduloGuaritaDTO.Equals(modulo)))
                        {
                            try
                            {
                                // The connection is added before Start, so a module whose Start
                                // throws still counts as started on later passes while its DTO
                                // stays equal.
                                csConexaoLinearModuloOficial cmo = new csConexaoLinearModuloOficial(modulo, eventLog1);
                                conexaoGuaritas.Add(cmo);
                                cmo.Start(eventLog1);
                            }
                            catch (Exception ex)
                            {
                                eventLog1.WriteEntry(
                                                     $"Start Modulo {modulo.Codigo} Error: {ex.Message}",
                                                     EventLogEntryType.Warning);
                            }
                        }
                    }

                    // Kept for the next pass's comparison.
                    listaGuaritaIterada = listaModulos;

                    #endregion

                    // Ten minutes between passes. There is no initial delay, so modules start as
                    // soon as the worker runs.
                    tLinearGuarita.Join(TimeSpan.FromMinutes(10));
                }
            }
            catch (Exception ex)
            {
                RecebeExcecao("Conexao Linear Guarita necessita de atenção");
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Same start-once pattern as IniciaConexaoLinearControladora, for "INTELBRAS - Remote/MIP"
        /// devices. It has no initial delay and waits five minutes between passes. Each connection
        /// is a csConexaoIntelbrasMIP started with IniciarConexao on its own thread.
        /// </summary>
        private void IniciaConexaoIntelbrasMIP()
        {
            try
            {
                while (!formFechando)
                {
                    List<Equipamento> ListaMip =
                        ListaEquipamentos.Where(w => w.TipoEquip == "INTELBRAS - Remote/MIP").ToList();

                    #region Menssage IP Intelbras

                    foreach (Equipamento item in ListaMip)
                    {
                        try
                        {
                            AuxExecucao conexao = ListaConexoes.Where(w =>
                                    w.Codigo == item.CodigoEquip && w.Tipo == item.TipoEquip).FirstOrDefault();
                            if (conexao == null)
                            {

                                AuxExecucao auxExecucao = new AuxExecucao
                                {
                                    Tipo = item.TipoEquip,
                                    Codigo = item.CodigoEquip,
                                    CodigoCliente = item.CodigoCliente,
                                    Objeto = item.Item
                                };
                                auxExecucao.ThreadObjeto = new Thread(t =>
                                {
                                    auxExecucao.Conexao = new csConexaoIntelbrasMIP
                                    {
                                        MIP = item.Item as PRO_Int_Remote_MipDTO
                                    };

                                    ((csConexaoIntelbrasMIP)auxExecucao.Conexao).IniciarConexao();
                                });
                                auxExecucao.ThreadObjeto.Start();
                                ListaConexoes.Add(auxExecucao);
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                        }
                    }

                    #endregion

                    tIntelbrasMIP.Join(TimeSpan.FromMinutes(5));
                }
            }
            catch (Exception ex)
            {
                RecebeExcecao("Conexao Linear Guarita necessita de atenção");
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Starts the csConexaoLinearModuloServerOther listener once on this thread. An exception
        /// raises an alert and ends the worker.
        /// </summary>
        private void IniciaServerGuarta()
        {
            try
            {
                csConexaoLinearModuloServerOther serverGuarita = new csConexaoLinearModuloServerOther();
                serverGuarita.startListener();
            }
            catch (Exception ex)
            {
                RecebeExcecao("Conexao Server Linear Guarita necessita de atenção");
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Start-once pattern for "ACURA - SEM PARAR" devices. The first pass comes after two
        /// minutes and later passes come hourly. Each new device gets a csConexaoSemPararNuc
        /// started with Inicializa on its own thread.
        /// </summary>
        private void IniciaConexaoNucSemParar()
        {
            try
            {
                tNucSemParar.Join(TimeSpan.FromMinutes(2));
                while (!formFechando)
                {
                    List<Equipamento> listaNUCSemParar =
                        ListaEquipamentos.Where(w => w.TipoEquip == "ACURA - SEM PARAR").ToList();

                    #region NUCSemParar

                    foreach (Equipamento item in listaNUCSemParar)
                    {
                        try
                        {
                            AuxExecucao conexao = ListaConexoes.Where(w =>
                                    w.Codigo == item.CodigoEquip && w.Tipo == item.TipoEquip).FirstOrDefault();
                            if (conexao == null)
                            {

                                AuxExecucao auxExecucao = new AuxExecucao
                                {
                                    Tipo = item.TipoEquip,
                                    Codigo = item.CodigoEquip,
                                    CodigoCliente = item.CodigoCliente,
                                    Objeto = item.Item
                                };
                                auxExecucao.ThreadObjeto = new Thread(t =>
                                {
                                    auxExecucao.Conexao = new csConexaoSemPararNuc
                                    {
                                        Nuc = item.Item as PRO_NUCSemPararDTO
                                    };

                                    ((csConexaoSemPararNuc)auxExecucao.Conexao).Inicializa();
                                });
                                auxExecucao.ThreadObjeto.Start();
                                ListaConexoes.Add(auxExecucao);
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                        }
                    }

                    #endregion

                    tNucSemParar.Join(TimeSpan.FromHours(1));
                }
            }
            catch (Exception ex)
            {
                RecebeExcecao("Conexao Nuc SemParar necessita de atenção");
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Visits each Anviz terminal through the TerminalBiometrico API: register by IP and port,
        /// refresh UltimoRecebimento, set the device clock to local time, then unregister and
        /// disconnect. Every call passes 0 as its first argument, and each terminal is unregistered
        /// before the next is registered. The first pass comes after one minute.
        /// </summary>
        private void IniciaConexaoAnviz()
        {
            try
            {
                tAnvizBiometrico.Join(TimeSpan.FromMinutes(1));
                // This variable holds the result of whichever API call ran last; every later call
                // reuses it.
                var CKT_ChangeConnectionMode = Rennerio.Framework.Anviz.TerminalBiometrico.CKT_ChangeConnectionMode(0);

                while (!formFechando)
                {
                    // The filter uses Contains, not equality, so any TipoEquip with "ANVIZ" in it
                    // is included. Each such Item must be a PRO_TerminalBiometricoDTO, or the cast
                    // throws into the per-device catch.
                    List<Equipamento> listaTerminalBiometricoAnviz =
                        ListaEquipamentos.Where(w => w.TipoEquip.Contains("ANVIZ")).ToList();

                    #region ANVIZ - Terminal Biometrico

                    foreach (Equipamento ite in listaTerminalBiometricoAnviz)
                    {
                        try
                        {
                            PRO_TerminalBiometricoDTO item = (PRO_TerminalBiometricoDTO)ite.Item;
                            CKT_ChangeConnectionMode = CKT_RegisterNetWithPort(0,
                                                                               Convert.ToInt32(item.Porta),
                                                                               item.HostIP);
                            // A result of 0 from registration takes the fallback path. A plain TCP
                            // connect to the same IP and port still counts as a sign of life and
                            // refreshes UltimoRecebimento.
                            if (CKT_ChangeConnectionMode == 0)
                            {
                                if (PingHostPort(item.HostIP, Convert.ToInt32(item.Porta)))
                                    _negocios.AtualizaTerminalBiometricoUltimoRecebimento(item.Codigo, DateTime.Now);
                                else
                                    Debug.Print(
                                                $"ANVIZ NÃO CONECTOU: {item.Descricao}, {item.CodigoCliente} - {item.Codigo}");
                            }
                            else
                            {
                                // Any other result counts as connected. The device number is set
                                // to the equipment Codigo, UltimoRecebimento is refreshed, and the
                                // clock is synchronised.
                                CKT_ChangeConnectionMode = CKT_ModifyDeviceSno(0, item.Codigo);
                                DateTime dataatual = DateTime.Now;
                                Debug.Print(
                                            $"ANVIZ CONECTOU: {item.Descricao}, {item.CodigoCliente} - {item.Codigo}");
                                _negocios.AtualizaTerminalBiometricoUltimoRecebimento(item.Codigo, DateTime.Now);

                                DATETIMEINFO pDateTime = new DATETIMEINFO();
                                CKT_ChangeConnectionMode = CKT_GetDeviceClock(0, ref pDateTime);
                                // Only when the clock read returns 1 is the struct overwritten and
                                // written back. It takes the time captured before the read, so a
                                // slow read does not change the time that gets written.
                                if (CKT_ChangeConnectionMode == 1)
                                {
                                    pDateTime.Day = Convert.ToByte(dataatual.Day);
                                    pDateTime.Month = Convert.ToByte(dataatual.Month);
                                    pDateTime.Year = Convert.ToUInt16(dataatual.Year);
                                    pDateTime.Hour = Convert.ToByte(dataatual.Hour);
                                    pDateTime.Minute = Convert.ToByte(dataatual.Minute);
                                    pDateTime.Second = Convert.ToByte(dataatual.Second);

                                    CKT_ChangeConnectionMode = CKT_SetDeviceClock(0, ref pDateTime);
                                }
                            }

                            // Unregister and disconnect run on both paths, so the next terminal
                            // starts with nothing registered.
                            CKT_UnregisterSnoNet(0);
                            CKT_Disconnect();

                            // Three seconds between terminals, on top of the 12-hour wait between
                            // whole passes.
                            tAnvizBiometrico.Join(TimeSpan.FromSeconds(3));

                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                        }
                    }

                    #endregion

                    // Twelve hours between passes.
                    tAnvizBiometrico.Join(TimeSpan.FromHours(12));
                }
            }
            catch (Exception ex)
            {
                RecebeExcecao("Conexao Anviz necessita de atenção");
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Reachability probe. The TcpClient constructor connects at once, and the client is
        /// disposed right away. Any failure returns false: a bad host name, a refused connection or
        /// a timeout.
        /// </summary>
        private bool PingHostPort(string hostUri, int portNumber)
        {
            try
            {
                using (var client = new TcpClient(hostUri, portNumber))
                    return true;
            }
            catch
            {
                return false;
            }
        }

        private string RetornaTokenControlID(string pHost, string pUsuario, string pSenha)
        {
            try
            {
                UtilControlID.Login lg = new UtilControlID.Login();
                lg.login = pUsuario;
                lg.password = pSenha;

                var resposta =
                    Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.RetornaWSControlID(pHost + "login.fcgi",
                                                                                                     Method.Post, lg, 1500);

                if (resposta.StatusCode == HttpStatusCode.OK)
                {
                    UtilControlID.Session sessao = JsonConvert.DeserializeObject<UtilControlID.Session>(resposta.Content);
                    return $"session={sessao.session}";
                }


            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }

            return null;
        }

        private string RetornaDeviceIDControlID(string pHost, string pToken)
        {
            try
            {
                var resposta =
                    Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.RetornaWSControlID(
                                                                                                    $"{pHost}{"load_objects.fcgi"}{"?"}{pToken}",
                                                                                                    Method.Post,
                                                                                                    JsonConvert
                                                                                                        .SerializeObject(
                                                                                                                         new UtilControlID.Objeto
                                                                                                                             ("devices")));

                if (resposta.StatusCode == HttpStatusCode.OK)
                {
                    UtilControlID.Devices devices = JsonConvert.DeserializeObject<UtilControlID.Devices>(resposta.Content);
                    if (devices != null && devices.devices.Count > 0)
                    {
                        long idDevice = devices.devices.FirstOrDefault().id;
                        return idDevice.ToString();
                    }

                }


            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }

            return null;
        }

        private bool SetConfiguracaoControlIDServidor(string pHost, string pToken)
        {
            try
            {
                var chat = new
                {
                    general = new
                    {
                        batt_timeout = "5000",
                        ip_server = (pHost.Contains("o") || pHost.Contains("org")) ? _negocios.Parametro.HostDDNS : _negocios.Parametro.HostServidor,
                        port_server = _negocios.Parametro.PortaServidorWebAPI
                    }
                };

                var resposta =
                    Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.RetornaWSControlID(
                                                                                                    $"{pHost}{"set_configuration.fcgi"}{"?"}{pToken}",
                                                                                                    Method.Post,
                                                                                                    JsonConvert.SerializeObject(chat));

                return (resposta.StatusCode == HttpStatusCode.OK ? true : false);

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }

            return false;
        }

        private bool SetDataHoraControlID(string pHost, string pToken)
        {
            try
            {
                DateTime agora = DateTime.Now;
                var data = new
                {
                    day = agora.Day,
                    month = agora.Month,
                    year = agora.Year,
                    hour = agora.Hour,
                    minute = agora.Minute,
                    second = agora.Second
                };

                var resposta =
                    Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.RetornaWSControlID(
                                                                                                    $"{pHost}{"set_system_time.fcgi"}{"?"}{pToken}",
                                                                                                    Method.Post,
                                                                                                    JsonConvert.SerializeObject(data));

                return (resposta.StatusCode == HttpStatusCode.OK ? true : false);

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }

            return false;
        }

        private bool SetLogoControlID(string pHost, string pToken, PRT_ImagemDTO pImagem)
        {
            try
            {
                var client = new RestClient($"{pHost}{"logo_change.fcgi" + pToken}");
                var request = new RestRequest("", Method.Post);

                request.AddParameter("application/octet-stream", pImagem.Imagem, ParameterType.RequestBody);

                var response = client.Execute(request);

                return (response.StatusCode == HttpStatusCode.OK ? true : false);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }

            return false;
        }


        /// <summary>
        /// Runs once. It creates the single ServerVirdi, lists it as Tipo "VIRDI-TERMINAL" with
        /// Codigo -1 and CodigoCliente -1, and runs its Inicializa on a separate thread.
        /// ServerVirdi is assigned before that thread starts, so ExecutaComando can reach it while
        /// it is still initialising.
        /// </summary>
        private void IniciaConexaoVirdiBiometrico()
        {
            try
            {
                AuxExecucao auxExecucao = new AuxExecucao();
                auxExecucao.Tipo = "VIRDI-TERMINAL";
                auxExecucao.CodigoCliente = -1;
                auxExecucao.Codigo = -1;

                ServerVirdi = new csConexaoVirdiTerminal();


                auxExecucao.Conexao = ServerVirdi;
                // Conexao is set before the thread starts, unlike in the device workers, so this
                // entry never has a null connection.
                auxExecucao.ThreadObjeto = new Thread(ServerVirdi.Inicializa);
                auxExecucao.ThreadObjeto.Start();
                ListaConexoes.Add(auxExecucao);

            }
            catch (Exception ex)
            {
                RecebeExcecao("Conexao Virdi Biometrico necessita de atenção");
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }



        /// <summary>
        /// Start-once pattern for "ZK - Terminal Biométrico" devices. The first pass comes after
        /// one minute and later passes come hourly. Each new device gets a csConexaoZKTerminal
        /// built from its PRO_TerminalBiometricoDTO, then Inicializa, on its own thread.
        /// </summary>
        private void IniciaConexaoZKBiometrico()
        {
            try
            {
                tZKTecoBiometrico.Join(TimeSpan.FromMinutes(1));

                while (!formFechando)
                {
                    List<Equipamento> listaZKTecoBiometricos = ListaEquipamentos
                        .Where(w => w.TipoEquip == "ZK - Terminal Biométrico").ToList();

                    #region ZK - Biometrico

                    foreach (Equipamento item in listaZKTecoBiometricos)
                    {
                        try
                        {
                            AuxExecucao conexao = ListaConexoes.Where(w =>
                                    w.Codigo == item.CodigoEquip && w.Tipo == item.TipoEquip).FirstOrDefault();
                            if (conexao == null)
                            {

                                AuxExecucao auxExecucao = new AuxExecucao
                                {
                                    Tipo = item.TipoEquip,
                                    Codigo = item.CodigoEquip,
                                    CodigoCliente = item.CodigoCliente,
                                    Objeto = item.Item
                                };
                                auxExecucao.ThreadObjeto = new Thread(t =>
                                {
                                    auxExecucao.Conexao = new csConexaoZKTerminal(
                                                                                  (PRO_TerminalBiometricoDTO)item
                                                                                      .Item,
                                                                                  99);

                                    ((csConexaoZKTerminal)auxExecucao.Conexao).Inicializa();
                                });
                                auxExecucao.ThreadObjeto.Start();
                                ListaConexoes.Add(auxExecucao);
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                        }
                    }

                    #endregion

                    tZKTecoBiometrico.Join(TimeSpan.FromHours(1));
                }
            }
            catch (Exception ex)
            {
                RecebeExcecao("Conexao ZK Facial necessita de atenção");
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Tries each "INTELBRAS - DVR" device in turn. First an HTTP request sets its clock; if
        /// that does not return 200 OK, a NetSDK login sets the clock and logs out. Either success
        /// refreshes the DVR's UltimoRecebimento. A failed login or an exception raises an alert
        /// naming the DVR and its client.
        /// </summary>
        private void IniciaConexaoDVRs()
        {
            try
            {
                tDVRs.Join(TimeSpan.FromMinutes(4));

                while (!formFechando)
                {
                    List<Equipamento> listaDVRs =
                        ListaEquipamentos.Where(w => w.TipoEquip == "INTELBRAS - DVR").ToList();

                    int contador = 1;

                    foreach (Equipamento ite in listaDVRs)
                    {
                        PRT_DVRDTO item = (PRT_DVRDTO) ite.Item;
                        try
                        {
                            // The time goes in the query string, so the single space between date
                            // and time becomes %20, giving yyyy-MM-dd%20HH:mm:ss.
                            var dataHoraString = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss").Replace(" ", "%20");

                            var clientCheck =
                                new RestClient(
                                               $"http://{item.HostIP}:{item.PortaWeb}/cgi-bin/global.cgi?action=setCurrentTime&time={dataHoraString}");

                            var requestCheck = new RestRequest("", Method.Get);

                            // HTTP Basic credentials come from the DVR's own record.
                            requestCheck.Authenticator =
                                new HttpBasicAuthenticator(item.Usuario, item.Senha);

                            var responseCheck = clientCheck.Execute(requestCheck);

                            // Any status other than 200 OK takes the NetSDK path. That includes a
                            // transport failure, which RestSharp reports as status 0 rather than
                            // as an exception.
                            if (responseCheck.StatusCode != HttpStatusCode.OK)
                            {
                                NetSDK.NET_DEVICEINFO device_info = new NetSDK.NET_DEVICEINFO();

                                int error = 0;

                                // A positive return is the login handle used for the clock call
                                // and the logout. ushort.Parse throws for a port that is not a
                                // number from 0 to 65535, and this DVR's catch handles it.
                                int ReqLogin = NetSDK.NETClient.NETLogin(item.HostIP,
                                                                         ushort.Parse(item.Porta),
                                                                         item.Usuario, item.Senha, out device_info,
                                                                         out error);

                                if (ReqLogin > 0)
                                {
                                    _negocios.AtualizarUltimoRecebimentoDVR(item.Codigo, DateTime.Now);

                                    NetSDK.NETClient.NETSetupDeviceTime(ReqLogin,
                                                                        DateTime.Now);

                                    // Short pauses around the logout; the next DVR is tried only
                                    // after them.
                                    Thread.Sleep(200);

                                    NetSDK.NETClient.NETLogout(ReqLogin);

                                    Thread.Sleep(200);
                                }
                                else
                                    RecebeExcecao($"Não foi possivel conectar no Intelbras DVR - {item.Descricao} ({item.CodigoCliente})");
                            }
                            else
                            {
                                _negocios.AtualizarUltimoRecebimentoDVR(item.Codigo, DateTime.Now);
                            }

                            Debug.Print(responseCheck.Content);
                        }
                        catch (Exception ex)
                        {
                            RecebeExcecao($"Falha ao conectar no DVR - {item.Descricao} ({item.CodigoCliente})");
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                        }

                        // Progress line, for example "Intelbras - DVR (3/10)" for the third of ten
                        // DVRs.
                        Debug.Print($"{"Intelbras - DVR"} ({contador}/{listaDVRs.Count})");
                        contador++;
                    }

                    // The first pass comes four minutes after start, and later passes every 12
                    // hours.
                    tDVRs.Join(TimeSpan.FromHours(12));
                }

            }
            catch (Exception ex)
            {
                RecebeExcecao("Conexao DVR's necessita de atenção");
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Disconnect callback registered with NETInit in the constructor. It only writes the DVR
        /// address to debug output.
        /// </summary>
        private void EventDesconexaoDVR_Handle(int lLoginID, StringBuilder pchDVRIP, int nDVRPort,
                                               IntPtr dwUser)
        {
            Debug.Print($"DVR DESCONECTADO {Environment.NewLine}{pchDVRIP.ToString()}");
        }

        private CredentialCache GetCredentialCache(string pHost, string pUserName, string pPassword)
        {
            CredentialCache myCache = new CredentialCache();

            myCache.Add(
                        new Uri(string.Format(pHost, "")),
                        "Digest",
                        new NetworkCredential(pUserName, pPassword));

            return myCache;
        }

        private void IniciaConexaoIdemiaMorpho()
        {
            tIdemiaMorpho.Join(TimeSpan.FromMinutes(5));
        }

        /// <summary>
        /// Runs once at start. When UtilizaIntegracaoLigacaoUtech is set, it lists the Codigo -3
        /// entry that TELEFONE MESA looks up and builds csConexaoPABXUtech on that entry's thread.
        /// The entry is created only by this single check.
        /// </summary>
        private void GerenciaIntegracaoUtech()
        {
            try
            {
                if (_negocios.Parametro.UtilizaIntegracaoLigacaoUtech)
                {
                    AuxExecucao auxExecucao = new AuxExecucao
                    {
                        Codigo = -3,
                        CodigoCliente = -1,
                        Tipo = "Integracao Utech"
                    };
                    auxExecucao.ThreadObjeto = new Thread(t =>
                    {
                        auxExecucao.Conexao = new csConexaoPABXUtech();
                    });
                    auxExecucao.ThreadObjeto.Start();
                    ListaConexoes.Add(auxExecucao);
                }
            }
            catch (Exception ex)
            {
                RecebeExcecao("Conexao Integracao Utech necessita de atenção");
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Runs once at start. When UtilizaIntegracaoLigacaoAsterisk is set, it lists the Codigo -2
        /// entry that TELEFONE MESA looks up and builds csConexaoPABXAsterisk on that entry's
        /// thread.
        /// </summary>
        private void GerenciaIntegracaoAsterisk()
        {
            try
            {
                if (_negocios.Parametro.UtilizaIntegracaoLigacaoAsterisk)
                {
                    AuxExecucao auxExecucao = new AuxExecucao
                    {
                        Codigo = -2,
                        CodigoCliente = -1,
                        Tipo = "Integracao Asterisk"
                    };
                    // The entry is added right after Start while Conexao is filled in on the new
                    // thread, so a call that arrives early finds a null Conexao and fails into
                    // ExecutaComando's catch.
                    auxExecucao.ThreadObjeto = new Thread(t =>
                    {
                        auxExecucao.Conexao = new csConexaoPABXAsterisk();
                    });
                    auxExecucao.ThreadObjeto.Start();
                    ListaConexoes.Add(auxExecucao);
                }
            }
            catch (Exception ex)
            {
                RecebeExcecao("Conexao Integracao Asterisc necessita de atenção");
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Logs in once with the Zabbix user, password and host from Parametro. Each pass asks
        /// problem.get for recent problems and keeps the unrecovered ones. It then reads their
        /// events with hosts through event.get and calls GerarEventoQuedaLink for the client whose
        /// code starts the host name.
        /// </summary>
        private void GerenciaIntegracaoZabbix()
        {

            try
            {

                Rennerio.Framework.Zabbix.ZabbixAPI api = new Rennerio.Framework.Zabbix.ZabbixAPI(_negocios.Parametro.ZabbixUsuario,
                                                                                                 _negocios.Parametro.
                                                                                                     ZabbixSenha,
                                                                                                 _negocios.Parametro.
                                                                                                     ZabbixHost);
                // Login happens once. When it fails, the loop is skipped and logout runs straight
                // away.
                api.login();
                if (api.loggedOn)
                {
                    while (!formFechando)
                    {
                        try
                        {

                            //Verifica Se Tem Erro Ativo
                            string lista = api.jsonResponse(
                                                            "problem.get",
                                                            new
                                                            {
                                                                output = "extend",
                                                                selectAcknowledges = "extend",
                                                                selectTags = "extend",
                                                                selectSuppressionData = "extend",
                                                                recent = "true",
                                                                eventids = new[]
                                                                {
                                                                    "eventid"
                                                                },
                                                                sortorder = "DESC"
                                                            });

                            if (lista != null && lista.Length > 0)
                            {

                                List<Rennerio.Framework.Zabbix.ZabbixAPI.Problem> problemas =
                                    JsonConvert.DeserializeObject<Rennerio.Framework.Zabbix.ZabbixAPI.Retorno<
                                        Rennerio.Framework.Zabbix.ZabbixAPI.Problem[]>>(lista)
                                        .result.ToList();

                                if (problemas != null && problemas.Count > 0)
                                {
                                    // An r_eventid of "0" means the problem has no recovery event
                                    // yet, so only open problems go on to the event lookup.
                                    string[] eventoIds = problemas.Where(w => w.r_eventid == "0").Select(s => s.eventid).ToArray();

                                    if (eventoIds != null && eventoIds.Length != 0)
                                    {
                                        string listaEventos = api.jsonResponse(
                                                                "event.get",
                                                                new
                                                                {
                                                                    output = "extend",
                                                                    selectHosts = "extend",
                                                                    selectTags = "extend",
                                                                    objectids = eventoIds,
                                                                    sortfield = new[]
                                               {
                                                    "clock",
                                                    "eventid"
                                               },
                                                                    sortorder = "DESC"
                                                                });


                                        if (listaEventos != null && listaEventos.Length > 0)
                                        {
                                            List<Rennerio.Framework.Zabbix.ZabbixAPI.Event> eventos =
                                                JsonConvert.DeserializeObject<Rennerio.Framework.Zabbix.ZabbixAPI.Retorno<
                                                    Rennerio.Framework.Zabbix.ZabbixAPI.Event[]>>(listaEventos)
                                                    .result.ToList();

                                            if (eventos != null && eventos.Count > 0)
                                            {
                                                foreach (Rennerio.Framework.Zabbix.ZabbixAPI.Event evento in eventos)
                                                {
                                                    Rennerio.Framework.Zabbix.ZabbixAPI.Host host =
                                                        evento.hosts.FirstOrDefault();

                                                    // Only the first host of each event is checked, and
                                                    // only when its status is "0", the Zabbix value for
                                                    // a monitored host.
                                                    if (host != null && host.status == "0")
                                                    {
                                                        int codigoCliente = 0;

                                                        // clock is Unix seconds. It is added to the Unix
                                                        // epoch, converted to local time and moved seven
                                                        // minutes later, so a problem raised at 10:00 local
                                                        // time first triggers on a pass after 10:07.
                                                        DateTime tempoAlerta = (
                                                            new DateTime(1970, 1, 1).AddSeconds(
                                                                                                Convert.ToDouble(
                                                                                                     evento
                                                                                                         .clock)))
                                                            .ToLocalTime()
                                                            .AddMinutes(7);

                                                        DateTime tempoAtual = DateTime.Now;

                                                        // The host name must be longer than four characters
                                                        // and start with a four-character number.
                                                        // "0123-LINK" maps to client 123, while "0123" and
                                                        // "AB12-LINK" are ignored.
                                                        if (host.host.Length > 4)
                                                        {
                                                            if (int.TryParse(host.host.Substring(0, 4), out codigoCliente))
                                                            {


                                                                // The code must also exist in the current client
                                                                // list. Cancelled clients are not filtered out here.
                                                                PRT_ClienteDTO cliente = _listaClientes.Where(w => w.Codigo == codigoCliente).FirstOrDefault();
                                                                if (cliente != null)
                                                                {
                                                                    // This call repeats on every pass for as long as the
                                                                    // problem stays open past its seven minutes.
                                                                    if ((tempoAtual > tempoAlerta))
                                                                        _negocios.GerarEventoQuedaLink(codigoCliente);
                                                                }


                                                            }

                                                        }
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
                            // A failed pass is only written to the console; the loop waits and
                            // tries again.
                            Console.WriteLine(ex.Message);
                        }

                        // Five seconds between polls.
                        tIntegracaoZabbix.Join(TimeSpan.FromSeconds(5));
                    }

                }

                // Reached when the loop ends on formFechando, or right away when the login failed.
                api.logout();


            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);

                RecebeExcecao("Conexao Integracao Zabbix necessita de atenção");
            }
        }

        private void GerenciaRonda()
        {
            tRonda.Join(TimeSpan.FromMinutes(5));
        }

        /// <summary>
        /// Waits 15 seconds, then calls IniciaConexao once for each PRO_SerialDTO that
        /// RetornaListaSeriais returns. The worker ends after this single pass.
        /// </summary>
        private void GerenciaSeriais()
        {
            try
            {
                tSeriais.Join(TimeSpan.FromSeconds(15));
                List<PRO_SerialDTO> listaSeriais = _negocios.RetornaListaSeriais();
                if (listaSeriais != null)
                {
                    foreach (PRO_SerialDTO serial in listaSeriais)
                    {
                        // The csConexaoSerial objects are not stored anywhere in this class.
                        csConexaoSerial cs = new csConexaoSerial(serial); cs.IniciaConexao();
                    }
                }
            }
            catch (Exception ex)
            {
                RecebeExcecao("Conexao Seriais necessita de atenção");
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        private void GerenciaSocket()
        {
            tSockets.Join(TimeSpan.FromHours(24));
        }

        private void GerenciaVisitas()
        {
            try
            {
                List<PRT_VisitaDTO> listaVisitas = null;




                PRT_VisitanteDTO dto = null;

                listaVisitas = _negocios.RetornaListaVisitasAtivasExpiradas();
                if (listaVisitas != null && listaVisitas.Count > 0)
                {
                    foreach (PRT_VisitaDTO visitaDTO in listaVisitas)
                    {
                        dto = _negocios.RetornaVisitantePorCodigo(visitaDTO.CodigoVisitante);
                        if (dto != null)
                        {
                            PRT_EventoDTO eventoDTO = new PRT_EventoDTO()
                            {
                                CodigoCliente = visitaDTO.CodigoCliente,
                                ContactID = "V110",/*Expirado*/
                                NomeUsuario = "",
                                InfoLOG = JsonConvert.SerializeObject(dto),
                                DataHoraGerouEvento = DateTime.Now,
                                DataHoraChegada = DateTime.Now,
                                DataHoraAtendimento = UtilClasses.DataHoraMinima,
                                DataHoraFechamento = UtilClasses.DataHoraMinima,
                                Observacoes = "EXPIRAÇÃO VISITANTE",
                                NumeroApartamento = visitaDTO.NumeroApartamento,
                                ResponsavelDispositivo = dto.NomeVisitante,
                                TipoDispositivo = dto.Documento,
                                SerialDispositivo = visitaDTO.DataHoraVisita.ToString("dd/MM/yyyy"),
                                BateriaDispositivo = visitaDTO.DataHoraExpiracao.ToString("dd/MM/yyyy HH:mm:ss"),
                                StatusEvento = "A",
                                NumeroTelefone = visitaDTO.Codigo.ToString()
                            };

                            _negocios.SalvarEventoDeExpiracaoDeVisita(eventoDTO);
                        }

                    }
                    tVisitas.Join(TimeSpan.FromMinutes(2));

                }


            }
            catch (Exception ex)
            {
                Debug.Print("Erro {0}", ex.Message);
            }
        }




        /// <summary>
        /// The base runs first, so FormClosing handlers see the close before the workers are told.
        /// Loops read the flag only after their current wait ends, which can take up to 24 hours.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            formFechando = true;
        }

        /// <summary>
        /// Keeps the alert box small by clearing it entirely once it has more than 500 lines. Clear
        /// raises TextChanged again on an empty box, which stops there.
        /// </summary>
        private void rtxtAlerta_TextChanged(object sender, EventArgs e)
        {
            if (rtxtAlerta.Lines.Count() > 500)
            {
                if (rtxtAlerta.InvokeRequired)
                {
                    rtxtAlerta.Invoke(new MethodInvoker(() => rtxtAlerta.Clear()));
                }
                else
                    rtxtAlerta.Clear();
            }
        }

        /// <summary>
        /// Fires every 1,440,000 ms, which is 24 minutes, on the UI thread.
        /// </summary>
        private void tmrValidaProcessador_Tick(object sender, EventArgs e)
        {
            ValidaProcessador();
        }

        /// <summary>
        /// Ctrl+P opens frmParametro modally and disposes it when it closes. KeyPreview is on, so
        /// the keys reach this handler whichever control has focus.
        /// </summary>
        private void frmPrincipal_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.P)
                {
                    using (frmParametro frm = new frmParametro())
                    {
                        frm.ShowDialog();
                    }
                }

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Ends the application. Exit and ExitThread close the windows and the message loop, and
        /// Kill then ends the process at once.
        /// </summary>
        private void tmrShowLicense_Tick(object sender, EventArgs e)
        {
            Application.Exit();
            Application.ExitThread();
            Process.GetCurrentProcess().Kill();
            tmrShowLicense.Stop();
        }



        /// <summary>
        /// Configures each Control ID facial device and biometric terminal that belongs to a
        /// non-cancelled client. For each one it reads the device id, stores it, points event
        /// notifications at this server and sets the clock. When a logo is configured, it also
        /// sends the logo. Each device has its own try and is disposed after use, so one
        /// unreachable device only adds an alert.
        /// </summary>
        private void IniciaConexaoControlId()
        {
            try
            {
                tControlID.Join(TimeSpan.FromMinutes(2));

                while (!formFechando)
                {
                    PRT_ImagemDTO logoDTO = null;
                    // A CodigoLogo of 0 or less means no logo. The image is loaded once per pass
                    // and reused for every device.
                    if (_negocios.Parametro.CodigoLogo > 0)
                        logoDTO = _negocios.RetornaImagemPorCodigo(_negocios.Parametro.CodigoLogo);

                    // Counts devices for the progress lines, for example "Facial Control ID
                    // (2/5)".
                    int contador = 1;
                    // Facial
                    List<PRO_ControlID_FacialDTO> lstCiFacial = _negocios.RetornaListaFaciaisControlId().Where(w=> !_listaClientesCancelados.Contains(w.CodigoCliente)).ToList();

                    foreach (PRO_ControlID_FacialDTO controlID in lstCiFacial)
                    {
                        try
                        {
                            // A new API wrapper per device, disposed at the end of the using block
                            // even when a call throws.
                            using (ConexaoControlIDStandAPI conexaoControlIDStandAPI = new ConexaoControlIDStandAPI(controlID))
                            {
                                string deviceID = conexaoControlIDStandAPI.retornaDeviceID();
                                // A null id means the device is skipped for this pass: nothing is
                                // stored or sent to it.
                                if (deviceID != null)
                                {
                                    _negocios.AtualizarFacialDeviceIDControlID(controlID.Codigo, deviceID);

                                    // The event server address depends on the device host. A host
                                    // containing the letter "o" gets HostDDNS, and any other gets
                                    // HostServidor, so a host made of digits and dots gets
                                    // HostServidor.
                                    string strUrl = (controlID.Host.Contains("o") || controlID.Host.Contains("org"))
                                                        ? _negocios.Parametro.HostDDNS
                                                        : _negocios.Parametro.HostServidor;
                                    // Facial devices report to api/notification/facial on
                                    // PortaServidorWebAPI, and biometric terminals to
                                    // api/notification/biometrico.
                                    conexaoControlIDStandAPI.setServidorEventos(strUrl, _negocios.Parametro.PortaServidorWebAPI,
                                                                                "api/notification/facial");
                                    conexaoControlIDStandAPI.setDataHora(DateTime.Now);
                                    if (logoDTO != null) conexaoControlIDStandAPI.setLogo(logoDTO.Imagem);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            RecebeExcecao($"Falha ao conectar no Terminal Control ID - {controlID.Descricao} ({controlID.CodigoCliente})");
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                        }

                        Debug.Print($"{"Facial Control ID"} ({contador}/{lstCiFacial.Count})");
                        contador++;
                    }
                    // Reset so the terminal progress lines count from 1 again.
                    contador = 1;
                    // Biométrico
                    List<PRO_TerminalBiometricoDTO> lstTerminalBiometrico =
                        _negocios.RetornaListaTerminaisBiometricoControlId().Where(w => !_listaClientesCancelados.Contains(w.CodigoCliente)).ToList();

                    foreach (PRO_TerminalBiometricoDTO controlID in lstTerminalBiometrico)
                    {
                        try
                        {
                            using (ConexaoControlIDStandAPI conexaoControlIDStandAPI =
                                new ConexaoControlIDStandAPI(controlID))
                            {
                                string deviceID = conexaoControlIDStandAPI.retornaDeviceID();
                                if (deviceID != null)
                                {
                                    _negocios.AtualizarTerminalDeviceIDControlID(controlID.Codigo, deviceID);

                                    string strUrl = (controlID.HostIP.Contains("o") || controlID.HostIP.Contains("org"))
                                                        ? _negocios.Parametro.HostDDNS
                                                        : _negocios.Parametro.HostServidor;

                                    // Same server choice as for facial devices, applied to HostIP.
                                    conexaoControlIDStandAPI.setServidorEventos(strUrl, _negocios.Parametro.PortaServidorWebAPI,
                                                                                "api/notification/biometrico");
                                    conexaoControlIDStandAPI.setDataHora(DateTime.Now);
                                    if (logoDTO != null) conexaoControlIDStandAPI.setLogo(logoDTO.Imagem);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            RecebeExcecao($"Falha ao conectar no Terminal Control ID - {controlID.Descricao} ({controlID.CodigoCliente})");
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                        }

                        Debug.Print($"{"Terminal Control ID"} ({contador}/{lstTerminalBiometrico.Count})");
                        contador++;
                    }

                    tControlID.Join(TimeSpan.FromHours(24));
                }
            }
            catch (Exception ex)
            {
                RecebeExcecao("Conexao Control ID Biometrico necessita de atenção");
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// For each "HIKVISION - Facial" device of a non-cancelled client, sends the event server
        /// settings taken from Parametro, then disposes the API wrapper.
        /// </summary>
        private void IniciaConexaoHikVisionFacial()
        {
            try
            {
                tHikVisionFacial.Join(TimeSpan.FromSeconds(1000));

                while (!formFechando)
                {

                    List<Equipamento> ListaFacialHikVision =
                        ListaEquipamentos.Where(w => w.TipoEquip.Contains("HIKVISION - Facial") &&
                                                     !_listaClientesCancelados.Contains(w.CodigoCliente)).ToList();


                    int contador = 1;
                    // Facial
                    foreach (Equipamento ite in ListaFacialHikVision)
                    {
                        // Each matched Item must be a PRO_Hikvision_FacialDTO.
                        PRO_Hikvision_FacialDTO item = (PRO_Hikvision_FacialDTO)ite.Item;
                        using (ConexaoHikvisionAPI conexaoHikvisionAPI = new ConexaoHikvisionAPI(item))
                        {
                            // EnviarServidorEventos receives the whole Parametro. Its bool result
                            // is only printed, for example "Retorno: 2 - False" when the second
                            // device fails.
                            bool retorno = conexaoHikvisionAPI.EnviarServidorEventos(_negocios.Parametro);
                            Console.WriteLine($"Retorno: {contador} - {retorno}");

                        }

                        contador++;
                    }
                    tHikVisionFacial.Join(TimeSpan.FromMinutes(1));
                }
            }
            catch (Exception ex)
            {
                RecebeExcecao("Conexao HikVision Facial necessita de atenção");
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// For each "INTELBRAS - Facial" device of a non-cancelled client, sends the event server
        /// settings taken from Parametro through ConexaoIntelbrasAPI, then disposes the wrapper.
        /// </summary>
        private void IniciaConexaoIntelbrasFacial()
        {
            try
            {
                tHikVisionFacial.Join(TimeSpan.FromSeconds(1));

                while (!formFechando)
                {

                    List<Equipamento> ListaFacialHikVision =
                        ListaEquipamentos.Where(w => w.TipoEquip.Contains("INTELBRAS - Facial") &&
                                                     !_listaClientesCancelados.Contains(w.CodigoCliente)).ToList();


                    int contador = 1;
                    // Facial
                    foreach (Equipamento ite in ListaFacialHikVision)
                    {
                        // Each matched Item must be a PRO_Intelbras_FacialDTO; the bool result is
                        // only printed.
                        PRO_Intelbras_FacialDTO item = (PRO_Intelbras_FacialDTO)ite.Item;
                        using (ConexaoIntelbrasAPI conexaoIntelbrasAPI = new ConexaoIntelbrasAPI(item))
                        {
                            bool retorno = conexaoIntelbrasAPI.EnviarServidorEventos(_negocios.Parametro);
                            Console.WriteLine($"Retorno: {contador} - {retorno}");

                        }

                        contador++;
                    }
                    tHikVisionFacial.Join(TimeSpan.FromMinutes(1));
                }
            }
            catch (Exception ex)
            {
                RecebeExcecao("Conexao HikVision Facial necessita de atenção");
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }


        #endregion

        #region DESIGNER

        /// <summary>
        /// Container that owns both timers and both binding sources, so Dispose releases them
        /// through it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Holds three tabs, EQUIPAMENTOS, CLIENTES and ALERTAS, with EQUIPAMENTOS selected at
        /// start.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpEquipamentosPorCliente;
        private DevExpress.XtraTab.XtraTabPage xtpClientes;
        private DevExpress.XtraTab.XtraTabPage xtpAlertas;
        private DevExpress.XtraGrid.GridControl gcClientes;
        /// <summary>
        /// Binding source for the CLIENTES grid. It is typed to PRT_ClienteDTO at design time and
        /// given the real list by the ListaClientes setter.
        /// </summary>
        private System.Windows.Forms.BindingSource BSPRTClienteDTO;
        /// <summary>
        /// Read-only and grouped by colGrupo, since GroupCount is 1 and colGrupo is first in
        /// SortInfo. It always shows a find panel and puts a count of Codigo in the footer.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvClientes;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo8;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroContrato;
        private DevExpress.XtraGrid.Columns.GridColumn colRazaoSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeFantasia;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colCEP;
        private DevExpress.XtraGrid.Columns.GridColumn colUF;
        private DevExpress.XtraGrid.Columns.GridColumn colCidade;
        private DevExpress.XtraGrid.Columns.GridColumn colBairro;
        private DevExpress.XtraGrid.Columns.GridColumn colComplemento;
        private DevExpress.XtraGrid.Columns.GridColumn colCnpj;
        private DevExpress.XtraGrid.Columns.GridColumn colReferenciaDoLocal;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colHostIP7;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneUm;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneDois;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneTres;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneQuatro;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaCaltaRex;
        private DevExpress.XtraGrid.Columns.GridColumn colContraSenhaCaltaRex;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaUnicaContraSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colDesabilitadoMonitoramento;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaBiometriaMaisCartao;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colLogradouro;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaAutoCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colNotas;
        private DevExpress.XtraGrid.Columns.GridColumn colPolitica;
        private DevExpress.XtraGrid.Columns.GridColumn colModeloBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colModeloPABX;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailAdministradora;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDePortaria;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeLayoutDGuard;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeLayoutDGuard2;
        private DevExpress.XtraGrid.Columns.GridColumn colSaidaControlada;
        private DevExpress.XtraGrid.Columns.GridColumn colAberturaRemota;
        private DevExpress.XtraGrid.Columns.GridColumn colFilaPABX;
        private DevExpress.XtraGrid.Columns.GridColumn colFilaPABXNoturno;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioPortal;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaPortal;
        private DevExpress.XtraGrid.Columns.GridColumn colAprovacaoAutomaticaTMP;
        private DevExpress.XtraGrid.Columns.GridColumn colAprovacaoAutomatica;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailSindico;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaAdministradora;
        private DevExpress.XtraGrid.Columns.GridColumn colDataDeNascimentoSindico;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeSindico;
        private DevExpress.XtraGrid.Columns.GridColumn colCPFSindico;
        private DevExpress.XtraGrid.Columns.GridColumn colRGSindico;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneSindico;
        private DevExpress.XtraGrid.Columns.GridColumn colCelularSindico;
        private DevExpress.XtraGrid.Columns.GridColumn colEmEvidencia;
        private DevExpress.XtraGrid.Columns.GridColumn colInformacaoEvidencia;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeAdministradora;
        private DevExpress.XtraGrid.Columns.GridColumn colSiteDaAdministradora;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneAdministradora;
        private DevExpress.XtraGrid.Columns.GridColumn colComplementoAdministradora;
        /// <summary>
        /// Bound to GrupoDescricaoDiurno and used as the group column of gvClientes.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colGrupo;
        /// <summary>
        /// Read-only alert log on the ALERTAS tab, filled only through PopulaAlerta on the UI
        /// thread.
        /// </summary>
        private System.Windows.Forms.RichTextBox rtxtAlerta;
        private DevExpress.XtraGrid.GridControl gcEquipamentos;
        /// <summary>
        /// Binding source for the EQUIPAMENTOS grid. It is typed to Equipamento at design time and
        /// rebound by the ListaEquipamentos setter.
        /// </summary>
        private System.Windows.Forms.BindingSource BSEquipamento;
        /// <summary>
        /// Read-only and grouped by colCliente, which sorts by display text. Groups therefore
        /// follow "Codigo - NomeFantasia" as text, so "100 - X" comes before "12 - Y".
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvEquipamentos;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquip;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquip;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoEquip;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colItem;
        private DevExpress.XtraGrid.Columns.GridColumn colEndereco;
        /// <summary>
        /// Shows CodigoCliente through repositoryItemCliente. Its caption is "Cliente" and its
        /// values come from the setter-built items.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCliente;
        /// <summary>
        /// Editor whose items the ListaClientes setter rebuilds, each pairing a client code with
        /// its "Codigo - NomeFantasia" text.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCliente;
        /// <summary>
        /// Enabled at design time with a 1,440,000 ms interval, which is 24 minutes. Its tick calls
        /// ValidaProcessador.
        /// </summary>
        private System.Windows.Forms.Timer tmrValidaProcessador;
        /// <summary>
        /// 6,000 ms interval and not enabled at design time. Its tick ends the process.
        /// </summary>
        private System.Windows.Forms.Timer tmrShowLicense;

        /// <summary>
        /// Disposing components stops and releases the timers and binding sources created with it
        /// before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a fixed-border 784 by 561 window with no minimise or maximise box,
        /// centred on screen, with KeyPreview on. The tab control is anchored on all four sides. It
        /// also wires Load, KeyDown, the alert box's TextChanged and both timer ticks.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpEquipamentosPorCliente = new DevExpress.XtraTab.XtraTabPage();
            this.gcEquipamentos = new DevExpress.XtraGrid.GridControl();
            this.BSEquipamento = new System.Windows.Forms.BindingSource(this.components);
            this.gvEquipamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCliente = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoEquip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEquip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoEquip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtpClientes = new DevExpress.XtraTab.XtraTabPage();
            this.gcClientes = new DevExpress.XtraGrid.GridControl();
            this.BSPRTClienteDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvClientes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroContrato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazaoSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeFantasia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCEP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBairro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplemento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCnpj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferenciaDoLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneUm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneDois = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneTres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneQuatro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaCaltaRex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContraSenhaCaltaRex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaUnicaContraSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesabilitadoMonitoramento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaBiometriaMaisCartao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogradouro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaAutoCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPolitica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModeloBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModeloPABX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDePortaria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeLayoutDGuard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeLayoutDGuard2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaidaControlada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAberturaRemota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFilaPABX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFilaPABXNoturno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioPortal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaPortal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAprovacaoAutomaticaTMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAprovacaoAutomatica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataDeNascimentoSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCPFSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRGSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCelularSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmEvidencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInformacaoEvidencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSiteDaAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplementoAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrupo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtpAlertas = new DevExpress.XtraTab.XtraTabPage();
            this.rtxtAlerta = new System.Windows.Forms.RichTextBox();
            this.tmrValidaProcessador = new System.Windows.Forms.Timer(this.components);
            this.tmrShowLicense = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpEquipamentosPorCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEquipamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCliente)).BeginInit();
            this.xtpClientes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPRTClienteDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).BeginInit();
            this.xtpAlertas.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcPrincipal.Location = new System.Drawing.Point(12, 12);
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpEquipamentosPorCliente;
            this.xtcPrincipal.Size = new System.Drawing.Size(760, 537);
            this.xtcPrincipal.TabIndex = 0;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpEquipamentosPorCliente,
            this.xtpClientes,
            this.xtpAlertas});
            // 
            // xtpEquipamentosPorCliente
            // 
            this.xtpEquipamentosPorCliente.Controls.Add(this.gcEquipamentos);
            this.xtpEquipamentosPorCliente.Name = "xtpEquipamentosPorCliente";
            this.xtpEquipamentosPorCliente.Size = new System.Drawing.Size(758, 512);
            this.xtpEquipamentosPorCliente.Text = "EQUIPAMENTOS";
            // 
            // gcEquipamentos
            // 
            this.gcEquipamentos.DataSource = this.BSEquipamento;
            this.gcEquipamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEquipamentos.Location = new System.Drawing.Point(0, 0);
            this.gcEquipamentos.MainView = this.gvEquipamentos;
            this.gcEquipamentos.Name = "gcEquipamentos";
            this.gcEquipamentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCliente});
            this.gcEquipamentos.Size = new System.Drawing.Size(606, 410);
            this.gcEquipamentos.TabIndex = 0;
            this.gcEquipamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipamentos});
            // 
            // BSEquipamento
            // 
            this.BSEquipamento.DataSource = typeof(Rennerio.View.V2.PortariaVirtual.Movimentacoes.Equipamento);
            // 
            // gvEquipamentos
            // 
            this.gvEquipamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCliente,
            this.colCodigoCliente,
            this.colTipoEquip,
            this.colCodigoEquip,
            this.colDescricaoEquip,
            this.colMarca,
            this.colModelo,
            this.colItem,
            this.colEndereco});
            this.gvEquipamentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipamentos.GridControl = this.gcEquipamentos;
            this.gvEquipamentos.GroupCount = 1;
            this.gvEquipamentos.Name = "gvEquipamentos";
            this.gvEquipamentos.OptionsBehavior.Editable = false;
            this.gvEquipamentos.OptionsBehavior.ReadOnly = true;
            this.gvEquipamentos.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipamentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipamentos.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvEquipamentos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEquipamentos.OptionsView.ColumnAutoWidth = false;
            this.gvEquipamentos.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipamentos.OptionsView.ShowFooter = true;
            this.gvEquipamentos.OptionsView.ShowGroupPanel = false;
            this.gvEquipamentos.OptionsView.ShowViewCaption = true;
            this.gvEquipamentos.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCliente, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvEquipamentos.ViewCaption = "LISTA EQUIPAMENTOS";
            // 
            // colCliente
            // 
            this.colCliente.Caption = "Cliente";
            this.colCliente.ColumnEdit = this.repositoryItemCliente;
            this.colCliente.FieldName = "CodigoCliente";
            this.colCliente.Name = "colCliente";
            this.colCliente.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colCliente.Visible = true;
            this.colCliente.VisibleIndex = 0;
            // 
            // repositoryItemCliente
            // 
            this.repositoryItemCliente.AutoHeight = false;
            this.repositoryItemCliente.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCliente.Name = "repositoryItemCliente";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 0;
            // 
            // colTipoEquip
            // 
            this.colTipoEquip.Caption = "Tipo";
            this.colTipoEquip.FieldName = "TipoEquip";
            this.colTipoEquip.Name = "colTipoEquip";
            this.colTipoEquip.Visible = true;
            this.colTipoEquip.VisibleIndex = 1;
            // 
            // colCodigoEquip
            // 
            this.colCodigoEquip.FieldName = "CodigoEquip";
            this.colCodigoEquip.Name = "colCodigoEquip";
            // 
            // colDescricaoEquip
            // 
            this.colDescricaoEquip.Caption = "Descrição";
            this.colDescricaoEquip.FieldName = "DescricaoEquip";
            this.colDescricaoEquip.Name = "colDescricaoEquip";
            this.colDescricaoEquip.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DescricaoEquip", "{0}")});
            this.colDescricaoEquip.Visible = true;
            this.colDescricaoEquip.VisibleIndex = 2;
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 3;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 4;
            // 
            // colItem
            // 
            this.colItem.FieldName = "Item";
            this.colItem.Name = "colItem";
            // 
            // colEndereco
            // 
            this.colEndereco.FieldName = "Endereco";
            this.colEndereco.Name = "colEndereco";
            // 
            // xtpClientes
            // 
            this.xtpClientes.Controls.Add(this.gcClientes);
            this.xtpClientes.Name = "xtpClientes";
            this.xtpClientes.Size = new System.Drawing.Size(758, 512);
            this.xtpClientes.Text = "CLIENTES";
            // 
            // gcClientes
            // 
            this.gcClientes.DataSource = this.BSPRTClienteDTO;
            this.gcClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcClientes.Location = new System.Drawing.Point(0, 0);
            this.gcClientes.MainView = this.gvClientes;
            this.gcClientes.Name = "gcClientes";
            this.gcClientes.Size = new System.Drawing.Size(606, 410);
            this.gcClientes.TabIndex = 2;
            this.gcClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClientes});
            // 
            // BSPRTClienteDTO
            // 
            this.BSPRTClienteDTO.DataSource = typeof(Rennerio.Classes.PRT_ClienteDTO);
            // 
            // gvClientes
            // 
            this.gvClientes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo8,
            this.colNumeroContrato,
            this.colRazaoSocial,
            this.colNomeFantasia,
            this.colNumero,
            this.colCEP,
            this.colUF,
            this.colCidade,
            this.colBairro,
            this.colComplemento,
            this.colCnpj,
            this.colReferenciaDoLocal,
            this.colObservacao,
            this.colHostIP7,
            this.colTelefoneUm,
            this.colTelefoneDois,
            this.colTelefoneTres,
            this.colTelefoneQuatro,
            this.colSenhaCaltaRex,
            this.colContraSenhaCaltaRex,
            this.colUtilizaUnicaContraSenha,
            this.colDesabilitadoMonitoramento,
            this.colUtilizaBiometriaMaisCartao,
            this.colUtilizaSenha,
            this.colUtilizaBiometria,
            this.colLogradouro,
            this.colUtilizaAutoCadastro,
            this.colNotas,
            this.colPolitica,
            this.colModeloBiometria,
            this.colModeloPABX,
            this.colEmailAdministradora,
            this.colTipoDePortaria,
            this.colNomeLayoutDGuard,
            this.colNomeLayoutDGuard2,
            this.colSaidaControlada,
            this.colAberturaRemota,
            this.colFilaPABX,
            this.colFilaPABXNoturno,
            this.colUsuarioPortal,
            this.colSenhaPortal,
            this.colAprovacaoAutomaticaTMP,
            this.colAprovacaoAutomatica,
            this.colEmailSindico,
            this.colSenhaAdministradora,
            this.colDataDeNascimentoSindico,
            this.colNomeSindico,
            this.colCPFSindico,
            this.colRGSindico,
            this.colTelefoneSindico,
            this.colCelularSindico,
            this.colEmEvidencia,
            this.colInformacaoEvidencia,
            this.colNomeAdministradora,
            this.colSiteDaAdministradora,
            this.colTelefoneAdministradora,
            this.colComplementoAdministradora,
            this.colGrupo});
            this.gvClientes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvClientes.GridControl = this.gcClientes;
            this.gvClientes.GroupCount = 1;
            this.gvClientes.Name = "gvClientes";
            this.gvClientes.OptionsBehavior.Editable = false;
            this.gvClientes.OptionsBehavior.ReadOnly = true;
            this.gvClientes.OptionsDetail.EnableMasterViewMode = false;
            this.gvClientes.OptionsFind.AlwaysVisible = true;
            this.gvClientes.OptionsFind.FindNullPrompt = "Entre com o texto desejado";
            this.gvClientes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClientes.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvClientes.OptionsView.ColumnAutoWidth = false;
            this.gvClientes.OptionsView.ShowFooter = true;
            this.gvClientes.OptionsView.ShowGroupPanel = false;
            this.gvClientes.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGrupo, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colCodigo8
            // 
            this.colCodigo8.FieldName = "Codigo";
            this.colCodigo8.Name = "colCodigo8";
            this.colCodigo8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Codigo", "{0}")});
            this.colCodigo8.Visible = true;
            this.colCodigo8.VisibleIndex = 0;
            // 
            // colNumeroContrato
            // 
            this.colNumeroContrato.FieldName = "NumeroContrato";
            this.colNumeroContrato.Name = "colNumeroContrato";
            this.colNumeroContrato.Visible = true;
            this.colNumeroContrato.VisibleIndex = 1;
            // 
            // colRazaoSocial
            // 
            this.colRazaoSocial.FieldName = "RazaoSocial";
            this.colRazaoSocial.Name = "colRazaoSocial";
            this.colRazaoSocial.Visible = true;
            this.colRazaoSocial.VisibleIndex = 2;
            // 
            // colNomeFantasia
            // 
            this.colNomeFantasia.FieldName = "NomeFantasia";
            this.colNomeFantasia.Name = "colNomeFantasia";
            this.colNomeFantasia.Visible = true;
            this.colNomeFantasia.VisibleIndex = 3;
            // 
            // colNumero
            // 
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 10;
            // 
            // colCEP
            // 
            this.colCEP.FieldName = "CEP";
            this.colCEP.Name = "colCEP";
            this.colCEP.Visible = true;
            this.colCEP.VisibleIndex = 5;
            // 
            // colUF
            // 
            this.colUF.FieldName = "UF";
            this.colUF.Name = "colUF";
            this.colUF.Visible = true;
            this.colUF.VisibleIndex = 6;
            // 
            // colCidade
            // 
            this.colCidade.FieldName = "Cidade";
            this.colCidade.Name = "colCidade";
            this.colCidade.Visible = true;
            this.colCidade.VisibleIndex = 7;
            // 
            // colBairro
            // 
            this.colBairro.FieldName = "Bairro";
            this.colBairro.Name = "colBairro";
            this.colBairro.Visible = true;
            this.colBairro.VisibleIndex = 8;
            // 
            // colComplemento
            // 
            this.colComplemento.FieldName = "Complemento";
            this.colComplemento.Name = "colComplemento";
            // 
            // colCnpj
            // 
            this.colCnpj.FieldName = "Cnpj";
            this.colCnpj.Name = "colCnpj";
            this.colCnpj.Visible = true;
            this.colCnpj.VisibleIndex = 4;
            // 
            // colReferenciaDoLocal
            // 
            this.colReferenciaDoLocal.FieldName = "ReferenciaDoLocal";
            this.colReferenciaDoLocal.Name = "colReferenciaDoLocal";
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            // 
            // colHostIP7
            // 
            this.colHostIP7.FieldName = "HostIP";
            this.colHostIP7.Name = "colHostIP7";
            // 
            // colTelefoneUm
            // 
            this.colTelefoneUm.FieldName = "TelefoneUm";
            this.colTelefoneUm.Name = "colTelefoneUm";
            // 
            // colTelefoneDois
            // 
            this.colTelefoneDois.FieldName = "TelefoneDois";
            this.colTelefoneDois.Name = "colTelefoneDois";
            // 
            // colTelefoneTres
            // 
            this.colTelefoneTres.FieldName = "TelefoneTres";
            this.colTelefoneTres.Name = "colTelefoneTres";
            // 
            // colTelefoneQuatro
            // 
            this.colTelefoneQuatro.FieldName = "TelefoneQuatro";
            this.colTelefoneQuatro.Name = "colTelefoneQuatro";
            // 
            // colSenhaCaltaRex
            // 
            this.colSenhaCaltaRex.FieldName = "SenhaCaltaRex";
            this.colSenhaCaltaRex.Name = "colSenhaCaltaRex";
            // 
            // colContraSenhaCaltaRex
            // 
            this.colContraSenhaCaltaRex.FieldName = "ContraSenhaCaltaRex";
            this.colContraSenhaCaltaRex.Name = "colContraSenhaCaltaRex";
            // 
            // colUtilizaUnicaContraSenha
            // 
            this.colUtilizaUnicaContraSenha.FieldName = "UtilizaUnicaContraSenha";
            this.colUtilizaUnicaContraSenha.Name = "colUtilizaUnicaContraSenha";
            // 
            // colDesabilitadoMonitoramento
            // 
            this.colDesabilitadoMonitoramento.FieldName = "DesabilitadoMonitoramento";
            this.colDesabilitadoMonitoramento.Name = "colDesabilitadoMonitoramento";
            // 
            // colUtilizaBiometriaMaisCartao
            // 
            this.colUtilizaBiometriaMaisCartao.FieldName = "UtilizaBiometriaMaisCartao";
            this.colUtilizaBiometriaMaisCartao.Name = "colUtilizaBiometriaMaisCartao";
            // 
            // colUtilizaSenha
            // 
            this.colUtilizaSenha.FieldName = "UtilizaSenha";
            this.colUtilizaSenha.Name = "colUtilizaSenha";
            // 
            // colUtilizaBiometria
            // 
            this.colUtilizaBiometria.FieldName = "UtilizaBiometria";
            this.colUtilizaBiometria.Name = "colUtilizaBiometria";
            // 
            // colLogradouro
            // 
            this.colLogradouro.FieldName = "Logradouro";
            this.colLogradouro.Name = "colLogradouro";
            this.colLogradouro.Visible = true;
            this.colLogradouro.VisibleIndex = 9;
            // 
            // colUtilizaAutoCadastro
            // 
            this.colUtilizaAutoCadastro.FieldName = "UtilizaAutoCadastro";
            this.colUtilizaAutoCadastro.Name = "colUtilizaAutoCadastro";
            // 
            // colNotas
            // 
            this.colNotas.FieldName = "Notas";
            this.colNotas.Name = "colNotas";
            // 
            // colPolitica
            // 
            this.colPolitica.FieldName = "Politica";
            this.colPolitica.Name = "colPolitica";
            // 
            // colModeloBiometria
            // 
            this.colModeloBiometria.FieldName = "ModeloBiometria";
            this.colModeloBiometria.Name = "colModeloBiometria";
            // 
            // colModeloPABX
            // 
            this.colModeloPABX.FieldName = "ModeloPABX";
            this.colModeloPABX.Name = "colModeloPABX";
            // 
            // colEmailAdministradora
            // 
            this.colEmailAdministradora.FieldName = "EmailAdministradora";
            this.colEmailAdministradora.Name = "colEmailAdministradora";
            // 
            // colTipoDePortaria
            // 
            this.colTipoDePortaria.FieldName = "TipoDePortaria";
            this.colTipoDePortaria.Name = "colTipoDePortaria";
            // 
            // colNomeLayoutDGuard
            // 
            this.colNomeLayoutDGuard.FieldName = "NomeLayoutDGuard";
            this.colNomeLayoutDGuard.Name = "colNomeLayoutDGuard";
            // 
            // colNomeLayoutDGuard2
            // 
            this.colNomeLayoutDGuard2.FieldName = "NomeLayoutDGuard2";
            this.colNomeLayoutDGuard2.Name = "colNomeLayoutDGuard2";
            // 
            // colSaidaControlada
            // 
            this.colSaidaControlada.FieldName = "SaidaControlada";
            this.colSaidaControlada.Name = "colSaidaControlada";
            // 
            // colAberturaRemota
            // 
            this.colAberturaRemota.FieldName = "AberturaRemota";
            this.colAberturaRemota.Name = "colAberturaRemota";
            // 
            // colFilaPABX
            // 
            this.colFilaPABX.FieldName = "FilaPABX";
            this.colFilaPABX.Name = "colFilaPABX";
            // 
            // colFilaPABXNoturno
            // 
            this.colFilaPABXNoturno.FieldName = "FilaPABXNoturno";
            this.colFilaPABXNoturno.Name = "colFilaPABXNoturno";
            // 
            // colUsuarioPortal
            // 
            this.colUsuarioPortal.FieldName = "UsuarioPortal";
            this.colUsuarioPortal.Name = "colUsuarioPortal";
            // 
            // colSenhaPortal
            // 
            this.colSenhaPortal.FieldName = "SenhaPortal";
            this.colSenhaPortal.Name = "colSenhaPortal";
            // 
            // colAprovacaoAutomaticaTMP
            // 
            this.colAprovacaoAutomaticaTMP.FieldName = "AprovacaoAutomaticaTMP";
            this.colAprovacaoAutomaticaTMP.Name = "colAprovacaoAutomaticaTMP";
            // 
            // colAprovacaoAutomatica
            // 
            this.colAprovacaoAutomatica.FieldName = "AprovacaoAutomatica";
            this.colAprovacaoAutomatica.Name = "colAprovacaoAutomatica";
            // 
            // colEmailSindico
            // 
            this.colEmailSindico.FieldName = "EmailSindico";
            this.colEmailSindico.Name = "colEmailSindico";
            // 
            // colSenhaAdministradora
            // 
            this.colSenhaAdministradora.FieldName = "SenhaAdministradora";
            this.colSenhaAdministradora.Name = "colSenhaAdministradora";
            // 
            // colDataDeNascimentoSindico
            // 
            this.colDataDeNascimentoSindico.FieldName = "DataDeNascimentoSindico";
            this.colDataDeNascimentoSindico.Name = "colDataDeNascimentoSindico";
            // 
            // colNomeSindico
            // 
            this.colNomeSindico.FieldName = "NomeSindico";
            this.colNomeSindico.Name = "colNomeSindico";
            // 
            // colCPFSindico
            // 
            this.colCPFSindico.FieldName = "CPFSindico";
            this.colCPFSindico.Name = "colCPFSindico";
            // 
            // colRGSindico
            // 
            this.colRGSindico.FieldName = "RGSindico";
            this.colRGSindico.Name = "colRGSindico";
            // 
            // colTelefoneSindico
            // 
            this.colTelefoneSindico.FieldName = "TelefoneSindico";
            this.colTelefoneSindico.Name = "colTelefoneSindico";
            // 
            // colCelularSindico
            // 
            this.colCelularSindico.FieldName = "CelularSindico";
            this.colCelularSindico.Name = "colCelularSindico";
            // 
            // colEmEvidencia
            // 
            this.colEmEvidencia.FieldName = "EmEvidencia";
            this.colEmEvidencia.Name = "colEmEvidencia";
            // 
            // colInformacaoEvidencia
            // 
            this.colInformacaoEvidencia.FieldName = "InformacaoEvidencia";
            this.colInformacaoEvidencia.Name = "colInformacaoEvidencia";
            // 
            // colNomeAdministradora
            // 
            this.colNomeAdministradora.FieldName = "NomeAdministradora";
            this.colNomeAdministradora.Name = "colNomeAdministradora";
            // 
            // colSiteDaAdministradora
            // 
            this.colSiteDaAdministradora.FieldName = "SiteDaAdministradora";
            this.colSiteDaAdministradora.Name = "colSiteDaAdministradora";
            // 
            // colTelefoneAdministradora
            // 
            this.colTelefoneAdministradora.FieldName = "TelefoneAdministradora";
            this.colTelefoneAdministradora.Name = "colTelefoneAdministradora";
            // 
            // colComplementoAdministradora
            // 
            this.colComplementoAdministradora.FieldName = "ComplementoAdministradora";
            this.colComplementoAdministradora.Name = "colComplementoAdministradora";
            // 
            // colGrupo
            // 
            this.colGrupo.Caption = "Grupo:";
            this.colGrupo.FieldName = "GrupoDescricaoDiurno";
            this.colGrupo.Name = "colGrupo";
            // 
            // xtpAlertas
            // 
            this.xtpAlertas.Controls.Add(this.rtxtAlerta);
            this.xtpAlertas.Name = "xtpAlertas";
            this.xtpAlertas.Size = new System.Drawing.Size(758, 512);
            this.xtpAlertas.Text = "ALERTAS";
            // 
            // rtxtAlerta
            // 
            this.rtxtAlerta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtAlerta.HideSelection = false;
            this.rtxtAlerta.Location = new System.Drawing.Point(0, 0);
            this.rtxtAlerta.Name = "rtxtAlerta";
            this.rtxtAlerta.ReadOnly = true;
            this.rtxtAlerta.Size = new System.Drawing.Size(606, 410);
            this.rtxtAlerta.TabIndex = 0;
            this.rtxtAlerta.Text = "";
            this.rtxtAlerta.TextChanged += new System.EventHandler(this.rtxtAlerta_TextChanged);
            // 
            // tmrValidaProcessador
            // 
            this.tmrValidaProcessador.Enabled = true;
            this.tmrValidaProcessador.Interval = 1440000;
            this.tmrValidaProcessador.Tick += new System.EventHandler(this.tmrValidaProcessador_Tick);
            // 
            // tmrShowLicense
            // 
            this.tmrShowLicense.Interval = 6000;
            this.tmrShowLicense.Tick += new System.EventHandler(this.tmrShowLicense_Tick);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.xtcPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PROCESSADOR";
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrincipal_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpEquipamentosPorCliente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEquipamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCliente)).EndInit();
            this.xtpClientes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPRTClienteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).EndInit();
            this.xtpAlertas.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


    }
}

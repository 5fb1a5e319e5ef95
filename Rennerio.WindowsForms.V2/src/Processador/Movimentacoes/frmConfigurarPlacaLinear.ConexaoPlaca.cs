/*
 * Connects this configuration form to a linear access-control board over TCP and exchanges binary
 * frames with it. On load the form fills its combo boxes, disables the tab control and calls
 * IniciaConexaoPlaca, which pings the host (or falls back to resolving it) and starts an
 * asynchronous connect; the connect callback enables the tabs and starts a read loop. Each read
 * callback copies the received bytes, hands them to ProcessaRespostaPlaca to split into STX
 * frames, and re-arms the read. MessagemRecebida dispatches each frame by command byte,
 * marshalling UI updates with Invoke, and some commands send a follow-up request over the shared
 * _tcpClient. Closing the form shuts down and closes that client.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System.ComponentModel;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Framework.Linear;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigurarPlacaLinear : Form, IConfigurarPlacaLinearView
    {

        /// <summary>
        /// Board record passed to the constructor; it supplies the host, the TCP port and the
        /// reader contact codes used throughout the file.
        /// </summary>
        private PRO_PlacaDTO _PRO_PlacaDTO = null;

        /// <summary>
        /// Packet builder reused for the date/time write at connect and for the setup read; the
        /// event follow-ups in MessagemRecebida build their own instance instead.
        /// </summary>
        private ControladoraLinear _controladora = new ControladoraLinear();

        /// <summary>
        /// Per-reader fields for reader one; the serial starts as twelve zeros and the counters at
        /// zero. The groups below repeat the same set for readers two, three and four.
        /// </summary>
        private String serialUm = "000000000000";
        private int numeroAlarmeUm = 0;

        private Boolean bGeraRestaureUm = false;
        private int intrusaoUm = 0;
        private DateTime dataEventoUm = new DateTime();

        private int numeroProblemaLeitoraUm = 0;

        private String serialDois = "000000000000";
        private int intrusaoDois = 0;
        private Boolean bGeraRestaureDois = false;
        private DateTime dataEventoDois = new DateTime();
        private int numeroAlarmeDois = 0;
        private int numeroProblemaLeitoraDois = 0;

        private String serialTres = "000000000000";
        private int intrusaoTres = 0;
        private Boolean bGeraRestaureTres = false;
        private DateTime dataEventoTres = new DateTime();
        private int numeroAlarmeTres = 0;
        private int numeroProblemaLeitoraTres = 0;

        private String serialQuatro = "000000000000";
        private int intrusaoQuatro = 0;
        private Boolean bGeraRestaureQuatro = false;
        private DateTime dataEventoQuatro = new DateTime();
        private int numeroAlarmeQuatro = 0;
        private int numeroProblemaLeitoraQuatro = 0;

        private IContainer components = null;

        /// <summary>
        /// The board record must be non-null, since its fields are read right after it is stored.
        /// The business object is created before the contact IDs are resolved because each lookup
        /// goes through it.
        /// </summary>
        public frmConfigurarPlacaLinear(PRO_PlacaDTO pPRO_PlacaDTO)
        {
            InitializeComponent();

            _negocios = new ConfigurarPlacaLinearNegocios(this);

            _PRO_PlacaDTO = pPRO_PlacaDTO;

            leitorUmContactID = _negocios.RetornaContactIDPorCodigo(_PRO_PlacaDTO.LeitorUmContactID);
            leitorDoisContactID = _negocios.RetornaContactIDPorCodigo(_PRO_PlacaDTO.LeitorDoisContactID);
            leitorTresContactID = _negocios.RetornaContactIDPorCodigo(_PRO_PlacaDTO.LeitorTresContactID);
            leitorQuatroContactID = _negocios.RetornaContactIDPorCodigo(_PRO_PlacaDTO.LeitorQuatroContactID);

            // The critical-alarm contact ID comes from a fixed code rather than from the board
            // record, so it is the same for every board.
            alarmeCriticoContactID = _negocios.RetornaContactIDPorCodigo("U132");
        }

        private void frmConfigurarPlacaLinear_Load(object sender, EventArgs e)
        {
            // Route combos get the values 1 to 416 as text, so index k holds the number k+1.
            for (int i = 1; i <= 416; i++)
            {
                prcbxRota.Properties.Items.Add(Convert.ToString(i));
                pgcbxNumeroRota.Properties.Items.Add(Convert.ToString(i));
            }

            // Board address and journey combos span 1 to 64.
            for (int i = 1; i <= 64; i++)
            {
                scbxEnderecoPlaca.Properties.Items.Add(Convert.ToString(i));
                pgcbxJornada.Properties.Items.Add(Convert.ToString(i));
                pgcbxJornadaL1.Properties.Items.Add(Convert.ToString(i));
                pgcbxJornadaL2.Properties.Items.Add(Convert.ToString(i));
                pgcbxJornadaL3.Properties.Items.Add(Convert.ToString(i));
                pgcbxJornadaL4.Properties.Items.Add(Convert.ToString(i));
            }
            // The shift-code combo and the per-weekday and holiday shift combos span 1 to 128.
            for (int i = 1; i <= 128; i++)
            {
                pgcbxCodigoTurno.Properties.Items.Add(Convert.ToString(i));
                pgcboxSegunda.Properties.Items.Add(Convert.ToString(i));
                pgcboxTerca.Properties.Items.Add(Convert.ToString(i));
                pgcboxQuarta.Properties.Items.Add(Convert.ToString(i));
                pgcboxQuinta.Properties.Items.Add(Convert.ToString(i));
                pgcboxSexta.Properties.Items.Add(Convert.ToString(i));
                pgcboxSabado.Properties.Items.Add(Convert.ToString(i));
                pgcboxDomingo.Properties.Items.Add(Convert.ToString(i));
                pgcboxFeriados.Properties.Items.Add(Convert.ToString(i));
            }

            // The tabs stay disabled until IniciaComunicacaoPlaca sees a connected socket and
            // re-enables them on the UI thread.
            xtcPrincipal.Enabled = false;
            sdtDataHoraPlaca.EditValue = _negocios.DataHoraBanco();

            IniciaConexaoPlaca();
        }

        /// <summary>
        /// Picks an address for the board and starts a non-blocking connect to PortaTCPDois, with
        /// completion handled in IniciaComunicacaoPlaca. Any exception, such as an unparsable host,
        /// is swallowed and the tabs stay disabled.
        /// </summary>
        private void IniciaConexaoPlaca()
        {
            try
            {


                System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();

                // The ping waits at most 3000 ms, and a successful reply also gives the address
                // that is then used to connect.
                System.Net.NetworkInformation.PingReply reply = ping.Send(_PRO_PlacaDTO.HostIP, 3000);

                if (reply != null && reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                {
                    // The client is created for the reply's address family, so IPv4 and IPv6
                    // replies both work.
                    _tcpClient = new TcpClient(reply.Address.AddressFamily);

                    _tcpClient.BeginConnect(reply.Address, Convert.ToInt32(_PRO_PlacaDTO.PortaTCPDois),
                                            new AsyncCallback(IniciaComunicacaoPlaca), _tcpClient);

                    // BeginConnect returns at once, so this branch runs only if the socket already
                    // reports Connected at this point; otherwise the date/time is not written
                    // here.
                    if (_tcpClient != null && _tcpClient.Connected)
                    {
                        // The database clock is read once, so all fields come from the same moment.
                        DateTime dataHoraBanco = _negocios.DataHoraBanco();
                        // Year is passed as a full int, while hour, minute, second, day and month
                        // are cast to bytes, which all of them fit.
                        Byte[] data = _controladora.EscreveDataHora((byte)dataHoraBanco.Hour,
                                                                    (byte)dataHoraBanco.Minute,
                                                                    (byte)dataHoraBanco.Second,
                                                                    (byte)dataHoraBanco.Day,
                                                                    (byte)dataHoraBanco.Month,
                                                                    dataHoraBanco.Year);

                        this._tcpClient.Client.Send(data);
                    }

                    // Logged whenever the ping succeeds, whether or not the connect later
                    // completes.
                    Console.WriteLine(_PRO_PlacaDTO.CodigoCliente + " - " + _PRO_PlacaDTO.Descricao + " - " + "SUCESSO");
                }
                else
                {
                    // The ping failed or gave no reply, so the host is resolved instead.
                    System.Net.IPAddress ADDR;

                    try
                    {
                        // Takes the first IPv4 address. The result is null if DNS returns only
                        // other families, and then no connect is attempted.
                        ADDR = System.Net.Dns.GetHostAddresses(_PRO_PlacaDTO.HostIP).Where(w =>
                            w.AddressFamily.Equals(System.Net.Sockets.AddressFamily.InterNetwork)).FirstOrDefault();
                    }
                    catch
                    {
                        // When the DNS lookup throws, HostIP is read as a literal address; an
                        // invalid value throws here and ends in the outer catch.
                        ADDR = System.Net.IPAddress.Parse(_PRO_PlacaDTO.HostIP);
                    }

                    if (ADDR != null)
                    {
                        _tcpClient = new TcpClient(ADDR.AddressFamily);

                        _tcpClient.BeginConnect(ADDR, Convert.ToInt32(_PRO_PlacaDTO.PortaTCPDois), new AsyncCallback(IniciaComunicacaoPlaca), _tcpClient);
                    }

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Connect callback, running on a thread-pool thread. It reads the client from AsyncState,
        /// but the stream is taken from the _tcpClient field, which holds the same object. If the
        /// socket is not connected, nothing happens and no read loop starts.
        /// </summary>
        private void IniciaComunicacaoPlaca(IAsyncResult pResult)
        {
            try
            {
                TcpClient iTcpClient = (TcpClient)pResult.AsyncState;

                if (iTcpClient.Connected)
                {
                    // Invoke blocks this callback until the UI thread has enabled the tabs.
                    Invoke((MethodInvoker)(() =>
                    {
                        xtcPrincipal.Enabled = true;
                    }));


                    QuantidadeDeEventos();

                    _networkStream = _tcpClient.GetStream();

                    // One buffer of ReceiveBufferSize bytes is passed as the async state and
                    // reused by every later read.
                    var Buffer = new Byte[_tcpClient.ReceiveBufferSize];

                    _networkStream.BeginRead(Buffer, 0, Buffer.Length, new AsyncCallback(RecebeRespostaPlaca), Buffer);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Read callback that keeps the receive loop going. Each pass copies the bytes just read,
        /// processes them, then issues the next BeginRead with the same buffer. A failing EndRead
        /// closes the connection and ends the loop; every other exception ends up in the outer
        /// empty catch.
        /// </summary>
        private void RecebeRespostaPlaca(IAsyncResult pResult)
        {
            try
            {
                if (_tcpClient.Connected && _networkStream != null)
                {
                    Byte[] Buffer;

                    try
                    {
                        Buffer = pResult.AsyncState as Byte[];
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }

                    int Tamanho;

                    try
                    {
                        // Tamanho is the number of bytes actually read, which can be smaller than
                        // the buffer.
                        Tamanho = _networkStream.EndRead(pResult);
                    }
                    catch
                    {
                        // Disconnect, socket close and client close run in this order. No new read
                        // is issued, so the loop stops here.
                        _tcpClient.Client.Disconnect(false);

                        _tcpClient.Client.Close();

                        _tcpClient.Close();

                        return;
                    }
                    
                    Byte[] dadosRecebidos;

                    try
                    {
                        // The copy trims the shared buffer to the bytes read, so frames are parsed
                        // from exactly Tamanho bytes.
                        dadosRecebidos = new Byte[Tamanho];
                    }

                    catch (Exception ex)
                    {
                        throw ex;
                    }


                    try
                    {
                        for (int i = 0; i < Tamanho; i++)
                        {
                            dadosRecebidos[i] = Buffer[i];
                        }
                    }

                    catch (Exception ex)
                    {
                        throw ex;
                    }

                    try
                    {
                        ProcessaRespostaPlaca(dadosRecebidos);
                    }

                    catch (Exception ex)
                    {
                        // Re-arms the read before rethrowing, so a frame that fails to process
                        // does not stop reception.
                        _networkStream.BeginRead(Buffer, 0, Buffer.Length, new AsyncCallback(RecebeRespostaPlaca), Buffer);

                        throw ex;
                    }

                    try
                    {
                        _networkStream.BeginRead(Buffer, 0, Buffer.Length, new AsyncCallback(RecebeRespostaPlaca), Buffer);
                    }

                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Splits a received chunk into frames. A frame is "STX", a two-byte big-endian payload
        /// length, the payload, then three more bytes: 8 bytes plus the payload. Only frames whose
        /// checksum passes reach MessagemRecebida; stray bytes and frames with a bad checksum are
        /// passed over one byte at a time.
        /// </summary>
        private void ProcessaRespostaPlaca(Byte[] pBuffer)
        {
            try
            {
                int Tamanho = 0;

                int TamanhoBuffer = pBuffer.Length;

                for (int i = 0; i < TamanhoBuffer; i++)
                {
                    // The i + 4 bound makes sure both length bytes exist before they are read.
                    if (i + 4 < TamanhoBuffer && pBuffer[i] == 'S' && pBuffer[i + 1] == 'T' && pBuffer[i + 2] == 'X')
                    {
                        // Length is big-endian: bytes 0x01 and 0x02 give 256 + 2 = 258.
                        Tamanho = (pBuffer[i + 3] << 8) + pBuffer[i + 4];

                        // The checksum covers the Tamanho payload bytes that start right after the
                        // length.
                        if (ControladoraLinear.VerificaCheckSum(pBuffer, (i + 5), Tamanho))
                        {
                            //Separa os bytes de dados para montar a mensagem recebida
                            Byte[] bufferMensagem = new Byte[Tamanho];
                            for (int index = 0; index < Tamanho; index++)
                                bufferMensagem[index] = pBuffer[i + 5 + index];

                            //Separa os bytes de dado para exibir o código HEX recebido
                            Byte[] codigoHEX = new Byte[Tamanho + 8];
                            for (int index = 0; index < (Tamanho + 8); index++)
                                codigoHEX[index] = pBuffer[i + index];

                            String strTamanho = Convert.ToString(Tamanho + 8);
                            String strCodigo = ControladoraLinear.BytesToHexString(codigoHEX);
                            strCodigo = strCodigo.Substring(0, (Tamanho + 8) * 2);

                            for (int index = 2; index < ((Tamanho + 8) * 3); index = index + 3)
                                strCodigo = strCodigo.Insert(index, " ");

                            // Only the payload is passed on; its byte 1 is the command code.
                            MessagemRecebida(bufferMensagem, Tamanho);

                            // Skipping the whole frame keeps the scan from matching "STX" inside
                            // payload or trailing bytes; the loop's own i++ takes the last step.
                            i += Tamanho + 7;
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Dispatches a checksum-valid payload on the command code in byte 1. It runs on the socket
        /// callback thread, so cases that touch controls go through Invoke, which waits for the UI
        /// thread. Codes with empty cases and codes not listed are ignored. Exceptions are rethrown
        /// up to RecebeRespostaPlaca, whose handler re-arms the read.
        /// </summary>
        private void MessagemRecebida(Byte[] pBuffer, int pTamanho)
        {
            try
            {
                try
                {
                    Byte Comando = pBuffer[1];

                    switch (Comando)
                    {

                        case 79: //COMANDO_LE_RESPOSTA_ENVIO_FACIAL

                            {
                                break;
                            }

                        case 80: //COMANDO_LE_RESPOSTA_OPERACAO_FACIAL

                            {
                                break;
                            }

                        case 81: //COMANDO_LE_RESPOSTA_ENVIO_TEMPLATE

                            {
                                break;
                            }

                        case 82: //COMANDO_LE_RESPOSTA_OPERACAO_TEMPLATE

                            {
                                break;
                            }

                        case 83: //COMANDO_LE_RESPOSTA_ENVIO_BIOMETRIA

                            {
                                break;
                            }

                        case 84: //COMANDO_LE_RESPOSTA_OPERACAO_BIOMETRIA

                            {
                                break;
                            }

                        case 85: //COMANDO_LE_RESPOSTA_ENVIO_FOTO

                            {
                                break;
                            }

                        case 86: //COMANDO_LE_RESPOSTA_OPERACAO_FOTO

                            {
                                break;
                            }

                        case 87: //COMANDO_LE_RESPOSTA_QTDE_DISP

                            {
                                // User count is bytes 4 and 5, big-endian, left-padded to three
                                // digits: 0x00 and 0x2A give 42, shown as "042"; values above 999
                                // keep all their digits.
                                Invoke((MethodInvoker)(() =>
                                {
                                    lblQuantidade.Text = "Quantidade usuário: " +
                                                         Convert.ToString((pBuffer[4] << 8) + pBuffer[5]).PadLeft(3, '0');
                                    lblQuantidade.Refresh();
                                }));
                                break;
                            }
                            ;

                        case 88: //COMANDO_LE_RESPOSTA_DEL_BIO

                            {
                                break;
                            }

                        case 89: //COMANDO_LE_RESPOSTA_DEL_FACIAL

                            {
                                break;
                            }

                        case 90: //COMANDO_LE_RESPOSTA_DEL_TEMPLATE

                            {
                                break;
                            }

                        case 92: //COMANDO_LE_RESPOSTA_FERIADO

                            {
                                // Holiday answers are parsed on the UI thread by LerFeriados,
                                // which the tab change also calls, with null.
                                Invoke((MethodInvoker)(() =>
                                {
                                    LerFeriados(pBuffer);
                                }));
                                break;
                            }
                            ;

                        case 93: //COMANDO_LE_RESPOSTA_DEVICE_ID

                            {
                                // Unlike the other handlers here, this call is not wrapped in
                                // Invoke and runs on the socket thread.
                                CarregarDispositivosCadastrados(pBuffer);
                                break;
                            }

                        case 96: //COMANDO_LE_VOLTA_DISPOSITIVOS
                            {
                                break;
                            }

                        case 97: //COMANDO_LE_VOLTA_DISPOSITIVOS
                            {
                                break;
                            }

                        case 95: //COMANDO_LE_RESPOSTA_SETUP

                            {
                                // Answer to the setup request that is sent when the SETUP tab is
                                // opened.
                                Invoke((MethodInvoker)(() =>
                                {
                                    LerSetup(pBuffer);
                                }));
                                break;
                            }

                        case 94: //COMANDO_LE_RESPOSTA_DEL_EVENTOS

                            {
                                break;
                            }

                        case 98: //COMANDO_LE_RESPOSTA_DATA_HORA
                            {
                                try
                                {
                                    // Payload bytes 3 to 8 hold hour, minute, second, day, month
                                    // and the year offset from 2000. Out-of-range values make the
                                    // DateTime constructor throw; the empty catch below swallows
                                    // that and the shown date/time stays unchanged.
                                    DateTime dataHoraPlaca = new DateTime(2000 + Convert.ToInt32(pBuffer[8]),
                                        Convert.ToInt32(pBuffer[7]),
                                        Convert.ToInt32(pBuffer[6]), Convert.ToInt32(pBuffer[3]),
                                        Convert.ToInt32(pBuffer[4]), Convert.ToInt32(pBuffer[5]));

                                    Invoke((MethodInvoker)(() =>
                                    {
                                        sdtDataHoraPlaca.EditValue = dataHoraPlaca;

                                        sdtDataHoraPlaca.Refresh();
                                    }));

                                }
                                catch
                                {
                                }

                                break;
                            }

                        case 102:
                            {
                                Invoke((MethodInvoker)(() =>
                                {
                                    // Code 102 carries the reader-group answer, which
                                    // LerGrupoLeitoras shows.
                                    LerGrupoLeitoras(pBuffer);
                                }));
                                break;
                            }

                        case 108: //PR_LINHA1 PR_LINHA2 PR_LINHA3
                            {
                                break;
                            }

                        case 110: //COMANDO_LE_RESPOSTA_HAB_LEITORAS_ROTA

                            {
                                Invoke((MethodInvoker)(() =>
                                {
                                    RespostaHabilitacaoLeitorasRota(pBuffer);
                                }));
                                break;
                            }

                        case 105: //COMANDO_OPERACAO_EVENTOS

                            {
                                try
                                {
                                    // Passes false, whereas the event answers 116 and 134 pass
                                    // true.
                                    RetornoEvento(pBuffer, false);
                                }
                                catch (Exception ex)
                                {
                                    throw ex;
                                }

                                break;
                            }

                        case 115: //COMANDO_LE_RESPOSTA_JORNADA

                            {

                                Invoke((MethodInvoker)(() =>
                                {
                                    LerJornada(pBuffer);
                                }));
                                break;
                            }

                        case 116: //COMANDO_LE_RESPOSTA_OPERACAO_EVENTOS

                            {
                                try
                                {
                                    // A new read request follows each event answer, so the board
                                    // keeps sending events for as long as it answers with this
                                    // code.
                                    RetornoEvento(pBuffer, true);

                                    // Built with a fresh ControladoraLinear and sent straight on
                                    // the socket, without the timeout that EnviarPacoteDadosPlaca
                                    // sets.
                                    Byte[] pacoteDados = new ControladoraLinear().LerEventos((System.Byte)0);

                                    this._tcpClient.Client.Send(pacoteDados);

                                }
                                catch (Exception ex)
                                {
                                    throw ex;
                                }
                                break;
                            }

                        case 134: //COMANDO_EXECUTA_EVENTOS_MEMORIA_CIRCULAR

                            {
                                try
                                {
                                    RetornoEvento(pBuffer, true);

                                    // Event number is bytes 20 and 21, big-endian, minus one: 0x00
                                    // and 0x05 give 4. If both bytes are zero the result is -1,
                                    // which the UInt16 cast below turns into 65535 in the default
                                    // unchecked context.
                                    int numeroEvento = ((pBuffer[20] << 8) + pBuffer[21]) - 1;

                                    // The number goes back to the board with operation code 17
                                    // over the shared client.
                                    Byte[] pacoteDados = new ControladoraLinear().OperacaoEvento(
                                        (System.Byte)17, (UInt16)numeroEvento);

                                    this._tcpClient.Client.Send(pacoteDados);
                                }
                                catch (Exception ex)
                                {
                                    throw ex;
                                }

                                break;
                            }

                        case 156:
                            break;

                        case 158: //COMANDO_LE_RESPOSTA_LEITURA_TURNOS

                            {
                                Invoke((MethodInvoker)(() =>
                                {
                                    LerTurnos(pBuffer);
                                }));
                                break;
                            }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Refreshes the data for the tab just opened. QuantidadeDeEventos runs on every tab
        /// change, and the switch matches on the page caption, so renaming a tab skips its refresh.
        /// </summary>
        private void xtcPrincipal_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            QuantidadeDeEventos();

            switch (e.Page.Text)
            {
                case "ROTAS":

                    {
                        // Setting SelectedIndex raises no event when the index is already 0, so
                        // the handler is also called directly, which loads the first route every
                        // time.
                        prcbxRota.SelectedIndex = 0;
                        prcbxRota_SelectedIndexChanged(sender, new EventArgs());
                        break;
                    }

                case "TURNOS | JORNADAS | FERIADO | GRUPO LEITORA":

                    {
                        pgcbxCodigoTurno.SelectedIndex = 0;
                        pgcbxCodigoTurno_SelectedIndexChanged(sender, new EventArgs());
                        
                        // Called with null here, whereas an answer with code 92 passes the
                        // payload.
                        LerFeriados(null);

                        pgcbxJornada.SelectedIndex = 0;
                        pgcbxJornada_SelectedIndexChanged(sender, new EventArgs());

                        pgcbxNumeroRota.SelectedIndex = 0;
                        pgcbxNumeroRota_SelectedIndexChanged(sender, new EventArgs());

                        break;
                    }

                case "SETUP":

                    {
                        // This only sends the request; the answer comes back as command 95 and
                        // LerSetup shows it on the UI thread.
                        EnviarPacoteDadosPlaca(_controladora.LerSetup());
                        break;
                    }
            }
        }

        #region METODOS ENVIO PLACA

        /// <summary>
        /// Sends one packet synchronously and reports whether Send returned without error. It
        /// returns false when the client is not connected or the send throws, including on the
        /// 5-second timeout; a null client also ends in the catch and gives false.
        /// </summary>
        private Boolean EnviarPacoteDadosPlaca(Byte[] pBuffer)
        {
            Boolean bPacoteEnviado = false;

            try
            {
                if (_tcpClient.Connected)
                {
                    // Before each send, both the client and its socket get a 5000 ms send timeout.
                    _tcpClient.SendTimeout = (int)new TimeSpan(0, 0, 5).TotalMilliseconds;

                    _tcpClient.Client.SendTimeout = (int)new TimeSpan(0, 0, 5).TotalMilliseconds;

                    _tcpClient.Client.Send(pBuffer);

                    bPacoteEnviado = true;
                }
            }

            catch
            {
            }

            return bPacoteEnviado;
        }

        #endregion METODOS ENVIO PLACA

        /// <summary>
        /// Tears the connection down in order: shut down both directions, wait, disconnect with
        /// reuse allowed, wait, then close the client even if it never connected. The two 500 ms
        /// sleeps run on the UI thread, so closing takes about a second when connected; errors are
        /// swallowed so the form still closes.
        /// </summary>
        private void frmConfiguraPlaca_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (_tcpClient != null)
                {
                    if (_tcpClient.Connected)
                    {
                        _tcpClient.Client.Shutdown(SocketShutdown.Both);

                        System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));

                        _tcpClient.Client.Disconnect(true);

                        System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                    }

                    _tcpClient.Close();
                }
            }

            catch
            {
            }
        }
    }
}

/*
 * Keeps a TCP link to a controller board open and turns its framed replies into passage and alarm
 * records. InicializaConexaoPlaca is a blocking loop, so it needs its own thread. Every 30 seconds
 * it either rebuilds the client and starts an async connect, or sends a clock write or clock read
 * command. A successful connect starts a chain of async reads: BeginRead passes each chunk to
 * ProcessaRecebida, which cuts out checksummed frames and raises onMensagemRecebida.
 * MensagemRecebida dispatches on the command byte, RetornoEvento decodes events and updates
 * per-reader counters and last serials, and RetornaInformacaoPlaca writes records through
 * _negocios.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Framework.Linear;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;
using Rennerio.View.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    /// <summary>
    /// Passes itself to ConexaoPlacaLinearNegocios as the IConexaoPlacaLinearView, so that object
    /// can reach back into this connection. The per-reader fields below are read and written on the
    /// read-callback thread, while the loop runs on its own thread.
    /// </summary>
    public class csConexaoLinearEthernet : IDisposable, IConexaoPlacaLinearView
    {
        /// <summary>
        /// Subscribed to MensagemRecebida in the constructor. ProcessaRecebida raises it with the
        /// frame payload as the sender and null event args.
        /// </summary>
        private event EventHandler onMensagemRecebida;

        public event EventHandler onRetornoEventoPlaca;

        /// <summary>
        /// TcpClient.Connected reports the socket state as of the last send or receive. A dropped
        /// link is seen here only after a Send in the loop fails or a read ends.
        /// </summary>
        public bool Conectado
        {
            get
            {
                if (_tcpClient != null)
                    return _tcpClient.Connected;
                else
                    return false;
            }
        }

        /// <summary>
        /// Builds the command byte arrays the loop sends, such as the clock write and the clock
        /// read.
        /// </summary>
        private ControladoraLinear _controladora = new ControladoraLinear();

        /// <summary>
        /// The loop's exit condition. It is checked only after each 30 second wait, so setting it
        /// stops the loop within about one pass.
        /// </summary>
        public bool FecharConexao = false;

        /// <summary>
        /// Board settings: host, TCP port, reader equipment and ContactID codes. It is passed by
        /// ref to AtualizaStatuPlaca, so that call may replace the instance.
        /// </summary>
        public PRO_PlacaDTO placaDTO;

        /// <summary>
        /// Starts from the board's stored UltimoRecebimento and is set again on every valid frame,
        /// whatever its command.
        /// </summary>
        public DateTime DataHoraUltimaResposta = DateTime.MinValue;

        /// <summary>
        /// A new instance is created on every reconnect attempt, and the old one is closed first.
        /// </summary>
        private TcpClient _tcpClient;

        public string Text = "";

        private Thread threadConexao = null;

        /// <summary>
        /// Only paces the loop: WaitOne is called with a 30 second timeout.
        /// </summary>
        private ManualResetEvent mre = new ManualResetEvent(false);

        /// <summary>
        /// Last serial seen on each reader, indexed 0 to 3. Set in RetornoEvento for events 0x00,
        /// 0x01, 0x10 and 0x09, and reused as the reported serial of sensor-problem events (0x13).
        /// </summary>
        private string serialUm = "000000000000";

        private string serialDois = "000000000000";

        private string serialTres = "000000000000";

        private string serialQuatro = "000000000000";

        /// <summary>
        /// Count of intrusion-attempt events (0x0F) per reader. Every third one raises the
        /// ContactID and resets the count. A qualifying event on the same reader also resets it.
        /// </summary>
        private int nTentativaInvasaoUm = 0;

        private int nTentativaInvasaoDois = 0;

        private int nTentativaInvasaoTres = 0;

        private int nTentativaInvasaoQuatro = 0;

        private bool gerarRestaureUm = false;

        private bool gerarRestaureDois = false;

        private bool gerarRestaureTres = false;

        private bool gerarRestaureQuatro = false;

        private bool gerarRestaureImediatoUm = false;

        private bool gerarRestaureImediatoDois = false;

        private bool gerarRestaureImediatoTres = false;

        private bool gerarRestaureImediatoQuatro = false;

        /// <summary>
        /// Database time of the last qualifying event on each reader. Readers 1/2 and 3/4 are
        /// compared in pairs to pick which stored serial a sensor-problem event reports.
        /// </summary>
        private DateTime dtEventoUm = new DateTime();

        private DateTime dtEventoDois = new DateTime();

        private DateTime dtEventoTres = new DateTime();

        private DateTime dtEventoQuatro = new DateTime();

        /// <summary>
        /// Count of sensor-problem events (0x13) per sensor. Every second one sets ContactID U132
        /// and resets the count.
        /// </summary>
        private int nAlarmeTemporizadoUm = 0;

        private int nAlarmeTemporizadoDois = 0;

        private int nAlarmeTemporizadoTres = 0;

        private int nAlarmeTemporizadoQuatro = 0;

        private int nAlarmeImediatoUm = 0;

        private int nAlarmeImediatoDois = 0;

        private int nAlarmeImediatoTres = 0;

        private int nAlarmeImediatoQuatro = 0;

        /// <summary>
        /// Database access used here for the clock, board status, duplicate checks, device lookup
        /// and inserting passage and event records.
        /// </summary>
        private ConexaoPlacaLinearNegocios _negocios;

        /// <summary>
        /// Set from the client whose connect completed last; BeginRead reads only through this
        /// field.
        /// </summary>
        private NetworkStream _networkStream;

        #region Construtor e finalizador

        /// <summary>
        /// Does not connect. The caller must run InicializaConexaoPlaca on a thread. _negocios is
        /// built before StatusConexaoPlaca, which uses it, so the board starts out marked as
        /// disconnected.
        /// </summary>
        public csConexaoLinearEthernet(PRO_PlacaDTO pPlaca)
        {
            placaDTO = pPlaca;

            DataHoraUltimaResposta = pPlaca.UltimoRecebimento;

            _negocios = new ConexaoPlacaLinearNegocios(this);

            Text = placaDTO.Codigo + " - " + placaDTO.Descricao;

            // Needed before any frame arrives, because ProcessaRecebida calls Invoke on the event
            // directly.
            onMensagemRecebida += MensagemRecebida;

            StatusConexaoPlaca(false);
        }

        #endregion

        #region Metodos Públicos

        /// <summary>
        /// Calls Dispose and swallows any exception. It does not set FecharConexao, so the loop
        /// keeps running unless that flag is also set.
        /// </summary>
        public void Fechar()
        {
            try
            {
                this.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each pass either talks to a connected board or starts a new connection, then waits 30
        /// seconds. Trace: nCont starts at 120, so the first connected pass writes the clock and
        /// leaves nCont at 1. Passes with nCont 1 to 119 send clock reads (119 passes). When nCont
        /// reaches 120 it writes again. That makes one write every 120 passes × 30 s = one hour.
        /// </summary>
        public void InicializaConexaoPlaca()
        {
            int nCont = 120;

            // Consecutive passes spent disconnected; reset to 0 on any connected pass.
            int nContDesconectado = 0;

            while (!FecharConexao)
            {
                try
                {
                    if (Conectado)
                    {
                        nContDesconectado = 0;

                        if (nCont > 119)
                        {
                            // The board clock is set from database time, not local machine time.
                            var dataHora = _negocios.DataHoraBanco();

                            var Command = _controladora.EscreveDataHora((byte)dataHora.Hour, (byte)dataHora.Minute, (byte)dataHora.Second, (byte)dataHora.Day, (byte)dataHora.Month, dataHora.Year);

                            // The 15 second send timeout makes a blocked Send throw. The catch
                            // below absorbs it, and Connected then turns false, so the next pass
                            // reconnects.
                            _tcpClient.Client.SendTimeout = 15000;
                            _tcpClient.Client.Send(Command);

                            nCont = 0;
                        }
                        else
                        {
                            // Any valid reply frame refreshes DataHoraUltimaResposta in
                            // MensagemRecebida. A failed send here makes Conectado false and leads
                            // to a reconnect.
                            _tcpClient.Client.Send(_controladora.LerDataHora());
                        }

                        nCont++;
                    }
                    else
                    {
                        nContDesconectado++;

                        // Forces a clock write on the first connected pass after a reconnect. Its
                        // confirmation (command 97) is what marks the board connected again.
                        nCont = 120;

                        // The old client is closed before it is replaced, so its socket is
                        // released. A callback still pending on it ends in an exception that its
                        // own catch absorbs.
                        if (_tcpClient != null)
                            _tcpClient.Close();

                        _tcpClient = new TcpClient();

                        _tcpClient.SendTimeout = (int)TimeSpan.FromSeconds(15).TotalMilliseconds;

                        // The status is marked false on every attempt; only command 97 sets it
                        // true.
                        StatusConexaoPlaca(false);

                        // Resolves a host name or parses an IP literal. If this fails it throws,
                        // and the next attempt comes 30 seconds later.
                        IPAddress[] ipAdd = Dns.GetHostAddresses(placaDTO.HostIP);

                        // Connects to the resolved addresses on PortaTCPUm. A non-numeric port
                        // throws FormatException on every pass, so that board never connects. The
                        // client is passed as the async state so the callback ends the right
                        // attempt.
                        if (ipAdd != null)
                            _tcpClient.BeginConnect(ipAdd, int.Parse(placaDTO.PortaTCPUm), BeginConnect, _tcpClient);
                    }
                }
                catch (Exception exErroConectar)
                {
                    // Errors go only to debug output, and the loop continues with the wait.
                    Debug.Print(exErroConectar.Message);
                }

                // The wait also follows a connect attempt, so the result of BeginConnect is first
                // checked through Conectado on the next pass.
                mre.WaitOne(TimeSpan.FromSeconds(30));//A thread é executada de 30 em 30 segundos
            }
        }

        #endregion

        #region Metodos Privados

        // Method to do anything useful with the TCP client we created.
        private void BeginConnect(IAsyncResult pResult)
        {
            try
            {
                // Uses the client carried in the async state rather than the _tcpClient field.
                TcpClient tcpClient = (TcpClient)pResult.AsyncState;

                // Throws if the connection failed. The catch then does nothing more, and the loop
                // retries on its next disconnected pass.
                tcpClient.EndConnect(pResult);

                if (tcpClient != null && tcpClient.Connected)
                {
                    // Gets network streaming
                    _networkStream = tcpClient.GetStream();

                    // Creates a buffer to read the first message
                    byte[] buffer = new byte[tcpClient.ReceiveBufferSize];

                    // Initiates a response for the message
                    _networkStream.BeginRead(buffer, 0, buffer.Length, BeginRead, buffer);
                }
            }
            catch (Exception exErroAssincrono)
            {
                Debug.Print(exErroAssincrono.Message);
            }
        }

        /// <summary>
        /// Finishes one read, copies the bytes, processes them and only then starts the next read
        /// into the same buffer. Chunks are therefore handled one after another on the callback
        /// thread. The chain stops when Conectado is false, when zero bytes arrive or on any
        /// exception; the loop then notices and reconnects.
        /// </summary>
        private void BeginRead(IAsyncResult pResult)
        {
            try
            {
                if (Conectado && _networkStream != null)
                {
                    byte[] buffer = pResult.AsyncState as byte[];

                    // Get the size of the read message from network buffer
                    int size = _networkStream.EndRead(pResult);

                    // Zero bytes means the remote side closed. Returning without a new BeginRead
                    // ends the read chain.
                    if (size == 0)
                        return;

                    // Converts the read message to bytes
                    byte[] newBuffer = new byte[size];

                    // Copies only the bytes received, because the same buffer is handed to the
                    // next BeginRead.
                    for (int i = 0; i < size; i++)
                        newBuffer[i] = buffer[i];

                    // Runs synchronously, including all database work for every frame, before the
                    // next read is issued.
                    ProcessaRecebida(newBuffer);

                    // Goes back to the "normal mode" that is waiting for new messages
                    _networkStream.BeginRead(buffer, 0, buffer.Length, BeginRead, buffer);
                }
            }
            catch (Exception exErroDadosRecebidos)
            {
                Debug.Print(exErroDadosRecebidos.Message);
            }
        }

        /// <summary>
        /// Scans a chunk for ASCII "STX" followed by a two-byte big-endian length N. The checksum
        /// is verified from offset i+5 over N. A matching frame spans N+8 bytes from the marker,
        /// and only its N payload bytes are passed on. A frame is found only if it lies within this
        /// one chunk. An index past the end throws, and the catch then drops the rest of that
        /// chunk.
        /// </summary>
        private void ProcessaRecebida(byte[] pBuffer)
        {
            try
            {
                int nTamanho = 0;

                int Contador = pBuffer.Length;

                for (int i = 0; i < Contador; i++)
                {
                    if (pBuffer[i] == 'S' && pBuffer[i + 1] == 'T' && pBuffer[i + 2] == 'X')
                    {
                        // Example: length bytes 0x00 0x0A give N = 10. The payload is bytes i+5 to
                        // i+14, the frame is 18 bytes, and the skip below moves i to i+18.
                        nTamanho = (pBuffer[i + 3] << 8) + pBuffer[i + 4];

                        if (ControladoraLinear.VerificaCheckSum(pBuffer, i + 5, nTamanho))
                        {
                            // Only the payload is forwarded, so MensagemRecebida's buffer[1] is
                            // the second payload byte.
                            byte[] vClone = new byte[nTamanho];

                            for (int x = 0; x < nTamanho; x++)
                                vClone[x] = pBuffer[i + 5 + x];

                            byte[] Response = new byte[nTamanho + 8];

                            for (int x = 0; x < nTamanho + 8; x++)
                                Response[x] = pBuffer[i + x];

                            string bHex = Convert.ToString(nTamanho + 8); // bHex é a String para comparar o 'Tamanho' que esta no protocolo

                            string strHex = ControladoraLinear.BytesToHexString(Response);

                            strHex = strHex.Substring(0, (nTamanho + 8) * 2);

                            for (int hex = 2; hex < (nTamanho + 8) * 3; hex += 3)
                                strHex = strHex.Insert(hex, " ");

                            // Synchronous. MensagemRecebida and everything it calls finish before
                            // the scan moves on. The payload travels as the sender argument.
                            onMensagemRecebida.Invoke(vClone, null);

                            // This skips the whole frame so its payload and trailing bytes are not
                            // searched for a marker; the loop's own increment takes the last step.
                            i += nTamanho + 7;//Tamanho adicional ao laço for
                        }
                    }
                }
            }
            catch (Exception exErroRecebimentoPlaca)
            {
                // Also catches exceptions thrown by the event handler, so one failing frame stops
                // processing of the rest of the chunk.
                Debug.Print(exErroRecebimentoPlaca.Message);
            }
        }

        /// <summary>
        /// Dispatches on the command byte buffer[1]. Only 97, 105, 116 and 134 trigger work here.
        /// </summary>
        private void MensagemRecebida(object sender, EventArgs e)
        {
            var buffer = (byte[])sender;

            // Local machine time, whereas event records below use database time.
            DataHoraUltimaResposta = DateTime.Now;

            // Outside the try block, so a database failure here propagates to ProcessaRecebida's
            // catch and stops processing of the rest of that chunk.
            _negocios.AtualizaUltimoRecebimento(placaDTO.Codigo, DataHoraUltimaResposta);

            try
            {
                byte Comando = buffer[1];

                switch (Comando)
                {
                    case 0x4F:
                        break;

                    case 80:
                        break;

                    case 81:
                        break;

                    case 82:
                        break;

                    case 83:
                        break;

                    case 84:
                        break;

                    case 85:
                        break;

                    case 86:
                        break;

                    case 87:
                        break;

                    case 88:
                        break;

                    case 89:
                        break;

                    case 90:
                        break;

                    case 91:
                        break;

                    case 92:
                        break;

                    case 93:
                        break;

                    case 94:
                        break;

                    case 95:
                        break;

                    case 96:
                        break;

                    case 97://Confirmação de escrita de data e hora
                        // The only place the board is marked connected, so the status turns true
                        // only after a full clock-write round trip.
                        StatusConexaoPlaca(true);
                        break;

                    case 98:
                        break;

                    case 99:
                        break;

                    case 100:
                        break;

                    case 101:
                        break;

                    case 102:
                        break;

                    case 103:
                        break;

                    case 104:
                        break;

                    case 105:
                        // Passes false, so RetornaInformacaoPlaca checks the database for an
                        // existing copy and creates no alarm records for this event.
                        RetornoEvento(buffer, false);
                        break;

                    case 106:
                    case 156:
                        break;

                    case 107:
                        break;

                    case 108:
                        break;

                    case 109:
                        break;

                    case 110:
                        break;

                    case 111:
                        break;

                    case 112:
                        break;

                    case 113:
                        break;

                    case 114:
                        break;

                    case 115:
                        break;

                    case 116:
                        // Passes true: the event is treated as real-time and may raise alarms.
                        RetornoEvento(buffer, true);
                        break;

                    case 117:
                        break;

                    case 118:
                        break;

                    case 119:
                        break;

                    case 120:
                        break;

                    case 121:
                        break;

                    case 122:
                        break;

                    case 123:
                        break;

                    case 124:
                        break;

                    case 125:
                        break;

                    case 126:
                        break;

                    case 127:
                        break;

                    case 128:
                        break;

                    case 129:
                        break;

                    case 130:
                        break;

                    case 131:
                        break;

                    case 132:
                        break;

                    case 133:
                        break;

                    case 134:
                        RetornoEvento(buffer, true);
                        break;

                    case 135:
                        break;

                    case 136:
                        break;

                    case 137:
                        break;

                    case 138:
                        break;

                    case 139:
                        break;

                    case 140:
                        break;

                    case 141:
                        break;

                    case 142:
                        break;

                    case 143:
                        break;

                    case 144:
                        break;

                    case 145:
                        break;

                    case 146:
                        break;

                    case 147:
                        break;

                    case 148:
                        break;

                    case 149:
                        break;

                    case 150:
                        break;

                    case 151:
                        break;

                    case 152:
                        break;

                    case 158:
                        break;
                }
            }
            catch (Exception exErroMensagemRecebidaP)
            {
                Debug.Print(exErroMensagemRecebidaP.Message);
            }
        }

        /// <summary>
        /// VetorParaEvento fills the locals by ref from the payload. The method then builds a
        /// RetornoPlaca of readable values, applies the per-reader counters and serial bookkeeping,
        /// and forwards the result. Any exception, for example from the serial conversion, drops
        /// the event after a debug print.
        /// </summary>
        private void RetornoEvento(byte[] pBuffer, bool pGeraEvento = true)
        {
            try
            {
                byte vgeral_contador = 0, vgeral_evento = 0, vgeral_modo = 0, vgeral_end = 0, vgeral_Tipo = 0, vejbHora = 0, vejbMinuto = 0, vejbSegundo = 0, vejbDia = 0, vejbMes = 0, vejbAno = 0, vgeral_nivel = 0, vgeral_setor = 0;

                // Starts at zero, so if the decoder does not fill a flag it keeps the value 0.
                var flagsEvento = new ControladoraLinear.FLAGS_EVENTO(0x00, 0x00, 0x00, 0x00);

                ulong vgeral_id_hcs = 0;

                ushort vgeral_contador_hcs = 0;

                var recebaBP = new ControladoraLinear();

                recebaBP.VetorParaEvento(pBuffer, ref vgeral_contador, ref vgeral_evento, ref vgeral_modo, ref vgeral_end, ref vgeral_Tipo, ref vgeral_id_hcs, ref vgeral_contador_hcs, ref vejbHora, ref vejbMinuto, ref vejbSegundo, ref vejbDia, ref vejbMes, ref vejbAno, ref vgeral_nivel, ref flagsEvento, ref vgeral_setor);

                var EventoLinear = new RetornoPlaca();

                EventoLinear.ContactID = String.Empty;

                EventoLinear.CodigoCliente = placaDTO.CodigoCliente;

                EventoLinear.Placa = placaDTO;

                EventoLinear.Contador = ControladoraLinear.RetornarNomeContador(vgeral_contador);

                EventoLinear.Evento = ControladoraLinear.RetornarNomeEvento(vgeral_evento);

                EventoLinear.LeitoraAcionada = ControladoraLinear.RetornarNomeLeitoraAcionada(flagsEvento.leitoraAcionada);

                EventoLinear.CodigoEvento = Convert.ToInt32(vgeral_evento);

                EventoLinear.Modo = ControladoraLinear.RetornarNomeModo(vgeral_modo);

                EventoLinear.Endereco = ControladoraLinear.RetornarNomeEndereco(vgeral_end);

                EventoLinear.Tipo = ControladoraLinear.RetornarNomeTipo(vgeral_Tipo);

                EventoLinear.ContadorHCS = ControladoraLinear.RetornarNomeContadorHCS(vgeral_Tipo, vgeral_contador_hcs);

                EventoLinear.DataHora = ControladoraLinear.RetornarNomeData(vejbHora, vejbMinuto, vejbSegundo, vejbDia, vejbMes, vejbAno);

                EventoLinear.InformacaoEvento = ControladoraLinear.RetornarNomeSubEvento(vgeral_evento, flagsEvento.infoEvento);

                // Any flag value other than 0 reports a low battery.
                EventoLinear.StatusBateria = (flagsEvento.bateriaFraca.ToString() == "0" ? "Bateria OK" : "Bateria Baixa");

                EventoLinear.Nivel = ControladoraLinear.RetornarNomeNivel(vgeral_nivel);

                EventoLinear.Setor = ControladoraLinear.RetornarNomeSetor(vgeral_setor);

                EventoLinear.Serial = ControladoraLinear.RetornarNomeSerial((byte)vgeral_Tipo, vgeral_id_hcs);

                // Keeps the formatted serial before decimal conversion; RetornaInformacaoPlaca
                // uses it to look up card and biometric devices.
                EventoLinear.SerialSConversao = EventoLinear.Serial;

                // For types other than 0x01 and 0x07, the last 7 hex characters are re-encoded in
                // decimal. Example: a serial ending "0A1B2C3" gives 0x0A1 = 161 and 0xB2C3 = 45763
                // ("00000" format keeps five digits), so the result is "000016145763". A serial
                // shorter than 7 characters or containing non-hex text throws, and the event is
                // dropped.
                if (!EventoLinear.Serial.Equals("000000000000"))
                    if (!((vgeral_Tipo == 0x01) || (vgeral_Tipo == 0x07)))
                        EventoLinear.Serial = (int.Parse(EventoLinear.Serial.Substring(EventoLinear.Serial.Length - 7, 3), System.Globalization.NumberStyles.HexNumber).ToString() + int.Parse(EventoLinear.Serial.Substring(EventoLinear.Serial.Length - 4, 4), System.Globalization.NumberStyles.HexNumber).ToString("00000")).PadLeft(12, '0');

                switch (EventoLinear.CodigoEvento)
                {
                    case 0x13://Problemas no sensor
                        // The decoded serial is discarded. The serial is instead taken from the
                        // last serial stored for the affected sensor's reader.
                        EventoLinear.Serial = "000000000000";

                        switch (flagsEvento.infoEvento)
                        {
                            case 0x00://Sensor 1
                                // Example: the first 0x13 event for sensor 1 sets the counter to 1
                                // and leaves ContactID empty, so no alarm is raised. The second
                                // sets it to 2, assigns U132 and resets it to 0. The third starts
                                // again at 1.
                                nAlarmeTemporizadoUm++;

                                if (nAlarmeTemporizadoUm >= 2)//Gerar evento somente na segunda tentativa
                                {
                                    EventoLinear.ContactID = "U132";

                                    nAlarmeTemporizadoUm = 0;
                                }
                                // When readers 1 and 2 are configured as a pair and reader 2 had
                                // the more recent qualifying event, reader 2's serial is reported.
                                // If the times are equal, reader 1's serial is used. For sensor 2
                                // below, equal times give reader 2's serial.
                                if (placaDTO.SensorL1PL2 && dtEventoUm < dtEventoDois)
                                {
                                    EventoLinear.Serial = serialDois;
                                }
                                else
                                    EventoLinear.Serial = serialUm;
                                break;

                            case 0x01://Sensor 2
                                nAlarmeTemporizadoDois++;

                                if (nAlarmeTemporizadoDois >= 2)//Gerar evento somente na segunda tentativa
                                {
                                    EventoLinear.ContactID = "U132";

                                    nAlarmeTemporizadoDois = 0;
                                }
                                if (placaDTO.SensorL1PL2 && dtEventoUm > dtEventoDois)
                                {
                                    EventoLinear.Serial = serialUm;
                                }
                                else
                                    EventoLinear.Serial = serialDois;

                                break;

                            case 0x02://Sensor 3
                                nAlarmeTemporizadoTres++;

                                if (nAlarmeTemporizadoTres >= 2)//Gerar evento somente na segunda tentativa
                                {
                                    EventoLinear.ContactID = "U132";

                                    nAlarmeTemporizadoTres = 0;
                                }
                                // The same pairing rule applied to readers 3 and 4 when
                                // SensorL3PL4 is set.
                                if (placaDTO.SensorL3PL4 && dtEventoTres < dtEventoQuatro)
                                {
                                    EventoLinear.Serial = serialQuatro;
                                }
                                else
                                    EventoLinear.Serial = serialTres;

                                break;

                            case 0x03://Sensor 4
                                nAlarmeTemporizadoQuatro++;

                                if (nAlarmeTemporizadoQuatro >= 2)//Gerar evento somente na segunda tentativa
                                {
                                    EventoLinear.ContactID = "U132";

                                    nAlarmeTemporizadoQuatro = 0;
                                }
                                if (placaDTO.SensorL3PL4 && dtEventoTres > dtEventoQuatro)
                                {
                                    EventoLinear.Serial = serialTres;
                                }
                                else
                                    EventoLinear.Serial = serialQuatro;

                                break;
                        }

                        break;

                    case 0x09:
                        // Panic gets the board's configured ContactID on every occurrence, with no
                        // counting.
                        EventoLinear.ContactID = placaDTO.ContactIDPanico;
                        break;

                    case 0x0F://Tentativa de invasão
                        // The raw reader flag, rendered as text "0" to "3", selects the counter.
                        // Any other value raises nothing.
                        switch (flagsEvento.leitoraAcionada.ToString())
                        {
                            case "0":
                                // Example: the counter goes 1, then 2, then 3. On the third, the
                                // ContactID is set and the counter returns to 0.
                                nTentativaInvasaoUm++;

                                if (nTentativaInvasaoUm >= 3)//Gerar evento somente na terceira tentativa
                                {
                                    nTentativaInvasaoUm = 0;

                                    EventoLinear.ContactID = placaDTO.ContactIDTentativaInvasao;
                                }
                                break;

                            case "1":
                                nTentativaInvasaoDois++;

                                if (nTentativaInvasaoDois >= 3)//Gerar evento somente na terceira tentativa
                                {
                                    nTentativaInvasaoDois = 0;

                                    EventoLinear.ContactID = placaDTO.ContactIDTentativaInvasao;
                                }
                                break;

                            case "2":
                                nTentativaInvasaoTres++;

                                if (nTentativaInvasaoTres >= 3)//Gerar evento somente na terceira tentativa
                                {
                                    nTentativaInvasaoTres = 0;

                                    EventoLinear.ContactID = placaDTO.ContactIDTentativaInvasao;
                                }
                                break;

                            case "3":
                                nTentativaInvasaoQuatro++;

                                if (nTentativaInvasaoQuatro >= 3)//Gerar evento somente na terceira tentativa
                                {
                                    nTentativaInvasaoQuatro = 0;

                                    EventoLinear.ContactID = placaDTO.ContactIDTentativaInvasao;
                                }
                                break;

                            default:
                                break;
                        }
                        break;
                }

                // The whole condition reduces to: event code is 0x00, 0x01, 0x10 or 0x09. The
                // first two checks are already implied by that set.
                if (EventoLinear.CodigoEvento != 0x13 && EventoLinear.CodigoEvento != 0x0F && (!(EventoLinear.CodigoEvento != 0x01 && EventoLinear.CodigoEvento != 0x10 && EventoLinear.CodigoEvento != 0x00) || EventoLinear.CodigoEvento == 0x09))
                {
                    // For those events, the reader's serial and database time are recorded and all
                    // of its counters are cleared. Later 0x13 and 0x0F events rely on these
                    // values.
                    switch (flagsEvento.leitoraAcionada.ToString())
                    {
                        case "0":
                            serialUm = EventoLinear.Serial;

                            dtEventoUm = _negocios.DataHoraBanco();

                            nAlarmeTemporizadoUm = 0;

                            nAlarmeImediatoUm = 0;

                            nTentativaInvasaoUm = 0;
                            break;

                        case "1":
                            serialDois = EventoLinear.Serial;

                            dtEventoDois = _negocios.DataHoraBanco();

                            nAlarmeTemporizadoDois = 0;

                            nAlarmeImediatoDois = 0;

                            nTentativaInvasaoDois = 0;
                            break;

                        case "2":
                            serialTres = EventoLinear.Serial;

                            dtEventoTres = _negocios.DataHoraBanco();

                            nAlarmeTemporizadoTres = 0;

                            nAlarmeImediatoTres = 0;

                            nTentativaInvasaoTres = 0;
                            break;

                        case "3":
                            serialQuatro = EventoLinear.Serial;

                            dtEventoQuatro = _negocios.DataHoraBanco();

                            nAlarmeTemporizadoQuatro = 0;

                            nAlarmeImediatoQuatro = 0;

                            nTentativaInvasaoQuatro = 0;
                            break;

                        default:
                            // The serial is blanked when the reader flag is not 0 to 3.
                            EventoLinear.Serial = "";
                            break;
                    }
                }

                RetornaInformacaoPlaca(EventoLinear, pGeraEvento);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Does nothing when CodigoCliente is 0 or less. Otherwise, in order, it: skips
        /// non-real-time duplicates; looks up the device; may overwrite Tipo with the device's
        /// type; writes a passage record for ACIONAMENTO events; and, for real-time events with a
        /// ContactID, writes either a closed or an open alarm record.
        /// </summary>
        public void RetornaInformacaoPlaca(RetornoPlaca pRetornoPlaca, bool pEventoTempoReal = true)
        {
            if (pRetornoPlaca.CodigoCliente > 0)
            {
                if (!pEventoTempoReal)
                {
                    // Events replayed by command 105 are ignored when one with the same client,
                    // board, reader, time, type and serial is already stored.
                    var existe = _negocios.ValidaExistenciaEvento(pRetornoPlaca.CodigoCliente, pRetornoPlaca.Placa.Codigo, pRetornoPlaca.LeitoraAcionada, pRetornoPlaca.DataHora, pRetornoPlaca.Tipo, pRetornoPlaca.Serial);

                    if (existe)
                        return;
                }

                PRT_DispositivoDTO pDispositivoDTO = null;

                var vEquipamento = "OUTROS";

                // LeitoraAcionada "1" to "4" selects the configured equipment name. Any other
                // value keeps "OUTROS".
                if (pRetornoPlaca.LeitoraAcionada == "1")
                    vEquipamento = placaDTO.LeitorUmEquipamento;
                else if (pRetornoPlaca.LeitoraAcionada == "2")
                    vEquipamento = placaDTO.LeitorDoisEquipamento;
                else if (pRetornoPlaca.LeitoraAcionada == "3")
                    vEquipamento = placaDTO.LeitorTresEquipamento;
                else if (pRetornoPlaca.LeitoraAcionada == "4")
                    vEquipamento = placaDTO.LeitorQuatroEquipamento;

                // Card, biometric and VIRDI lookups get both the unconverted and the converted
                // serial. Other lookups get only the converted serial, with an empty second value.
                if (pRetornoPlaca.Tipo.Contains("BIOMETRIA") || pRetornoPlaca.Tipo.Contains("CARTÃO") || vEquipamento.Contains("VIRDI"))
                    pDispositivoDTO = _negocios.RetornaDispositivoPorTipoSerial(pRetornoPlaca.CodigoCliente, pRetornoPlaca.Tipo, pRetornoPlaca.SerialSConversao, pRetornoPlaca.Serial, vEquipamento.Contains("VIRDI"));
                else
                    pDispositivoDTO = _negocios.RetornaDispositivoPorTipoSerial(pRetornoPlaca.CodigoCliente, pRetornoPlaca.Tipo, pRetornoPlaca.Serial, "", vEquipamento.Contains("VIRDI"));

                // The type registered for the found device replaces the decoded type in all
                // records written below.
                if (pDispositivoDTO != null)
                    if (pRetornoPlaca.Tipo != pDispositivoDTO.Tipo)
                        pRetornoPlaca.Tipo = pDispositivoDTO.Tipo;

                // Only its client, reader and apartment are read, by the open-event check at 973.
                var eventoPlacaDTO = new PRO_EventoPlacaDTO();

                eventoPlacaDTO.CodigoCliente = pRetornoPlaca.CodigoCliente;

                eventoPlacaDTO.CodigoPlaca = pRetornoPlaca.Placa.Codigo;

                eventoPlacaDTO.DataHora = pRetornoPlaca.DataHora;

                eventoPlacaDTO.Evento = pRetornoPlaca.Evento;

                eventoPlacaDTO.InformacaoEvento = pRetornoPlaca.InformacaoEvento;

                eventoPlacaDTO.LeitoraAcionada = pRetornoPlaca.LeitoraAcionada;

                eventoPlacaDTO.Modo = pRetornoPlaca.Modo;

                eventoPlacaDTO.NumeroApartamento = pDispositivoDTO != null ? pDispositivoDTO.NumeroApartamento : "";

                eventoPlacaDTO.Serial = pRetornoPlaca.Serial;

                eventoPlacaDTO.Tipo = pRetornoPlaca.Tipo;
                //Codigo para salvar na tabela PRO_Passagem
                if (pRetornoPlaca.Evento.Contains("ACIONAMENTO"))
                {
                    // Uses database time rather than the board's event time. Saida takes the
                    // reader name.
                    var vPassagem = new PRO_PassagemDTO();

                    vPassagem.CodigoCliente = placaDTO.CodigoCliente;

                    vPassagem.CodigoEquipamento = placaDTO.Codigo;

                    vPassagem.DataHora = _negocios.DataHoraBanco();

                    vPassagem.DescricaoEquipamento = placaDTO.Descricao;

                    vPassagem.Evento = "PASSAGEM";

                    vPassagem.InformacaoEvento = pDispositivoDTO != null ? pDispositivoDTO.Responsavel : "";

                    vPassagem.Modo = pRetornoPlaca.Tipo;

                    vPassagem.NumeroApartamento = pDispositivoDTO != null ? pDispositivoDTO.NumeroApartamento : "";

                    vPassagem.Serial = pRetornoPlaca.Serial;

                    vPassagem.Tipo = pRetornoPlaca.Tipo;

                    vPassagem.TipoEquipamento = "PLACA CONTROLADORA";

                    vPassagem.Saida = pRetornoPlaca.LeitoraAcionada;

                    _negocios.GravarPassagem(vPassagem);
                }

                // An empty ContactID means an event type with no alarm, or a counter below its
                // threshold, so no alarm record is written.
                if (pEventoTempoReal && pRetornoPlaca.ContactID != string.Empty)
                {
                    // Maintenance takes priority: the event is stored already closed ("F"), with
                    // the first maintenance entry's note in upper case.
                    var vListaManutencao = _negocios.ValidaClienteEmManutencao(pRetornoPlaca.CodigoCliente, pRetornoPlaca.DataHora);

                    if (vListaManutencao != null && vListaManutencao.Count > 0)
                    {
                        var Manutencao = vListaManutencao.FirstOrDefault();

                        var evePF = new PRT_EventoFechadoDTO();

                        evePF.Bloqueado = false;

                        evePF.CodigoCliente = pRetornoPlaca.CodigoCliente;

                        evePF.CodigoPlaca = pRetornoPlaca.Placa.Codigo;

                        // Setor must parse as an integer. Otherwise the exception propagates to
                        // the caller; from RetornoEvento it is caught there and the event is lost.
                        evePF.CodigoSetor = Int32.Parse(pRetornoPlaca.Setor);

                        evePF.ContactID = pRetornoPlaca.ContactID;

                        evePF.DataHoraAtendimento = UtilClasses.DataHoraMinima;

                        evePF.DataHoraChegada = _negocios.DataHoraBanco();

                        evePF.DataHoraFechamento = UtilClasses.DataHoraMinima;

                        evePF.DataHoraGerouEvento = pRetornoPlaca.DataHora;

                        evePF.InfoLOG = Manutencao.Observacao.ToUpper();

                        evePF.NomeUsuario = "";

                        evePF.NumeroApartamento = pDispositivoDTO != null ? pDispositivoDTO.NumeroApartamento : "";

                        // LeitoraAcionada must be numeric text, or Convert.ToInt32 throws.
                        evePF.NumeroLeitora = Convert.ToInt32(pRetornoPlaca.LeitoraAcionada);

                        evePF.NumeroTelefone = "";

                        evePF.Observacoes = pRetornoPlaca.Observacoes;

                        evePF.StatusEvento = "F";

                        evePF.StatusLigacao = "N";

                        evePF.SerialDispositivo = pRetornoPlaca.Serial;

                        evePF.BateriaDispositivo = pRetornoPlaca.StatusBateria;

                        evePF.ResponsavelDispositivo = pDispositivoDTO != null ? pDispositivoDTO.Responsavel : "";

                        evePF.TipoDispositivo = pRetornoPlaca.Tipo;

                        _negocios.GravarEventoFechadoDTO(evePF);
                    }
                    else if (!_negocios.ValidaClienteDesabilitadoMonitoramento(pRetornoPlaca.CodigoCliente))
                    {
                        // With monitoring enabled, an open event ("A") is written only when none
                        // is already open for this client, ContactID, reader and apartment, so
                        // repeated alarms do not stack.
                        var existe = _negocios.ValidaExistenciaDoEventoEmAberto(eventoPlacaDTO.CodigoCliente, pRetornoPlaca.ContactID, Convert.ToInt32(eventoPlacaDTO.LeitoraAcionada), eventoPlacaDTO.NumeroApartamento);

                        if (existe == null)
                        {
                            var eve = new PRT_EventoDTO();

                            eve.Bloqueado = false;

                            eve.CodigoCliente = pRetornoPlaca.CodigoCliente;

                            eve.CodigoPlaca = pRetornoPlaca.Placa.Codigo;

                            eve.CodigoSetor = Int32.Parse(pRetornoPlaca.Setor);

                            eve.ContactID = pRetornoPlaca.ContactID;

                            eve.DataHoraAtendimento = UtilClasses.DataHoraMinima;

                            eve.DataHoraChegada = _negocios.DataHoraBanco();

                            eve.DataHoraFechamento = UtilClasses.DataHoraMinima;

                            eve.DataHoraGerouEvento = pRetornoPlaca.DataHora;

                            eve.InfoLOG = "";

                            eve.NomeUsuario = "";

                            eve.NumeroApartamento = pDispositivoDTO != null ? pDispositivoDTO.NumeroApartamento : "";

                            eve.NumeroLeitora = Convert.ToInt32(pRetornoPlaca.LeitoraAcionada);

                            eve.NumeroTelefone = "";

                            eve.Observacoes = pRetornoPlaca.Observacoes;

                            eve.StatusEvento = "A";

                            eve.StatusLigacao = "N";

                            eve.SerialDispositivo = pRetornoPlaca.Serial;

                            eve.BateriaDispositivo = pRetornoPlaca.StatusBateria;

                            eve.ResponsavelDispositivo = pDispositivoDTO != null ? pDispositivoDTO.Responsavel : "";

                            eve.TipoDispositivo = pRetornoPlaca.Tipo;

                            _negocios.GravarEventoDTO(eve);
                        }
                    }
                    else
                    {
                        // With monitoring disabled, the alarm is stored already closed, with a
                        // fixed explanatory note.
                        var evePF = new PRT_EventoFechadoDTO();

                        evePF.Bloqueado = false;

                        evePF.CodigoCliente = pRetornoPlaca.CodigoCliente;

                        evePF.CodigoPlaca = pRetornoPlaca.Placa.Codigo;

                        evePF.CodigoSetor = Int32.Parse(pRetornoPlaca.Setor);

                        evePF.ContactID = pRetornoPlaca.ContactID;

                        evePF.DataHoraAtendimento = UtilClasses.DataHoraMinima;

                        evePF.DataHoraChegada = _negocios.DataHoraBanco();

                        evePF.DataHoraFechamento = UtilClasses.DataHoraMinima;

                        evePF.DataHoraGerouEvento = pRetornoPlaca.DataHora;

                        evePF.InfoLOG = "EVENTO FECHADO AUTOMATICAMENTE DEVIDO AO MONITORAMENTO ESTAR DESABILITADO.";

                        evePF.NomeUsuario = "";

                        evePF.NumeroApartamento = pDispositivoDTO != null ? pDispositivoDTO.NumeroApartamento : "";

                        evePF.NumeroLeitora = Convert.ToInt32(pRetornoPlaca.LeitoraAcionada);

                        evePF.NumeroTelefone = "";

                        evePF.Observacoes = pRetornoPlaca.Observacoes;

                        evePF.StatusEvento = "F";

                        evePF.StatusLigacao = "N";

                        evePF.SerialDispositivo = pRetornoPlaca.Serial;

                        evePF.BateriaDispositivo = pRetornoPlaca.StatusBateria;

                        evePF.ResponsavelDispositivo = pDispositivoDTO != null ? pDispositivoDTO.Responsavel : "";

                        evePF.TipoDispositivo = pRetornoPlaca.Tipo;

                        _negocios.GravarEventoFechadoDTO(evePF);
                    }
                }
            }
        }

        private void StatusConexaoPlaca(bool pConectado)
        {
            // placaDTO is passed by ref, so the business call may update or replace the shared
            // board object.
            _negocios.AtualizaStatuPlaca(ref placaDTO, pConectado);
        }

        #endregion Metodos Privados

        #region Metodos Públicos de Descarte

        public void Dispose()
        { }

        #endregion
    }
}

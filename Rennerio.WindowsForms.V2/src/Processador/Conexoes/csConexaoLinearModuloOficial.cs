/*
 * Keeps a TCP link to one guard-module board, turns the binary frames it sends into passage,
 * access and event records, and sends it relay, receptor-update and device-registration commands.
 * The two-argument constructor loads the receptor list and creates a worker thread, but nothing
 * connects until Start or Restart runs startConexao. startConexao pings the board and posts a
 * non-blocking connect. OnConnect starts a chain of single receives through SetupReceiveCallback
 * and OnReceiveData, and each received block goes to MensagemRecebida for decoding. Outgoing
 * commands go through EnviarParaModulo, which appends a checksum byte. The sender then blocks on
 * the shared ManualResetEvent mr, which the receive path sets when a confirmation or registration
 * reply arrives.
 */
using Rennerio.Negocios.V2.Processador.Conexoes;
using Rennerio.View.V2.Processador.Conexoes;
using Rennerio.Classes;
using Rennerio.Classes.Base;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    /// <summary>
    /// Connection object for a single board; it passes itself to its business helper, and all
    /// decoded data leaves the class through that helper.
    /// </summary>
    public class csConexaoLinearModuloOficial : IConexaoLinearModuloView, IDisposable
    {
        #region "ATRIBUTOS"

        /// <summary>
        /// Every lookup and save in the class goes through this helper: loading receptors, updating
        /// the last-receive time, resolving the person or vehicle behind a serial, and saving
        /// receptors, accesses and events.
        /// </summary>
        private ConexaoLinearModuloNegocios _negocios;
        /// <summary>
        /// Set to the local clock at the start of every MensagemRecebida call, before any decoding,
        /// so it also moves for frames that are ignored.
        /// </summary>
        private DateTime _ultimaMensagem;
        /// <summary>
        /// Searched by Endereco and Tipo for each event frame; receptors not found there are
        /// created, appended here and saved. In the shown code it is filled only through the setter
        /// or by those appends.
        /// </summary>
        private List<PRO_GuaritaReceptorDTO> _listaReceptores;

        /// <summary>
        /// Supplies HostIP, PortaTCPUm, Codigo, CodigoCliente and Descricao to the connect and
        /// decode paths. Only the two-argument constructor assigns it; the parameterless one leaves
        /// it null.
        /// </summary>
        public readonly PRO_ModuloGuaritaDTO moduloGuaritaDTO;//placa

        /// <summary>
        /// Runs startConexao. The constructor creates it unstarted, and Restart replaces it with a
        /// new instance.
        /// </summary>
        private System.Threading.Thread thread;
        /// <summary>
        /// Starts unsignaled. Each sender calls Reset before sending and WaitOne after. The receive
        /// path calls Set for an event-6 confirmation and for 0x43 registration replies with
        /// parameter 0 or 4. Any of these Sets releases whichever sender is waiting.
        /// </summary>
        private ManualResetEvent mr = new ManualResetEvent(false);
        /// <summary>
        /// Stays null until startConexao runs. Reading Conectado and sending both depend on it.
        /// </summary>
        private Socket socket;
        /// <summary>
        /// Single receive buffer shared by every BeginReceive. OnReceiveData parses it before
        /// posting the next receive, so a frame is never overwritten while it is being decoded.
        /// </summary>
        private byte[] receiverBuffer = new byte[2048];
        /// <summary>
        /// Target for the warnings written by startConexao and OnConnect. It is set by the
        /// constructor and again by Start and Restart.
        /// </summary>
        private System.Diagnostics.EventLog eventLog;

        /// <summary>
        /// Reused for the reachability check done before each connect attempt.
        /// </summary>
        private Ping pingHostIP = new Ping();

        /// <summary>
        /// Result of the last 0x1D reply: true when the board reports byte 2 as zero.
        /// AtualizarReceptores clears it before sending and returns it after waiting.
        /// </summary>
        private bool receptoresUpdate = false;

        #endregion

        #region "PROPRIEDADES"

        /// <summary>
        /// Time of the last received block, taken from the local clock and not from the board.
        /// </summary>
        public DateTime UltimaMensagem
        {
            get { return _ultimaMensagem; }
            set { _ultimaMensagem = value; }
        }
        /// <summary>
        /// Plain accessor for _listaReceptores; the decode path adds placeholder receptors to
        /// whatever list is assigned here.
        /// </summary>
        public List<PRO_GuaritaReceptorDTO> ListaReceptores
        {
            get
            {
                return _listaReceptores;
            }
            set
            {
                _listaReceptores = value;
            }
        }

        #endregion

        #region "EVENTOS"
        /// <summary>
        /// Always returns null, and the setter discards its value. The real connection lives in the
        /// socket field.
        /// </summary>
        public System.Net.Sockets.TcpClient TCPConexao
        {
            get
            {
                return null;
            }

            set
            {
            }
        }

        /// <summary>
        /// Always returns null, and the setter discards its value. The class uses no timer.
        /// </summary>
        public System.Threading.Timer TimerConexao
        {
            get
            {
                return null;
            }

            set
            {
            }
        }

        /// <summary>
        /// The setter discards its value, so the constructors' assignments have no effect. The
        /// getter reports the live state of the socket field.
        /// </summary>
        public bool Conectado
        {
            set
            {
            }

            get
            {
                return this.socket.Connected;
            }
        }

        /// <summary>
        /// Returns the readonly board record; assignments are discarded.
        /// </summary>
        public PRO_ModuloGuaritaDTO PlacaGuarita
        {
            get
            {
                return moduloGuaritaDTO;
            }

            set
            {
            }
        }

        #endregion
        #region "CONSTRUTORES"

        /// <summary>
        /// Creates only the business helper. No board, event log or worker thread is set, so Start,
        /// Restart and the connect path need the other constructor.
        /// </summary>
        public csConexaoLinearModuloOficial()
        {
            _negocios = new ConexaoLinearModuloNegocios(this);
            Conectado = false;
        }

        /// <summary>
        /// Prepares a connection for one board: stores the board and log, asks the helper for the
        /// receptor list, and builds an unstarted worker thread.
        /// </summary>
        public csConexaoLinearModuloOficial(PRO_ModuloGuaritaDTO moduloGuaritaDTO, EventLog eventLog)
        {
            _negocios = new ConexaoLinearModuloNegocios(this);
            Conectado = false;

            this.eventLog = eventLog;
            this.moduloGuaritaDTO = moduloGuaritaDTO;
            // The board is assigned just before this call, so it is already available while the
            // receptor list is loaded.
            _negocios.RetornaListaReceptores();

            // Only created here; Start must be called for the connection attempt to run.
            thread = new Thread(new ThreadStart(startConexao));
        }

        #endregion
        #region "MÉTODOS"

        /// <summary>
        /// Shuts down both directions, waits 10 ms, then closes, but only while the socket reports
        /// a connection; a socket that is not connected is left as it is.
        /// </summary>
        public void Dispose()
        {
            if (socket != null && socket.Connected)
            {
                socket.Shutdown(SocketShutdown.Both);
                Thread.Sleep(10);
                socket.Close();
            }
            // The receive loop runs on asynchronous callbacks, not on this thread, so only the
            // socket shutdown above ends it.
            thread.Abort();
        }

        /// <summary>
        /// Starts the thread built by the constructor. A Thread object can be started only once, so
        /// calling this again requires Restart.
        /// </summary>
        public void Start(EventLog eventLog)
        {
            this.eventLog = eventLog;
            thread.Start();
        }

        /// <summary>
        /// Replaces the worker thread and starts a new connection attempt. The socket is not closed
        /// here, and startConexao skips its work while the socket is still connected.
        /// </summary>
        public void Restart(EventLog eventLog)
        {
            thread.Abort();

            this.eventLog = eventLog;

            thread = new Thread(new ThreadStart(startConexao));
            thread.Start();
        }

        /// <summary>
        /// Same effect as Dispose.
        /// </summary>
        public void Stop()
        {
            this.Dispose();
        }

        /// <summary>
        /// Runs on the worker thread and returns once a connect is posted. If the ping fails or
        /// does not answer within 5 seconds, it returns without logging or connecting. Exceptions,
        /// such as a bad host or a non-numeric port, are written to the event log as warnings.
        /// </summary>
        private void startConexao()
        {
            // A new socket is created only when there is none or the current one has dropped, so
            // repeated calls do not replace a live connection.
            if (socket == null || !socket.Connected)
            {
                socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {

                    // Formats HostIP through string.Format so that any value type becomes the host
                    // text passed to Ping.
                    PingReply pingReplyHostIP = pingHostIP.Send(string.Format("{0}", moduloGuaritaDTO.HostIP), 5000);

                    if (pingReplyHostIP != null && pingReplyHostIP.Status == IPStatus.Success)
                    {
                        // Connects to the address returned in the ping reply, so a host name in
                        // HostIP is already resolved. A non-numeric PortaTCPUm throws
                        // FormatException, which is caught below.
                        IPEndPoint ipEndPoint = new IPEndPoint(pingReplyHostIP.Address, int.Parse(moduloGuaritaDTO.PortaTCPUm));

                        // Non-blocking mode together with BeginConnect keeps the connect off the
                        // worker thread; OnConnect receives the socket as its state object.
                        socket.Blocking = false;
                        AsyncCallback onconnect = new AsyncCallback(OnConnect);
                        socket.BeginConnect(ipEndPoint, onconnect, socket);
                    }
                }
                catch (Exception exception)
                {
                    eventLog.WriteEntry(string.Format("Start Modulo {0} Error: {1}", moduloGuaritaDTO.Codigo, exception.Message), EventLogEntryType.Warning);
                }
            }
        }

        /// <summary>
        /// Callback for BeginConnect, run on a pool thread. When the socket reports connected, the
        /// receive chain starts; otherwise a warning is logged and nothing is retried.
        /// </summary>
        public void OnConnect(IAsyncResult ar)
        {
            Socket sock = (Socket)ar.AsyncState;

            try
            {
                if (sock.Connected)
                    SetupReceiveCallback(sock);
                else
                {
                    eventLog.WriteEntry(string.Format("Não conectado Modulo {0} Error: falou ao conectar", moduloGuaritaDTO.Codigo), EventLogEntryType.Warning);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Posts one receive for the whole buffer. OnReceiveData posts the next one, so at most one
        /// receive is pending at a time. Exceptions here are swallowed, which ends the chain
        /// without a log entry.
        /// </summary>
        public void SetupReceiveCallback(Socket sock)
        {
            try
            {
                AsyncCallback receiveData = new AsyncCallback(OnReceiveData);
                sock.BeginReceive(receiverBuffer, 0, receiverBuffer.Length, SocketFlags.None, receiveData, sock);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Completes one receive. A positive count is decoded and the next receive is posted, while
        /// zero means the board closed the link and the socket is shut down and closed. Any
        /// exception from MensagemRecebida lands in the empty catch before SetupReceiveCallback
        /// runs, so no further receive is posted.
        /// </summary>
        public void OnReceiveData(IAsyncResult ar)
        {
            Socket sock = (Socket)ar.AsyncState;

            if (!sock.Connected)
                return;

            try
            {
                int bytesRead = sock.EndReceive(ar);

                // Each completed receive is treated as exactly one frame. Several frames arriving
                // together, or a split frame, will not match the exact lengths MensagemRecebida
                // checks.
                if (bytesRead > 0)
                {
                    MensagemRecebida(bytesRead, receiverBuffer);

                    SetupReceiveCallback(sock);
                }
                else
                {
                    sock.Shutdown(SocketShutdown.Both);
                    sock.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Byte 1 of the frame is the command and tam its exact length. A 20-byte 0x04 frame is an
        /// event, decoded into a PRO_PassagemDTO and handed to the helper. Other known command and
        /// length pairs are replies to earlier commands, and unknown ones are ignored.
        /// </summary>
        public void MensagemRecebida(int tam, byte[] frameHex)
        {
            UltimaMensagem = DateTime.Now;
            // Records the receive time through the helper for every block, whether or not it is
            // later decoded.
            _negocios.AtulizarUltimoRecebimento(moduloGuaritaDTO.Codigo, UltimaMensagem);

            byte[] buffer = new byte[2000];
            byte[] dado = new byte[16];

            // Copies the received bytes into a private buffer; the rest of the method reads only
            // from this copy.
            Buffer.BlockCopy(frameHex, 0, buffer, 0, tam);

            #region "Evento"
            if (buffer[1] == 0x04 && tam == 20)
            {
                int endereco;
                // Never changes from 0 in this method, so events always carry sector 0.
                int setor = 0;

                PRO_PassagemDTO passagemDTO = new PRO_PassagemDTO();
                passagemDTO.CodigoCliente = moduloGuaritaDTO.CodigoCliente;
                passagemDTO.CodigoEquipamento = moduloGuaritaDTO.Codigo;
                passagemDTO.TipoEquipamento = "LINEAR - MODULO GUARITA";
                passagemDTO.DescricaoEquipamento = moduloGuaritaDTO.Descricao;

                // The 16 event payload bytes start at offset 3, after the address, command and one
                // more header byte.
                for (int i = 0; i < 16; i++)
                    dado[i] = buffer[3 + i];

                // The event code is the high nibble of payload byte 0, so it ranges from 0 to 15.
                // For example, 0x1A gives event 1, and its low nibble 0xA is reused as the top
                // digit of a remote-control serial.
                byte evento = (byte)((dado[0] & 0xF0) >> 4);
                // Event 6 is only a confirmation. It releases a sender waiting on mr, such as
                // AcionarRele, and nothing is recorded for it.
                if (evento == 6)
                {
                    mr.Set();
                    //confirmação de recebimento de usuário não precisa se identificar
                    return;
                }

                // Receptor type comes from the high nibble of payload byte 10, and its low nibble
                // holds the zero-based receptor address.
                byte tipo_receptor = (byte)((dado[10] & 0xF0) >> 4);

                endereco = 0;
                switch (evento)
                {
                    case 0:          //cartão invalido
                    case 1:          //acesso liberado
                    case 5:          //acesso não liberado
                    case 6:          //Acionamento remoto
                    case 8:          //Clonagem
                    case 9:          //Pânico
                    case 12:         //Cartão nao liberado para esta leitora
                    case 15:         //Senha inválida
                        // Converts the address to 1-based. For example, payload byte 10 = 0x32
                        // gives tipo_receptor 3 and endereco 3.
                        endereco = (dado[10] & 0x0F) + 1;
                        PRO_GuaritaReceptorDTO receptor = null;

                        // Picks the first receptor with the same address whose Tipo contains the
                        // code for this receptor type. Because Contains is used, "CT" also matches
                        // the "CTW" stored below for new type-3 receptors.
                        switch (tipo_receptor)
                        {
                            case 1:
                                receptor = ListaReceptores.Where(w => w.Endereco == endereco.ToString() && w.Tipo.Contains("TX")).FirstOrDefault();
                                break;
                            case 2:
                                receptor = ListaReceptores.Where(w => w.Endereco == endereco.ToString() && w.Tipo.Contains("TA")).FirstOrDefault();
                                break;
                            case 3:
                                receptor = ListaReceptores.Where(w => w.Endereco == endereco.ToString() && w.Tipo.Contains("CT")).FirstOrDefault();
                                break;
                            case 6:
                                receptor = ListaReceptores.Where(w => w.Endereco == endereco.ToString() && w.Tipo.Contains("TP")).FirstOrDefault();
                                break;
                            default:
                                receptor = ListaReceptores.Where(w => w.Endereco == endereco.ToString() && w.Tipo.Contains("NA")).FirstOrDefault();
                                break;
                        }
                        // A receptor the board reports but the list lacks is created with default
                        // entry names, added to the list and saved, so later frames from that
                        // address find it.
                        if (receptor == null)
                        {
                            receptor = new PRO_GuaritaReceptorDTO();
                            receptor.CodigoCliente = moduloGuaritaDTO.CodigoCliente;
                            receptor.CodigoModulo = moduloGuaritaDTO.Codigo;
                            receptor.Descricao = "NÃO IDENTIFICADO";
                            receptor.DataCadastro = DateTime.Now;
                            receptor.Endereco = endereco.ToString();
                            receptor.Entrada1 = "ENTRADA 1";
                            receptor.Entrada2 = "ENTRADA 2";
                            receptor.Entrada3 = "ENTRADA 3";
                            receptor.Entrada4 = "ENTRADA 4";
                            switch (tipo_receptor)
                            {
                                case 1:
                                    receptor.Tipo = "TX";
                                    break;
                                case 2:
                                    receptor.Tipo = "TA";
                                    break;
                                case 3:
                                    // Stored as "CTW"; the lookup above still finds it through
                                    // Contains("CT").
                                    receptor.Tipo = "CTW";
                                    break;
                                case 6:
                                    receptor.Tipo = "TP";
                                    break;
                                default:
                                    receptor.Tipo = "NA";
                                    break;
                            }
                            ListaReceptores.Add(receptor);
                            _negocios.SalvarOuAtualizarReceptor(receptor);
                        }

                        // Reader label such as "CTW - 3", built from type and address.
                        passagemDTO.Leitora = receptor.Tipo + " - " + receptor.Endereco;

                        if (receptor != null)
                        {
                            try
                            {
                                // Bits 5..4 of payload byte 14 select the output, 0 to 3, which
                                // becomes 1 to 4. For example, 0x30 gives 3 + 1 = 4, so the output
                                // comes from Entrada4.
                                int relei = bits2int(dado[14], 5, 4) + 1;
                                switch (relei)
                                {
                                    case 1:
                                        passagemDTO.Saida = receptor.Entrada1;
                                        break;
                                    case 2:
                                        passagemDTO.Saida = receptor.Entrada2;
                                        break;
                                    case 3:
                                        passagemDTO.Saida = receptor.Entrada3;
                                        break;
                                    case 4:
                                        passagemDTO.Saida = receptor.Entrada4;
                                        break;
                                    default:
                                        passagemDTO.Saida = "";
                                        break;
                                }
                            }
                            catch (Exception ex)
                            {
                                Debug.Print(ex.Message);
                            }
                        }
                        break;
                    // Events outside the case list, such as 5, get empty reader and output text,
                    // and endereco stays 0.
                    default:
                        passagemDTO.Leitora = "";
                        passagemDTO.Saida = "";
                        break;
                }

                try
                {
                    // The board's own timestamp is stored as BCD bytes: day, month and year in
                    // bytes 7 to 9, and hour, minute and second in bytes 4 to 6. The text is
                    // parsed with the current culture's date order. Any parse failure falls back
                    // to the local clock.
                    passagemDTO.DataHoraGerou =
                        Convert.ToDateTime(string.Format("{0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}",
                            bcd2int(dado[7]),       //dia
                            bcd2int(dado[8]),       //mês
                            bcd2int(dado[9]),       //ano
                            bcd2int(dado[4]),       //hora
                            bcd2int(dado[5]),       //minuto
                            bcd2int(dado[6])));     //segundo
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                    passagemDTO.DataHoraGerou = DateTime.Now;
                }
                // DataHora is always the local arrival time, while DataHoraGerou holds the board's
                // time when it parses.
                passagemDTO.DataHora = DateTime.Now;

                // Maps the event code to its stored label; any unlisted code becomes "OUTROS (n)".
                switch (evento)
                {
                    case 1:
                        passagemDTO.Evento = "PASSAGEM";
                        break;
                    case 6:
                        passagemDTO.Evento = "ACIONAMENTO REMOTO";
                        break;
                    case 8:
                        passagemDTO.Evento = "CLONAGEM";
                        break;
                    case 9:
                        passagemDTO.Evento = "PÂNICO";
                        break;
                    case 16:
                        passagemDTO.Evento = "DUPLA PASSAGEM";
                        break;
                    default:
                        passagemDTO.Evento = "OUTROS (" + evento.ToString() + ")";
                        break;
                }

                // For a passage, bit 3 of payload byte 14 marks a double passage. For example,
                // 0x08 gives bits2int = 1, which relabels the event.
                if (evento == 1 && bits2int(dado[14], 3, 3) == 1)
                    passagemDTO.Evento = "DUPLA PASSAGEM";

                passagemDTO.Tipo = "";
                int tipoResponsavel = 0;
                // Serials are decoded only for events 0, 8, 9, 12 and 15. A passage, event 1, goes
                // to the default case with an empty serial and type, and tipoResponsavel stays 0.
                switch (evento)
                {
                    case 0:
                    case 8:
                    case 9:
                    case 12:
                    case 15:
                        // A remote control has a 7-hex-digit serial: the low nibble of byte 0
                        // followed by bytes 1 to 3. For example, 0x1A 0x12 0x34 0x56 gives
                        // "A123456", the same layout ConverteDispositivoParaModulo writes.
                        if (tipo_receptor == 1) //fixo
                        {
                            passagemDTO.Serial = string.Format("{0:X1}{1:X2}{2:X2}{3:X2}",
                                dado[0] & 0x0F,
                                dado[1],
                                dado[2],
                                dado[3]);
                            passagemDTO.Tipo = "CONTROLE REMOTO";
                            passagemDTO.TipoResponsavel = "VEICULO";
                            tipoResponsavel = (int)DBEnumerators.Conversor(EnumTipoResponsavel.Veiculo);
                        }
                        else if (tipo_receptor == 3 && (dado[0] & 0x0F) == 5) //Biometria
                        {
                            // A biometric id is a 16-bit number, high byte dado[2] and low byte
                            // dado[3], written in decimal. For example, 0x01 0x2C gives "300".
                            passagemDTO.Serial = (((dado[2]) << 8) + (dado[3])).ToString();
                            passagemDTO.Tipo = "BIOMETRIA";
                            passagemDTO.TipoResponsavel = "PEDESTRE";
                            tipoResponsavel = (int)DBEnumerators.Conversor(EnumTipoResponsavel.Pedestre);
                        }
                        else if (tipo_receptor == 3 && (dado[0] & 0x0F) == 7) //Senha
                        {
                            // A password device uses bytes 1 to 3 as six hex digits, with the low
                            // nibble of byte 0 left out.
                            passagemDTO.Serial = string.Format("{0:X2}{1:X2}{2:X2}",
                                dado[1],
                                dado[2],
                                dado[3]);
                            passagemDTO.Tipo = "SENHA";
                            passagemDTO.TipoResponsavel = "PEDESTRE";
                            tipoResponsavel = (int)DBEnumerators.Conversor(EnumTipoResponsavel.Pedestre);
                        }
                        else
                        {
                            // A tag serial is split into facility and code, each shown in decimal.
                            // For example, 0x0A 0x01 0x00 gives "0A0100", then facility 10 and
                            // code 256, which becomes "010-00256". ConverteDispositivoParaModulo
                            // reverses this format.
                            passagemDTO.Serial = string.Format("{0:X2}{1:X2}{2:X2}",
                                dado[1],
                                dado[2],
                                dado[3]);
                            passagemDTO.Serial = passagemDTO.Serial.PadLeft(6, '0');
                            string facility = UInt64.Parse(passagemDTO.Serial.Substring(0, 2), NumberStyles.HexNumber).ToString();
                            string cod = UInt64.Parse(passagemDTO.Serial.Substring(2, 4), NumberStyles.HexNumber).ToString();
                            passagemDTO.Serial = facility.PadLeft(3, '0') + "-" + cod.PadLeft(5, '0');
                            passagemDTO.Tipo = "TAG";
                            passagemDTO.TipoResponsavel = "PEDESTRE";
                            tipoResponsavel = (int)DBEnumerators.Conversor(EnumTipoResponsavel.Pedestre);
                        }
                        break;
                    default:
                        passagemDTO.Serial = "";
                        passagemDTO.Tipo = "";
                        break;
                }

                // Passed by ref, so NumeroApartamento, CodigoPessoa, NomePessoa and CodigoImagem,
                // copied into the events below, are whatever the helper leaves in passagemDTO.
                _negocios.RetornaPessoaOuVeiculoResponsavel(ref passagemDTO, tipoResponsavel, passagemDTO.Serial);

                // A double passage is also recorded as an event with a fixed contact id and status
                // "A". It copies the passage's person, device and reader data, and uses the
                // receptor address as the reader number.
                if ((evento == 1 && bits2int(dado[14], 3, 3) == 1) || evento == 16)
                {
                    PRT_EventoDTO evtDTO = new PRT_EventoDTO();
                    evtDTO.CodigoCliente = passagemDTO.CodigoCliente;
                    evtDTO.TipoEquipamento = passagemDTO.TipoEquipamento;
                    evtDTO.CodigoPlaca = passagemDTO.CodigoEquipamento;
                    evtDTO.DescricaoEquipamento = passagemDTO.DescricaoEquipamento;
                    evtDTO.ContactID = "D150";
                    evtDTO.StatusEvento = "A";
                    evtDTO.DataHoraChegada = passagemDTO.DataHora;
                    evtDTO.DataHoraGerouEvento = passagemDTO.DataHoraGerou;
                    evtDTO.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                    evtDTO.DataHoraFechamento = UtilClasses.DataHoraMinima;
                    evtDTO.NumeroApartamento = passagemDTO.NumeroApartamento;
                    evtDTO.CodigoPessoa = passagemDTO.CodigoPessoa;
                    evtDTO.NomePessoa = passagemDTO.NomePessoa;
                    evtDTO.TipoResponsavel = passagemDTO.TipoResponsavel;
                    evtDTO.CodigoImagem = passagemDTO.CodigoImagem;
                    evtDTO.NumeroLeitora = endereco;
                    evtDTO.Leitora = passagemDTO.Leitora + " - " + passagemDTO.Saida;
                    evtDTO.CodigoSetor = setor;
                    evtDTO.TipoDispositivo = passagemDTO.Tipo;
                    evtDTO.SerialDispositivo = passagemDTO.Serial;
                    evtDTO.ResponsavelDispositivo = passagemDTO.NomePessoa;
                    evtDTO.BateriaDispositivo = "";
                    evtDTO.InfoLOG = "";
                    evtDTO.NomeUsuario = "";
                    evtDTO.NumeroTelefone = "";
                    evtDTO.Observacao = "";
                    evtDTO.Observacoes = "";
                    evtDTO.Bloqueado = false;
                    evtDTO.StatusLigacao = "";
                    evtDTO.IA = false;
                    evtDTO.TempEntregador = "";
                    evtDTO.TempOutro = "";
                    evtDTO.TempPrestador = "";
                    evtDTO.TempVisitante = "";
                    _negocios.SalvarOuAtualizarEvento(evtDTO);
                }

                // Event 0 is saved as an access, and event 9 as an event with its own contact id.
                // Apart from the double-passage event above, no other code is handed to the helper
                // for saving here.
                if (evento == 0)
                    _negocios.SalvarOuAtualizarAcesso(passagemDTO);
                else if (evento == 9)
                {
                    // Filled the same way as the double-passage event above; only ContactID
                    // differs.
                    PRT_EventoDTO evtDTO = new PRT_EventoDTO();
                    evtDTO.CodigoCliente = passagemDTO.CodigoCliente;
                    evtDTO.TipoEquipamento = passagemDTO.TipoEquipamento;
                    evtDTO.CodigoPlaca = passagemDTO.CodigoEquipamento;
                    evtDTO.DescricaoEquipamento = passagemDTO.DescricaoEquipamento;
                    evtDTO.ContactID = "E130";
                    evtDTO.StatusEvento = "A";
                    evtDTO.DataHoraChegada = passagemDTO.DataHora;
                    evtDTO.DataHoraGerouEvento = passagemDTO.DataHoraGerou;
                    evtDTO.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                    evtDTO.DataHoraFechamento = UtilClasses.DataHoraMinima;
                    evtDTO.NumeroApartamento = passagemDTO.NumeroApartamento;
                    evtDTO.CodigoPessoa = passagemDTO.CodigoPessoa;
                    evtDTO.NomePessoa = passagemDTO.NomePessoa;
                    evtDTO.TipoResponsavel = passagemDTO.TipoResponsavel;
                    evtDTO.CodigoImagem = passagemDTO.CodigoImagem;
                    evtDTO.NumeroLeitora = endereco;
                    evtDTO.Leitora = passagemDTO.Leitora + " - " + passagemDTO.Saida;
                    evtDTO.CodigoSetor = setor;
                    evtDTO.TipoDispositivo = passagemDTO.Tipo;
                    evtDTO.SerialDispositivo = passagemDTO.Serial;
                    evtDTO.ResponsavelDispositivo = passagemDTO.NomePessoa;
                    evtDTO.BateriaDispositivo = "";
                    evtDTO.InfoLOG = "";
                    evtDTO.NomeUsuario = "";
                    evtDTO.NumeroTelefone = "";
                    evtDTO.Observacao = "";
                    evtDTO.Observacoes = "";
                    evtDTO.Bloqueado = false;
                    evtDTO.StatusLigacao = "";
                    evtDTO.IA = false;
                    evtDTO.TempEntregador = "";
                    evtDTO.TempOutro = "";
                    evtDTO.TempPrestador = "";
                    evtDTO.TempVisitante = "";
                    _negocios.SalvarOuAtualizarEvento(evtDTO);
                }
            }
            else
            #endregion
            {
                #region "respostas"
                string logln;
                // Replies are recognized by command byte and exact length. These short
                // acknowledgements need no action.
                if (buffer[1] == 0x07 && tam == 5)
                {
                    return;
                }
                if (buffer[1] == 0x0B && tam == 3)
                {
                    return;
                }
                // Carries the board's clock as BCD, with day, month and year in bytes 2 to 4 and
                // the time in bytes 5 to 7, formatted like event timestamps.
                if (buffer[1] == 0x0C && tam == 9)
                {
                    Debug.Print(string.Format("Resposta ACK: {0}", DateTime.Now.ToLongTimeString()));
                    logln = string.Format("{0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}",
                        bcd2int(buffer[2]),       //dia
                        bcd2int(buffer[3]),       //mês
                        bcd2int(buffer[4]),       //ano
                        bcd2int(buffer[5]),       //hora
                        bcd2int(buffer[6]),       //minuto
                        bcd2int(buffer[7]));     //segundo
                }
                else if (buffer[1] == 0x1D && tam == 4)
                {
                    // Byte 2 equal to 0 means the board accepted the receptor update. Only the
                    // flag is stored here; mr is not set.
                    Debug.Print((buffer[2] == 0) ? "Receptores Atualizados com sucesso!" : "Falha na Atualização dos Receptores!");
                    receptoresUpdate = buffer[2] == 0;
                }
                else if (buffer[1] == 0x2A && tam == 11)     //Consulta usuário
                {
                    bool ck = true;
                    if (ck)
                    {
                        // Byte 2 equal to 1 selects the remote-control layout, seven hex digits
                        // with the low nibble of byte 3 in front; other values use three bytes.
                        if (buffer[2] == 1)    //controle
                            logln = string.Format("{0:X1}{1:X2}{2:X2}{3:X2}",
                                buffer[3] & 0x0F,
                                buffer[4],
                                buffer[5],
                                buffer[6]);
                        else
                            logln = string.Format("{0:X2}{1:X2}{2:X2}",
                                buffer[4],
                                buffer[5],
                                buffer[6]);
                    }
                }
                else if (buffer[1] == 0x2E && tam == 10)     //Consulta usuário
                {
                    bool ck = true;
                    if (ck)
                    {
                        // Builds a six-hex-digit serial from bytes 5 to 7 of the 10-byte reply.
                        logln = string.Format("{0:X2}{1:X2}{2:X2}",
                                buffer[5],
                                buffer[6],
                                buffer[7]);
                    }
                }
                else if (buffer[1] == 0x3B && tam == 6)
                {
                    return;
                }
                else if (buffer[1] == 0x43)    //CADASTRO
                {
                    // Byte 2 carries the same parameter values the registration frame sends: 0 for
                    // register and 4 for delete. Byte 3 is the result code. mr is set whatever the
                    // result, so EnviaUsuarioDispositivo moves on to its next device.
                    if (buffer[2] == 0)
                    {
                        switch (buffer[3])
                        {
                            case 0: System.Diagnostics.Debug.Print("Dispositivo cadastrado com sucesso!"); break;
                            case 1: System.Diagnostics.Debug.Print("Memória do Guarita cheia!"); break;
                            case 2: System.Diagnostics.Debug.Print("Dispositivo já existe na memória!"); break;
                            case 254:
                                System.Diagnostics.Debug.Print("Frame de cadastro inválido!"); break;
                        }
                        mr.Set();
                    }
                    else if (buffer[2] == 4)
                    {
                        switch (buffer[3])
                        {
                            case 0: System.Diagnostics.Debug.Print("Dispositivo apagado com sucesso!"); break;
                            case 3: System.Diagnostics.Debug.Print("Dispositivo não encontrado!"); break;
                            case 254:
                                System.Diagnostics.Debug.Print("Frame inválido!"); break;
                        }
                        mr.Set();
                    }
                }
                else if (buffer[1] == (byte)46 && tam == 42)
                {
                    //resposta evento pendente
                    return;
                }
                else if (buffer[1] == (byte)74 && tam == 4)
                {
                    //ACK Evento
                }
                #endregion
            }
        }

        /// <summary>
        /// Packs a value from 0 to 99 as two BCD digits. For example, 45 gives 0x45. Values outside
        /// that range do not fit in the nibbles.
        /// </summary>
        public byte int2bcd(int val)
        {
            return (byte)(((val / 10) << 4) | (val % 10));
        }

        /// <summary>
        /// Reads the high nibble as tens and the low nibble as units. For example, 0x59 gives 5*10
        /// + 9 = 59. Nibbles above 9 are not rejected, so 0x1F gives 1*10 + 15 = 25.
        /// </summary>
        public int bcd2int(byte bcd)
        {
            int num, val = 0;
            num = (bcd >> 4) & 0xf;
            val = val * 10 + num;
            num = bcd & 0xf;
            val = val * 10 + num;

            return val;
        }

        /// <summary>
        /// Returns bits lsb..msb inclusive, shifted down to bit 0, or -1 when the range is reversed
        /// or outside 0..7. For example, B = 0x30 with msb 5 and lsb 4 gives mask 0x30, and 0x30
        /// &gt;&gt; 4 = 3.
        /// </summary>
        public int bits2int(byte B, byte msb, byte lsb)
        {
            byte mask = 0;

            if ((msb >= lsb) && msb < 8 && lsb < 8)
            {
                byte data;
                for (byte bn = lsb; bn <= msb; ++bn)
                    mask |= (byte)(1 << bn);
                data = (byte)(B & mask);
                data >>= lsb;
                return data;
            }
            else
                return -1;
        }

        /// <summary>
        /// Sends a 6-byte relay command and waits up to 10 seconds for mr. It returns true only if
        /// a Set arrived in that time, normally the event-6 confirmation. Exceptions are printed
        /// and give false.
        /// </summary>
        public bool AcionarRele(string pTipoReceptor, int pEndereco, int pRele)
        {
            try
            {
                mr.Reset();
                byte[] buffer = new byte[6];
                buffer[0] = 0x00; //endereco
                buffer[1] = 0x0D;   //comando
                buffer[2] = 0x00; //Param1 -> tipo do receptor  0 = default, 1 = fixo, 3 = cartão
                // "CT" is tested first, so both "CT" and "CTW" map to 3; "TX" maps to 1, and any
                // other type, such as "TA" or "TP", stays 0.
                if (pTipoReceptor.Contains("CT"))
                    buffer[2] = 0x03;
                else if (pTipoReceptor.Contains("TX"))
                    buffer[2] = 0x01;
                // Sends the zero-based address, the reverse of the +1 applied when decoding. For
                // example, receptor 3 is sent as 2.
                buffer[3] = (byte)(pEndereco - 1); //Param2 -> endereco
                buffer[4] = (byte)pRele;                    //Param3 -> rele que acionará no periferico
                buffer[5] = 0x01;          //Param4 -> tempo de acionamento
                EnviarParaModulo(buffer);

                return mr.WaitOne(TimeSpan.FromSeconds(10));
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Sends command 0x1D with a checksum, giving the 3 bytes 00 1D 1D, then waits up to one
        /// minute. It returns the flag set by the 0x1D reply handler, which stays false if no reply
        /// arrived.
        /// </summary>
        public bool AtualizarReceptores()
        {
            mr.Reset();
            receptoresUpdate = false;
            EnviarParaModulo(new byte[] { 0x00, 0x1D });
            //aguardar retorno
            mr.WaitOne(TimeSpan.FromMinutes(1));
            return receptoresUpdate;
        }

        /// <summary>
        /// Sends one registration or deletion frame per device and waits up to 5 seconds for each
        /// 0x43 reply, without checking whether the wait succeeded. A device that fails to encode
        /// or send is printed and skipped. The method returns true once the loop ends.
        /// </summary>
        public bool EnviaUsuarioDispositivo(PRT_PessoaDTO pPessoa, List<PRT_DispositivoDTO> pDispositivos, bool pExclusao = false,
            bool pEnd1 = false, bool pEnd2 = false, bool pEnd3 = false, bool pEnd4 = false,
            bool pEnd5 = false, bool pEnd6 = false, bool pEnd7 = false, bool pEnd8 = false)
        {
            try
            {
                foreach (PRT_DispositivoDTO dispositivo in pDispositivos)
                {
                    try
                    {
                        mr.Reset();
                        byte[] buffer = ConverteDispositivoParaModulo(dispositivo, pExclusao, pEnd1,
                            pEnd2, pEnd3, pEnd4, pEnd5, pEnd6, pEnd7, pEnd8);

                        // If the conversion returned null, reading its Length throws here; the
                        // exception is caught below and only that device is skipped.
                        EnviarParaModulo(buffer);

                        mr.WaitOne(TimeSpan.FromSeconds(5));
                    }
                    catch (Exception ex)
                    {
                        Debug.Print(ex.Message);
                        //continua enviando os cadastros se outros falharem
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Same per-device send-and-wait loop as the overload above, with the same per-device error
        /// handling and the same return value.
        /// </summary>
        public bool EnviaUsuarioDispositivo(PRT_VeiculoDTO pVeiculo, List<PRT_DispositivoDTO> pDispositivos, bool pExclusao = false,
            bool pEnd1 = false, bool pEnd2 = false, bool pEnd3 = false, bool pEnd4 = false,
            bool pEnd5 = false, bool pEnd6 = false, bool pEnd7 = false, bool pEnd8 = false)
        {
            try
            {
                foreach (PRT_DispositivoDTO dispositivo in pDispositivos)
                {
                    try
                    {
                        mr.Reset();
                        byte[] buffer = ConverteDispositivoParaModulo(dispositivo, pExclusao, pEnd1,
                            pEnd2, pEnd3, pEnd4, pEnd5, pEnd6, pEnd7, pEnd8);

                        EnviarParaModulo(buffer);

                        mr.WaitOne(TimeSpan.FromSeconds(5));
                    }
                    catch (Exception ex)
                    {
                        Debug.Print(ex.Message);
                        //continua enviando os cadastros se outros falharem
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }
        /// <summary>
        /// Builds a 42-byte delete frame (command 0x43, parameter 4) from an already encoded device
        /// record. Biometric and password devices get a type byte of their type nibble plus low
        /// nibble 3, as ConverteDispositivoParaModulo sets it: 0x53 and 0x73.
        /// </summary>
        private byte[] ConvertDispositivoParaExclusao(PRT_DispositivoDTO pDispositivo, byte[] pBufferDisp)
        {
            try
            {
                #region "FRAME CADASTRO"
                byte[] buffer = new byte[42];

                for (int index = 0; index < 42 - 3; index++)
                    buffer[3 + index] = 0x00;
                byte tipo;
                switch (pDispositivo.Tipo)
                {
                    case "CARTÃO - TAG":
                        tipo = 3;
                        break;
                    case "CONTROLE REMOTO":
                        tipo = 1;
                        break;
                    case "SENHA":
                        tipo = 7;
                        break;
                    case "BIOMETRIA":
                        tipo = 5;
                        break;
                    case "TAG PASSIVO":
                        tipo = 6;
                        break;
                    default:
                        tipo = 3;
                        break;
                }
                if (tipo == 5)  //bio
                {
                    buffer[3] = 0x53;   //tipo dispositivo
                    buffer[7] = pBufferDisp[4];   //serial id bio LSB
                    buffer[8] = pBufferDisp[5];   //serial id bio MSB
                }
                else if (tipo == 7) //senha
                {
                    buffer[3] = 0x73;   //tipo dispositivo
                    buffer[4] = pBufferDisp[1];   //serial
                    buffer[5] = pBufferDisp[2];
                    buffer[6] = pBufferDisp[3];
                    buffer[9] = pBufferDisp[6];   //senha
                    buffer[10] = pBufferDisp[7];
                }
                else
                {
                    buffer[3] = pBufferDisp[0];   //tipo dispositivo
                    buffer[4] = pBufferDisp[1];   //facility code tag/controle; serial biometria/senha
                    buffer[5] = pBufferDisp[2];
                    buffer[6] = pBufferDisp[3];
                }

                buffer[0] = 0x00;   //endereço
                buffer[1] = 0x43;   //comando cadastro
                buffer[2] = 0x04;   //parametros: Exclusão
                return buffer;
                #endregion
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Copies the frame and appends a one-byte sum of all its bytes, which wraps modulo 256.
        /// For example, 00 1D gets checksum 0x1D. A one-byte frame is sent without the checksum.
        /// When the socket is missing or not connected, nothing is sent and a waiting caller simply
        /// times out.
        /// </summary>
        public void EnviarParaModulo(byte[] pFrameHex)
        {
            int tam = pFrameHex.Length;
            byte[] buffer = new byte[tam + 1];
            buffer[tam] = 0x00;

            for (int i = 0; i < tam; i++)
            {
                buffer[i] = pFrameHex[i];
                buffer[tam] += pFrameHex[i];
            }
            if (tam > 1)
                tam++;
            if (socket != null && socket.Connected)
                socket.Send(buffer, tam, SocketFlags.None);
        }

        
        /// <summary>
        /// Builds a 42-byte 0x43 frame: a 3-byte header followed by a 39-byte device record. The
        /// record holds the type and code, the receptor-enable bits, the apartment number, fixed
        /// volume and led values, and a blank PIN. Parse or data errors are printed and give null.
        /// </summary>
        public byte[] ConverteDispositivoParaModulo(PRT_DispositivoDTO pDispositivo, bool pExcluir, bool End1, bool End2, bool End3, bool End4, bool End5, bool End6, bool End7, bool End8)
        {
            try
            {
                #region "FRAME CADASTRO"
                // 39 bytes, indices 0 to 38, which the PIN loop fills to the last byte.
                byte[] buffer = new byte[46 - 3 - 4];
                long longCodigo;
                long longCodigoHigh;
                byte tipo;
                // For every type except a tag, Code is used as it is and must be a hex string.
                string codigostr = pDispositivo.Code;
                switch (pDispositivo.Tipo)
                {
                    case "CARTÃO - TAG":
                        tipo = 3;
                        // For a tag the facility and code are converted back to hex and joined,
                        // e.g. 10 and 256 give "0A" + "0100" = "0A0100".
                        codigostr = Convert.ToInt64(pDispositivo.Facility).ToString("X").PadLeft(2, '0');
                        codigostr += Convert.ToInt64(pDispositivo.Code).ToString("X").PadLeft(4, '0');
                        break;
                    case "CONTROLE REMOTO":
                        tipo = 1;
                        break;
                    case "SENHA":
                        tipo = 7;
                        break;
                    case "BIOMETRIA":
                        tipo = 5;
                        break;
                    case "TAG PASSIVO":
                        tipo = 6;
                        break;
                    default:
                        tipo = 3;
                        break;
                }
                // A Code that is not hex throws FormatException, which is caught below and gives
                // null.
                longCodigo = Int64.Parse(codigostr, System.Globalization.NumberStyles.HexNumber);
                if (tipo == 5) //biometria - decimal numero serial digital
                    longCodigoHigh = Int32.Parse("000");
                else
                    longCodigoHigh = Int32.Parse("000", System.Globalization.NumberStyles.HexNumber);

                // Because longCodigoHigh is always 0 here, the test reduces to tipo != 5 &&
                // longCodigo != 0. A biometric device or a code of zero skips the block, and the
                // method returns null.
                if (!(((tipo == 5) || (longCodigo == 0)) && (!(tipo == 5) || (longCodigoHigh == 0))))
                {
                    // The type goes in the high nibble. For example, tipo 1 gives 0x10 and tipo 3
                    // gives 0x30.
                    buffer[0] = (byte)((tipo << 4) & 0xF0);          //seta tipo

                    // For a remote control, bits 24 to 27 of the code fill the low nibble. For
                    // example, "A123456" gives 0x1A 0x12 0x34 0x56, the layout the event decoder
                    // reads back.
                    if (tipo == 5 || tipo == 7)
                        buffer[0] |= 0x03;                      //seta op, senha ou biometria ao mesmo tempo
                    else if (tipo == 1)
                        buffer[0] |= (byte)((longCodigo & 0x0F000000) >> 24);     //move byte mais alto do codigo para a posição certa e escreve no último nível e coloca em 0 à esquerda
                    else
                        buffer[0] |= 0x00;

                    buffer[1] = (byte)((longCodigo & 0x00FF0000) >> 16);      //segundo byte do codigo
                    buffer[2] = (byte)((longCodigo & 0x0000FF00) >> 8);       //terceiro byte do codigo
                    buffer[3] = (byte)((longCodigo & 0x000000FF));            //quarto byte do codigo

                    // Both bytes come from longCodigoHigh, which is always 0 in this method.
                    buffer[4] = (byte)((longCodigoHigh & 0x0000FF00) >> 8);   //quinto byte do codigo (Biometria - Senha)
                    buffer[5] = (byte)((longCodigoHigh & 0x000000FF));   //sexto byte do codigo (Biometria - Senha)

                    buffer[6] = 0x00;   //parametro 1: N/D
                    buffer[7] = 0x00;   //parametro 2: N/D
                    buffer[8] = 0x00;   //parametro 3: N/D
                    buffer[9] = 0x00;   //parametro 4: N/D
                    buffer[10] = 0x00;   //parâmetro de controle

                    // End1 to End8 set bits 0 to 7 of the control byte. For example, End1 and End3
                    // give 0x05.
                    for (int index3 = 0; index3 < 8; index3++)
                    {
                        if (index3 == 0)
                        {
                            if (End1)
                                buffer[10] |= (byte)(1 << index3);   //B0 - E1 
                        }
                        else if (index3 == 1)
                        {
                            if (End2)
                                buffer[10] |= (byte)(1 << index3);   //B1 - E2
                        }
                        else if (index3 == 2)
                        {
                            if (End3)
                                buffer[10] |= (byte)(1 << index3);   //B2 - E3
                        }
                        else if (index3 == 3)
                        {
                            if (End4)
                                buffer[10] |= (byte)(1 << index3);   //B3 - E4
                        }
                        else if (index3 == 4)
                        {
                            if (End5)
                                buffer[10] |= (byte)(1 << index3);   //B4 - E5
                        }
                        else if (index3 == 5)
                        {
                            if (End6)
                                buffer[10] |= (byte)(1 << index3);   //B5 - E6
                        }
                        else if (index3 == 6)
                        {
                            if (End7)
                                buffer[10] |= (byte)(1 << index3);   //B6 - E7
                        }
                        else if (index3 == 7)
                        {
                            if (End8)
                                buffer[10] |= (byte)(1 << index3);   //B7 - E8
                        }
                    }

                    // Writes the first 18 characters of the apartment number, one byte each taken
                    // from the low byte of the char, and pads with spaces. Longer text is cut off,
                    // and a null value throws, which gives null.
                    for (int index4 = 0; index4 < 18; index4++)
                    {
                        if (index4 < pDispositivo.NumeroApartamento.Length)
                            buffer[11 + index4] = (byte)pDispositivo.NumeroApartamento[index4];
                        else
                            buffer[11 + index4] = 0x20;
                    }
                    buffer[29] = 0x00; ;  //volume LSB
                    buffer[30] = 0x1F; ;  //volume MSB
                    buffer[31] = 0x06; ;  //led

                    // The seven PIN bytes are always spaces, filling offsets 32 to 38.
                    for (int index4 = 0; index4 < 7; index4++)
                    {
                        buffer[32 + index4] = 0x20; ;  //código PIN
                    }

                    // The 3-byte header plus the 39-byte record give 42 bytes; EnviarParaModulo
                    // adds the checksum, so 43 bytes are sent.
                    byte[] buffer2 = new byte[42];
                    buffer2[0] = 0x00;   //endereço
                    buffer2[1] = 0x43;   //comando cadastro
                    // Selects delete (4) or register (0); the 0x43 reply handler branches on these
                    // same two values in byte 2.
                    if (pExcluir)
                        buffer2[2] = 0x04;
                    else
                        buffer2[2] = 0x00;   //parametros: cadastro/remoção

                    Buffer.BlockCopy(buffer, 0, buffer2, 3, 39);

                    return buffer2;
                }
                #endregion
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Has no effect, since its try block is empty. The connection is closed through Stop or
        /// Dispose.
        /// </summary>
        public void FinalizaConexaoPlaca()
        {
            try
            {
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }
        #endregion
    }
}

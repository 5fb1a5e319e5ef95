/*
 * Keeps a TCP link to a guard-module board, decodes the frames it sends into passage records,
 * events and receptor entries, and sends command frames to fire relays, refresh receptors and add
 * or remove devices. A one-shot timer drives the link: TickTimerConexao calls IniciaConexaoPlaca,
 * which either pings an open link or starts an asynchronous connect, and then reschedules itself.
 * After a connect, BeginConnect starts a read loop in which BeginRead copies each received chunk,
 * hands it to MensagemRecebida and re-arms the read. Command methods reset the shared
 * ManualResetEvent, send through EnviarParaModulo and wait for MensagemRecebida to set that event
 * when a matching reply arrives. PlacaGuarita and ListaReceptores must be set before connecting,
 * because the connect path and the decoder read them.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Negocios.V2.Processador.Conexoes;
using Rennerio.View.V2.Processador.Conexoes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    /// <summary>
    /// Acts as the view for ConexaoLinearModuloNegocios. Persistence and person lookup go through
    /// that object, while this class owns the socket, the timer and the frame format.
    /// </summary>
    public class csConexaoLinearModulo2 : IConexaoLinearModuloView, IDisposable
    {
        /// <summary>
        /// Created in the constructor with this instance as its view. Every save, lookup and
        /// timestamp update in the decoder goes through it.
        /// </summary>
        private ConexaoLinearModuloNegocios _negocios;
        /// <summary>
        /// Replaced by a new client on every fresh connect attempt. The read loop, EnviarParaModulo
        /// and Dispose all use whichever client is current.
        /// </summary>
        private TcpClient _conexao;
        /// <summary>
        /// Runs one-shot: it is created with no period, and each tick sets the next due time
        /// itself.
        /// </summary>
        private Timer _timer;
        private bool _conectado;
        /// <summary>
        /// Set to the arrival time of every chunk, whatever its content, and passed to the business
        /// object with the board code.
        /// </summary>
        private DateTime _ultimaMensagem;
        private PRO_ModuloGuaritaDTO _modulo;
        private List<PRO_GuaritaReceptorDTO> _listaReceptores;

        /// <summary>
        /// Starts unsignaled. MensagemRecebida sets it on an event-6 frame, a 0x1D reply and both
        /// 0x43 replies. AcionarRele, AtualizarReceptores and EnviaUsuarioDispositivo reset it
        /// before sending and then wait on it. All three share this one event.
        /// </summary>
        private ManualResetEvent mr = new ManualResetEvent(false);
        /// <summary>
        /// Taken from the client once BeginConnect sees the socket connected. BeginRead checks it
        /// is non-null before ending a read.
        /// </summary>
        private NetworkStream _networkStream;
        /// <summary>
        /// Counts connect attempts since the last successful ping. It is incremented on every new
        /// attempt, even one that later connects, and reset to 0 only when a ping goes out over an
        /// already open link.
        /// </summary>
        private int falhas = 0;
        /// <summary>
        /// Holds the status of the last 0x1D reply: true only when its status byte was 0x00.
        /// </summary>
        private bool receptoresUpdate = false;

        public csConexaoLinearModulo2()
        {
            // The business object receives this instance, so it can call back into the view
            // members it needs.
            _negocios = new ConexaoLinearModuloNegocios(this);
            Conectado = false;
        }

        public void Inicializa()
        {
            // First attempt comes one second after Inicializa. The -1 period makes the timer fire
            // once, and TickTimerConexao sets every later due time with Change.
            TimerConexao = new Timer(new TimerCallback(TickTimerConexao), null, 1000, -1);
        }

        public void TickTimerConexao(object state)
        {
            try
            {
                // IniciaConexaoPlaca returns true only when the link was already open and the ping
                // was sent, so a healthy link is checked again after 25 minutes. A fresh connect
                // attempt returns false even when it will succeed, so the next tick follows 60
                // seconds later and then takes the ping path.
                if (IniciaConexaoPlaca())
                    TimerConexao.Change((int)TimeSpan.FromMinutes(25).TotalMilliseconds, -1);
                else
                {
                    // Backs off once more than five attempts have passed without a successful
                    // ping. Attempts 1 to 5 retry after 60 seconds. On the sixth, falhas is 6 and
                    // the next try waits 15 minutes.
                    if (falhas > 5)
                        TimerConexao.Change((int)TimeSpan.FromMinutes(15).TotalMilliseconds, -1);
                    else
                        TimerConexao.Change((int)TimeSpan.FromSeconds(60).TotalMilliseconds, -1);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        #region "PROPRIEDADES"

        public TcpClient TCPConexao
        {
            get { return _conexao; }
            set { _conexao = value; }
        }

        public Timer TimerConexao
        {
            get { return _timer; }
            set { _timer = value; }
        }

        public bool Conectado
        {
            get { return _conectado; }
            set { _conectado = value; }
        }

        public DateTime UltimaMensagem
        {
            get { return _ultimaMensagem; }
            set { _ultimaMensagem = value; }
        }

        public PRO_ModuloGuaritaDTO PlacaGuarita
        {
            get { return _modulo; }
            set
            {
                _modulo = value;
                // Assigning the board calls RetornaListaReceptores on the business object straight
                // away. The setter therefore needs the business object, which the constructor
                // creates first.
                _negocios.RetornaListaReceptores();
            }
        }

        public List<PRO_GuaritaReceptorDTO> ListaReceptores
        {
            // The decoder searches this list by address and type, and appends placeholder
            // receptors to it.
            get { return _listaReceptores; }
            set { _listaReceptores = value; }
        }
        #endregion

        #region "METODOS - LINEAR MODULO GUARITA"

        /// <summary>
        /// Inicia a conexão com a placa do Módulo Guarita Linear
        /// </summary>
        public bool IniciaConexaoPlaca()
        {
            // Returns true only when a ping went over an already connected client. Otherwise it
            // starts a new asynchronous connect and returns false without knowing the outcome;
            // BeginConnect picks up from there.
            try
            {
                if (TCPConexao != null && TCPConexao.Connected)
                {
                    // Sends the two-byte frame {0x00, 0x0C}. EnviarParaModulo appends the
                    // checksum, so three bytes go out. The board's 9-byte 0x0C reply, carrying its
                    // clock, is handled in MensagemRecebida.
                    EnviarParaModulo(new byte[] { 0, 0x0C });
                    falhas = 0;
                    return true;
                }

                System.Diagnostics.Debug.Print("{0} - GUARITA NOVA CONEXAO {1} ({2} [{3}])", PlacaGuarita.CodigoCliente.ToString(), DateTime.Now.ToLongTimeString(), PlacaGuarita.Descricao, PlacaGuarita.Codigo);

                // Resolves HostIP through DNS and keeps the first IPv4 address. When there is
                // none, no client is made, but falhas still grows.
                var ip = Array.Find(System.Net.Dns.GetHostAddresses(PlacaGuarita.HostIP), w => w.AddressFamily.Equals(System.Net.Sockets.AddressFamily.InterNetwork));
                if (ip != null)
                {
                    // The 10-second timeouts apply to synchronous socket calls, such as the Send
                    // in EnviarParaModulo, not to the asynchronous connect. The client is passed
                    // as callback state.
                    TCPConexao = new System.Net.Sockets.TcpClient(ip.AddressFamily) { ReceiveTimeout = 10000, SendTimeout = 10000, ExclusiveAddressUse = true };
                    // Always connects to PortaTCPUm, whereas IniciaConexaoPlacaSemTimer picks the
                    // port from ModoClient.
                    TCPConexao.BeginConnect(ip, Convert.ToInt32(PlacaGuarita.PortaTCPUm), BeginConnect, TCPConexao);
                }

                falhas++;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Inicia a conexão com a placa do Módulo Guarita Linear
        /// </summary>
        public bool IniciaConexaoPlacaSemTimer()
        {
            // Always opens a new client without checking the existing one. It then sleeps 550 ms
            // to give the asynchronous connect time, and reports whatever Connected says at that
            // moment. A connect that takes longer returns false here, although the callback may
            // still start the read loop afterwards.
            try
            {
                System.Diagnostics.Debug.Print("{0} - GUARITA NOVA CONEXAO {1} ({2} [{3}])", PlacaGuarita.CodigoCliente.ToString(), DateTime.Now.ToLongTimeString(), PlacaGuarita.Descricao, PlacaGuarita.Codigo);

                var ip = Array.Find(System.Net.Dns.GetHostAddresses(PlacaGuarita.HostIP), w => w.AddressFamily.Equals(System.Net.Sockets.AddressFamily.InterNetwork));
                if (ip != null)
                {
                    TCPConexao = new System.Net.Sockets.TcpClient(ip.AddressFamily) { ReceiveTimeout = 10000, SendTimeout = 10000, ExclusiveAddressUse = true };
                    // Uses PortaTCPUm when ModoClient is set and PortaTCPDois otherwise.
                    TCPConexao.BeginConnect(ip, Convert.ToInt32(PlacaGuarita.ModoClient ? PlacaGuarita.PortaTCPUm : PlacaGuarita.PortaTCPDois), BeginConnect, TCPConexao);
                }
                System.Threading.Thread.Sleep(550);
                return TCPConexao.Connected;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Connect callback. When the socket is up, it takes the stream and starts the first read
        /// into a buffer sized to ReceiveBufferSize. The buffer is passed as state so every later
        /// read reuses it.
        /// </summary>
        private void BeginConnect(IAsyncResult pResult)
        {
            try
            {
                if (TCPConexao.Connected)
                {
                    _networkStream = TCPConexao.GetStream();
                    byte[] _response = new byte[TCPConexao.ReceiveBufferSize];
                    _networkStream.BeginRead(_response, 0, _response.Length, BeginRead, _response);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                Conectado = false;
            }
        }

        /// <summary>
        /// Read callback. It ends the read, copies exactly the bytes received into a fresh array,
        /// decodes them and re-arms the read with the same buffer. Any exception outside the inner
        /// try ends the loop, because nothing re-arms it.
        /// </summary>
        private void BeginRead(IAsyncResult pResult)
        {
            try
            {
                if (TCPConexao.Connected && _networkStream != null)
                {
                    byte[] _responseArray = pResult.AsyncState as byte[];
                    byte[] _localArray;

                    int BytesLidos = _networkStream.EndRead(pResult);

                    // A copy is needed because the shared buffer is overwritten by the next read
                    // while the decoder still uses the array.
                    _localArray = new byte[BytesLidos];
                    for (int i = 0; i < BytesLidos; i++)
                        _localArray[i] = _responseArray[i];

                    // Decode errors are caught here, so one bad chunk does not stop reading.
                    try
                    {
                        MensagemRecebida(BytesLidos, _localArray);
                    }
                    catch (Exception e)
                    {
                        System.Diagnostics.Debug.Print(e.Message);
                    }
                    _networkStream.BeginRead(_responseArray, 0, _responseArray.Length, BeginRead, _responseArray);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }
        /// <summary>
        /// Treats each received chunk as exactly one frame. Byte 1 picks the function, and the
        /// exact length must match, so a chunk holding two frames, or only part of one, matches no
        /// branch. Only the timestamp update runs for it.
        /// </summary>
        public void MensagemRecebida(int tam, byte[] frameHex)
        {
            UltimaMensagem = DateTime.Now;
            _negocios.AtulizarUltimoRecebimento(PlacaGuarita.Codigo, UltimaMensagem);


            // Copying into a fixed 2000-byte array makes reads past tam return 0 instead of
            // throwing. A chunk longer than 2000 bytes throws from BlockCopy, and BeginRead
            // catches that.
            byte[] data = new byte[2000];
            byte[] tmp = new byte[16];

            Buffer.BlockCopy(frameHex, 0, data, 0, tam);
            string rtcUnidade;
            // Event frame: function 0x04 with 20 bytes in total. The 16-byte event payload starts
            // at byte 3 and is copied into tmp.
            if (data[1] == 0x04 && tam == 20)
            {
                int endereco;
                //NOVA PASSAGEM
                PRO_PassagemDTO pass = new PRO_PassagemDTO();
                pass.CodigoCliente = PlacaGuarita.CodigoCliente;
                pass.CodigoEquipamento = PlacaGuarita.Codigo;
                pass.TipoEquipamento = "LINEAR - MODULO GUARITA";
                pass.DescricaoEquipamento = PlacaGuarita.Descricao;
                //CONVERTE TAMNHO FIXO DE 16 BYTES
                for (int i = 0; i < 16; i++)
                    tmp[i] = data[3 + i];

                // The event code is the high nibble of the first payload byte. For example, tmp[0]
                // = 0x13 gives EVENTO 1, and the low nibble 3 is kept for the serial decoding
                // below.
                byte EVENTO = (byte)((tmp[0] & 0xF0) >> 4);

                // Event 6 only releases the wait in AcionarRele and records nothing.
                if (EVENTO == 0x06)
                {
                    //ACIONAMENTO REMOTO DO GUARITA
                    mr.Set();
                    return;
                }

                // Receptor type is the high nibble of tmp[10], and the address is its low nibble
                // plus one. For example, 0x1A gives type 1 and address 11, so addresses run from 1
                // to 16.
                byte RECEPTORTIPO = (byte)((tmp[10] & 0xF0) >> 4);
                int ACIONAMENTO = 0;
                endereco = 0;

                // Only these event codes resolve a receptor. For any other code, Leitora and Saida
                // stay empty, and endereco and ACIONAMENTO stay 0 for the event records below.
                if (EVENTO == 0x00 || EVENTO == 0x01 || EVENTO == 0x05 || EVENTO == 0x06 || EVENTO == 0x08 || EVENTO == 0x09 || EVENTO == 0x0C || EVENTO == 0x0F)
                {
                    endereco = ((tmp[10]) & 0x0F) + 1; ;
                    PRO_GuaritaReceptorDTO receptor = null;
                    // Matches on the address as a string and on a type substring. Contains lets a
                    // stored "CTW" match the "CT" lookup.
                    switch (RECEPTORTIPO)
                    {
                        case 0x01:
                            receptor = ListaReceptores.Where(w => w.Endereco == endereco.ToString() && w.Tipo.Contains("TX")).FirstOrDefault();
                            break;
                        case 0x02:
                            receptor = ListaReceptores.Where(w => w.Endereco == endereco.ToString() && w.Tipo.Contains("TA")).FirstOrDefault();
                            break;
                        case 0x03:
                            receptor = ListaReceptores.Where(w => w.Endereco == endereco.ToString() && w.Tipo.Contains("CT")).FirstOrDefault();
                            break;
                        case 0x06:
                            receptor = ListaReceptores.Where(w => w.Endereco == endereco.ToString() && w.Tipo.Contains("TP")).FirstOrDefault();
                            break;
                        default:
                            receptor = ListaReceptores.Where(w => w.Endereco == endereco.ToString() && w.Tipo.Contains("NA")).FirstOrDefault();
                            break;
                    }
                    // An unknown receptor is created with placeholder names. It is added to the
                    // in-memory list, so the next frame from it is found, and saved through the
                    // business object.
                    if (receptor == null)
                    {
                        receptor = new PRO_GuaritaReceptorDTO()
                        {
                            CodigoCliente = PlacaGuarita.CodigoCliente,
                            CodigoModulo = PlacaGuarita.Codigo,
                            Descricao = "NÃO IDENTIFICADO",
                            DataCadastro = DateTime.Now,
                            Endereco = endereco.ToString(),
                            Entrada1 = "ENTRADA 1",
                            Entrada2 = "ENTRADA 2",
                            Entrada3 = "ENTRADA 3",
                            Entrada4 = "ENTRADA 4"
                        };
                        // Same type-code mapping as the lookup above. Code 0x03 is stored as
                        // "CTW", which the "CT" lookup still finds.
                        switch (RECEPTORTIPO)
                        {
                            case 0x01:
                                receptor.Tipo = "TX";
                                break;
                            case 0x02:
                                receptor.Tipo = "TA";
                                break;
                            case 0x03:
                                receptor.Tipo = "CTW";
                                break;
                            case 0x06:
                                receptor.Tipo = "TP";
                                break;
                            default:
                                receptor.Tipo = "NA";
                                break;
                        }
                        ListaReceptores.Add(receptor);
                        _negocios.SalvarOuAtualizarReceptor(receptor);
                    }
                    // Reader label, for example "TX - 11" for a type-1 receptor at address 11.
                    pass.Leitora = receptor.Tipo + " - " + receptor.Endereco;
                    if (receptor != null)
                    {
                        try
                        {
                            // Bits 5..4 of tmp[14] plus one give the output number, 1 to 4. For
                            // example, tmp[14] = 0x30 gives bits 5..4 = 3, so ACIONAMENTO is 4 and
                            // Saida takes Entrada4.
                            ACIONAMENTO = bits2int(tmp[14], 5, 4) + 1; //BITS PARA ACIONAMENTO
                            switch (ACIONAMENTO)
                            {
                                case 0x01:
                                    pass.Saida = receptor.Entrada1;
                                    break;
                                case 0x02:
                                    pass.Saida = receptor.Entrada2;
                                    break;
                                case 0x03:
                                    pass.Saida = receptor.Entrada3;
                                    break;
                                case 0x04:
                                    pass.Saida = receptor.Entrada4;
                                    break;
                                default:
                                    pass.Saida = "";
                                    break;
                            }

                        }
                        catch (Exception e)
                        {
                            System.Diagnostics.Debug.Print(e.Message);
                        }
                    }
                }
                else
                {
                    pass.Leitora = "";
                    pass.Saida = "";
                }

                try
                {
                    // Builds the board's own timestamp from BCD bytes: tmp[7], tmp[8] and tmp[9]
                    // for the date part and tmp[4], tmp[5] and tmp[6] for the time.
                    // Convert.ToDateTime parses it with the current culture's date order. On a
                    // parse failure the arrival time is used instead.
                    pass.DataHoraGerou = Convert.ToDateTime(string.Format("{0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}", bcd2int(tmp[7]), bcd2int(tmp[8]), bcd2int(tmp[9]), bcd2int(tmp[4]), bcd2int(tmp[5]), bcd2int(tmp[6])));
                }
                catch (Exception e)
                {
                    System.Diagnostics.Debug.Print(e.Message);
                    pass.DataHoraGerou = DateTime.Now;
                }

                pass.DataHora = DateTime.Now;
                switch (EVENTO)
                {
                    case 0x00:
                        pass.Evento = "PASSAGEM";
                        break;
                    case 0x01:
                        pass.Evento = "PASSAGEM";
                        break;
                    case 0x06:
                        pass.Evento = "ACIONAMENTO REMOTO";
                        break;
                    case 0x08:
                        pass.Evento = "CLONAGEM";
                        break;
                    case 0x09:
                        pass.Evento = "PÂNICO";
                        break;
                    case 0x10:
                        pass.Evento = "DUPLA PASSAGEM";
                        break;
                    default:
                        pass.Evento = "OUTROS (" + EVENTO.ToString() + ")";
                        break;
                }

                // Event 1 becomes a double passage when bit 3 of tmp[14] is set. bits2int with msb
                // = lsb = 3 extracts that single bit.
                if (EVENTO == 0x01 && bits2int(tmp[14], 3, 3) == 0x01)
                    pass.Evento = "DUPLA PASSAGEM";

                pass.Tipo = "";

                // Tells the business lookup how to read the serial: 1 for a remote control, 5 for
                // biometry, 7 for a password and 3 for a tag. It stays 0 for other events.
                int tipoChamada = 0;
                //CONTROLE REMOTO
                switch (EVENTO)
                {
                    case 0x00:
                    case 0x08:
                    case 0x09:
                    case 0x0C:
                    case 0x0F:
                        if (RECEPTORTIPO == 0x01)
                        {
                            // Remote-control serial is the low nibble of tmp[0] followed by three
                            // hex bytes. For example, 0x0A, 0x12, 0x34, 0x56 give "A123456".
                            // ConverteDispositivoParaModulo packs serials the same way.
                            pass.Serial = string.Format("{0:X1}{1:X2}{2:X2}{3:X2}", (tmp[0] & 0x0F), tmp[1], tmp[2], tmp[3]);
                            pass.Tipo = "CONTROLE REMOTO";
                            pass.TipoResponsavel = "VEICULO";
                            tipoChamada = 1;
                        }
                        else if (RECEPTORTIPO == 0x03 && (tmp[0] & 0x0F) == 0x05)
                        {
                            // Biometric ID is tmp[2] and tmp[3] read as a 16-bit number in
                            // decimal. For example, 0x01, 0x2C give "300".
                            pass.Serial = ((tmp[2] << 8) + tmp[3]).ToString();
                            pass.Tipo = "BIOMETRIA";
                            pass.TipoResponsavel = "PEDESTRE";
                            tipoChamada = 5;
                        }
                        else if (RECEPTORTIPO == 0x03 && (tmp[0] & 0x0F) == 0x07)
                        {
                            pass.Serial = string.Format("{0:X2}{1:X2}{2:X2}", tmp[1], tmp[2], tmp[3]);
                            pass.Tipo = "SENHA";
                            pass.TipoResponsavel = "PEDESTRE";
                            tipoChamada = 7;
                        }
                        else
                        {
                            // Tag serial: the six hex digits are split into a 2-digit part and a
                            // 4-digit part, each converted to decimal and zero-padded.
                            pass.Serial = string.Format("{0:X2}{1:X2}{2:X2}", tmp[1], tmp[2], tmp[3]);
                            pass.Serial = pass.Serial.PadLeft(6, '0');

                            String sr = UInt64.Parse(pass.Serial.Substring(0, 2), System.Globalization.NumberStyles.HexNumber).ToString();
                            String vc = UInt64.Parse(pass.Serial.Substring(2, 4), System.Globalization.NumberStyles.HexNumber).ToString();

                            // Worked example: "0A012C" splits into "0A" = 10 and "012C" = 300,
                            // giving "010-00300".
                            pass.Serial = sr.PadLeft(3, '0') + "-" + vc.PadLeft(5, '0');

                            pass.Tipo = "TAG";
                            pass.TipoResponsavel = "PEDESTRE";
                            tipoChamada = 3;
                        }
                        break;
                    default:
                        pass.Serial = "";
                        pass.Tipo = "";
                        break;
                }

                // pass goes by reference together with the serial and tipoChamada. The event
                // records below copy person fields from pass after this call.
                _negocios.RetornaPessoaOuVeiculoResponsavel(ref pass, tipoChamada, pass.Serial);

                // SALVA EVENTO DE DUPLA PASSAGEM
                if ((EVENTO == 0x01 && bits2int(tmp[14], 3, 3) == 0x01) || EVENTO == 0x10)
                {

                    // Double-passage record (event 1 with bit 3 set, or code 0x10), saved with
                    // fixed code "D150" and status "A". Attendance and closing times are set to
                    // UtilClasses.DataHoraMinima.
                    PRT_EventoDTO evt = new PRT_EventoDTO();

                    evt.CodigoCliente = pass.CodigoCliente;
                    evt.TipoEquipamento = pass.TipoEquipamento;
                    evt.CodigoPlaca = pass.CodigoEquipamento;
                    evt.DescricaoEquipamento = pass.DescricaoEquipamento;
                    evt.ContactID = "D150";
                    evt.StatusEvento = "A";
                    evt.DataHoraChegada = pass.DataHora;
                    evt.DataHoraGerouEvento = pass.DataHoraGerou;
                    evt.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                    evt.DataHoraFechamento = UtilClasses.DataHoraMinima;
                    evt.NumeroApartamento = pass.NumeroApartamento;
                    evt.CodigoPessoa = pass.CodigoPessoa;
                    evt.NomePessoa = pass.NomePessoa;
                    evt.TipoResponsavel = pass.TipoResponsavel;
                    evt.CodigoImagem = pass.CodigoImagem;
                    // endereco and ACIONAMENTO are 0 when the event code skipped receptor
                    // resolution.
                    evt.NumeroLeitora = endereco;
                    evt.Leitora = pass.Leitora + " - " + pass.Saida;
                    evt.CodigoSetor = ACIONAMENTO;
                    evt.TipoDispositivo = pass.Tipo;
                    evt.SerialDispositivo = pass.Serial;
                    evt.ResponsavelDispositivo = pass.NomePessoa;
                    evt.BateriaDispositivo = "";
                    evt.InfoLOG = "";
                    evt.NomeUsuario = "";
                    evt.NumeroTelefone = "";
                    evt.Observacao = "";
                    evt.Observacoes = "";
                    evt.Bloqueado = false;
                    evt.StatusLigacao = "";
                    evt.IA = false;
                    evt.TempEntregador = "";
                    evt.TempOutro = "";
                    evt.TempPrestador = "";
                    evt.TempVisitante = "";

                    _negocios.SalvarOuAtualizarEvento(evt);
                }


                // Only event 0 is stored as an access. Event 9 is stored as an event with code
                // "E130". Other decoded events, including plain event 1, are not stored by this
                // branch.
                if (EVENTO == 0x00)
                    _negocios.SalvarOuAtualizarAcesso(pass);
                else
                    if (EVENTO == 0x09)
                {
                    // Same field mapping as the double-passage record, differing only in
                    // ContactID.
                    PRT_EventoDTO evt = new PRT_EventoDTO();

                    evt.CodigoCliente = pass.CodigoCliente;
                    evt.TipoEquipamento = pass.TipoEquipamento;
                    evt.CodigoPlaca = pass.CodigoEquipamento;
                    evt.DescricaoEquipamento = pass.DescricaoEquipamento;
                    evt.ContactID = "E130";
                    evt.StatusEvento = "A";
                    evt.DataHoraChegada = pass.DataHora;
                    evt.DataHoraGerouEvento = pass.DataHoraGerou;
                    evt.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                    evt.DataHoraFechamento = UtilClasses.DataHoraMinima;
                    evt.NumeroApartamento = pass.NumeroApartamento;
                    evt.CodigoPessoa = pass.CodigoPessoa;
                    evt.NomePessoa = pass.NomePessoa;
                    evt.TipoResponsavel = pass.TipoResponsavel;
                    evt.CodigoImagem = pass.CodigoImagem;
                    evt.NumeroLeitora = endereco;
                    evt.Leitora = pass.Leitora + " - " + pass.Saida;
                    evt.CodigoSetor = ACIONAMENTO;
                    evt.TipoDispositivo = pass.Tipo;
                    evt.SerialDispositivo = pass.Serial;
                    evt.ResponsavelDispositivo = pass.NomePessoa;
                    evt.BateriaDispositivo = "";
                    evt.InfoLOG = "";
                    evt.NomeUsuario = "";
                    evt.NumeroTelefone = "";
                    evt.Observacao = "";
                    evt.Observacoes = "";
                    evt.Bloqueado = false;
                    evt.StatusLigacao = "";
                    evt.IA = false;
                    evt.TempEntregador = "";
                    evt.TempOutro = "";
                    evt.TempPrestador = "";
                    evt.TempVisitante = "";

                    _negocios.SalvarOuAtualizarEvento(evt);
                }
            }
            else
            if (data[1] == 0x07 && tam == 5)
            {
                //RETORNO ACIONAMENTO REMOTO
                return;
            }
            else
            if (data[1] == 0x0B && tam == 3)
            {
                //RETORNO ACIONAMENTO REMOTO
                return;
            }
            else
            if (data[1] == 0x0C && tam == 9) //Resposta ACK
            {
                // Reply to the ping sent by IniciaConexaoPlaca. The board clock in BCD bytes 2 to
                // 7 is formatted into a local string.
                System.Diagnostics.Debug.Print("Resposta ACK: " + DateTime.Now.ToLongTimeString());
                /*
                 * RESPOSTA RELOGIO (RTC) - DATA E HORA RTC     
                 * ByteArray(1) = 10000000 ' HEADER - FUNCAO
                 * ByteArray(2) = 1        ' LOCAL
                 * ByteArray(3) = bcd YY   ' TIMESTAMP RTC
                 * ByteArray(4) = bcd MM   ' TIMESTAMP RTC
                 * ByteArray(5) = bcd DD   ' TIMESTAMP RTC
                 * ByteArray(6) = bcd HH   ' TIMESTAMP RTC
                 * ByteArray(7) = bcd MM   ' TIMESTAMP RTC
                 * ByteArray(8) = bcd SS   ' TIMESTAMP RTC
                 * ByteArray(9) = 16-bit checksum (LSB first)
                 */
                rtcUnidade = string.Format("{0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}", bcd2int(data[2]), bcd2int(data[3]), bcd2int(data[4]), bcd2int(data[5]), bcd2int(data[6]), bcd2int(data[7]));
            }
            else
            if (data[1] == 0x1D && tam == 4)
            {
                //RETORNO ATUALIZAÇÃO RECEPTORES DE CARTÃO
                System.Diagnostics.Debug.Print(data[2] == 0x00 ? "Receptores Atualizados com sucesso!" : "Falha na Atualização dos Receptores!");
                // The flag is written before the event is set, so AtualizarReceptores reads the
                // final status once its wait ends.
                receptoresUpdate = data[2] == 0x00;
                mr.Set();
            }
            else
            if (data[1] == 0x2A && tam == 11)
            {
                //CHAMADA MODULE ENABLE
                bool lerChamada = true;

                // Formats the serial in the same way as the event decoder: a 7-digit form when
                // data[2] is 0x01, otherwise 6 hex digits.
                if (lerChamada)
                {
                    if (data[2] == 0x01)
                        rtcUnidade = string.Format("{0:X1}{1:X2}{2:X2}{3:X2}", (data[3] & 0x0F), data[4], data[5], data[6]);
                    else
                        rtcUnidade = string.Format("{0:X2}{1:X2}{2:X2}", data[4], data[5], data[6]);
                }
            }
            else
            if (data[1] == 0x2E && tam == 10)
            {
                //REGISTRO DE EVENTO - DUPLA PASSAGEM
                bool lerChamada = true;

                if (lerChamada)
                {
                    // Takes three serial bytes from positions 5 to 7 as hex.
                    rtcUnidade = string.Format("{0:X2}{1:X2}{2:X2}", data[5], data[6], data[7]);
                }
            }
            else
            if (data[1] == 0x3B && tam == 6)
            {
                //RESPOSTA DO SET MODULE ENABLE
                return;
            }
            else
            if (data[1] == 0x43 && data[2] == 0x00 && tam == 5)
            {
                //RESPOSTA INSERIR DO RELOGIO  
                switch (data[3])
                {
                    // Reply to an insert frame (sub-function 0x00) built by
                    // ConverteDispositivoParaModulo. The status byte is only printed.
                    case 0:
                        System.Diagnostics.Debug.Print("Dispositivo cadastrado com sucesso!");
                        break;

                    case 1:
                        System.Diagnostics.Debug.Print("Memória do Guarita cheia!");
                        break;

                    case 2:
                        System.Diagnostics.Debug.Print("Dispositivo já existe na memória!");
                        break;

                    case 254:
                        System.Diagnostics.Debug.Print("Frame de cadastro inválido!");
                        break;
                }
                // Set for every insert reply, including failures, so EnviaUsuarioDispositivo moves
                // on to the next device.
                mr.Set();
            }
            else
            if (data[1] == 0x43 && data[2] == 0x04 && tam == 5)
            {
                //RESPOSTA EXCLUIR DO RELOGIO
                switch (data[3])
                {
                    // Reply to a delete frame (sub-function 0x04). Status codes other than those
                    // listed print nothing.
                    case 0:
                        System.Diagnostics.Debug.Print("Dispositivo apagado com sucesso!");
                        break;

                    case 3:
                        System.Diagnostics.Debug.Print("Dispositivo não encontrado!");
                        break;

                    case 254:
                        System.Diagnostics.Debug.Print("Frame inválido!");
                        break;
                }
                // Releases the per-device wait whatever the status was.
                mr.Set();
            }
            else
            if (data[1] == 0x46 && tam == 42)
            {
                //FUNÇÃO LISTAR DISPOSITIVOS NOS MODULOS - BYTES 42 COM 10 POR CHAMADA
            }
            else
            if (data[1] == 0x4a && tam == 4)
            {
                //RESPOSTA APAGAR TODOS OS USUARIOS DO DISPOSITIVO
            }

        }
        #endregion

        /// <summary>
        /// Packs 0..99 into two BCD digits. For example, 45 gives 0x45.
        /// </summary>
        public byte int2bcd(int val)
        {
            return (byte)((val / 10) << 4 | (val % 10));
        }

        /// <summary>
        /// Unpacks two BCD nibbles. For example, 0x59 gives 59. Nibbles above 9 are not rejected:
        /// 0x1A gives 20.
        /// </summary>
        public int bcd2int(byte bcd)
        {
            int i;
            int result = 0;
            i = (bcd >> 4) & 0xF;
            result = result * 10 + i;
            i = bcd & 0xF;
            result = result * 10 + i;
            return result;
        }

        /// <summary>
        /// Extracts bits lsb..msb of B, shifted down. For example, B = 0x30 with msb 5 and lsb 4
        /// builds mask 0x30 and returns 3. An invalid range returns -1.
        /// </summary>
        public int bits2int(byte B, byte msb, byte lsb)
        {
            byte maska = 0;
            if ((msb >= lsb) && msb < 8 && lsb < 8)
            {
                byte i;
                for (i = lsb; i <= msb; i++)
                    maska |= (byte)(1 << i);

                byte tmp1 = (byte)(B & maska);
                tmp1 = (byte)(tmp1 >> lsb);
                return tmp1;
            }
            else
                return -1;
        }

        /// <summary>
        /// Aciona dispositivo no módulo do guarita
        /// </summary>
        /// <param name="pTipoReceptor"></param>
        /// <param name="pEndereco"></param>
        /// <param name="pRele"></param>
        public bool AcionarRele(string pTipoReceptor, int pEndereco, int pRele)
        {
            // Sends the relay command and waits up to 10 seconds for the event-6 frame that sets
            // mr. It returns true only when the event was set in time.
            try
            {
                // Reset first, so an earlier signal does not count as this command's reply.
                mr.Reset();
                // Frame layout: {0x00, 0x0D, receptor type, address - 1, relay, 0x01}. The type is
                // 0x03 for "CT", 0x01 for "TX" and 0x00 for anything else.
                byte[] buffer = new byte[6];
                buffer[0] = 0x00;
                buffer[1] = 0x0D;
                buffer[2] = 0x00;
                if (pTipoReceptor.Contains("CT"))
                    buffer[2] = 0x03;
                else
                    if (pTipoReceptor.Contains("TX"))
                    buffer[2] = 0x01;

                // Subtracting one undoes the +1 applied to addresses in the decoder. Address 11 is
                // sent as 10.
                buffer[3] = (byte)(pEndereco - 1);
                buffer[4] = (byte)(pRele);
                buffer[5] = 0x01;
                EnviarParaModulo(buffer);
                return mr.WaitOne(TimeSpan.FromSeconds(10));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Solicita atualização de receptores
        /// </summary>
        public bool AtualizarReceptores()
        {
            // The flag and the event are cleared before sending, so a stale result cannot be
            // returned. On a one-minute timeout, the cleared flag gives false.
            mr.Reset();
            receptoresUpdate = false;
            EnviarParaModulo(new byte[] { 0x00, 0x1D });
            mr.WaitOne(TimeSpan.FromMinutes(1));
            return receptoresUpdate;
        }

        /// <summary>
        /// Inclui ou Exclui dispositivo no módulo do guarita
        /// </summary>
        /// <param name="pPessoa"></param>
        /// <param name="pDispositivos"></param>
        /// <param name="pExclusao"></param>
        public bool EnviaUsuarioDispositivo(PRT_PessoaDTO pPessoa, List<PRT_DispositivoDTO> pDispositivos, bool pExclusao = false, bool pEnd1 = false, bool pEnd2 = false, bool pEnd3 = false, bool pEnd4 = false, bool pEnd5 = false, bool pEnd6 = false, bool pEnd7 = false, bool pEnd8 = false)
        {
            // Sends one insert or delete frame per device and waits up to 5 seconds for each 0x43
            // reply. A timeout or error on one device is printed, and the loop continues. The
            // method returns true whenever it reaches the end.
            try
            {
                foreach (var dispositivo in pDispositivos)
                {
                    try
                    {
                        mr.Reset();
                        // The End flags become bits 0 to 7 of the receptor-enable byte. A null
                        // frame from the converter makes EnviarParaModulo throw, and the
                        // per-device catch handles that.
                        var buffer = ConverteDispositivoParaModulo(dispositivo, pExclusao, pEnd1, pEnd2, pEnd3, pEnd4, pEnd5, pEnd6, pEnd7, pEnd8);
                        EnviarParaModulo(buffer);
                        mr.WaitOne(TimeSpan.FromSeconds(5));
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.Print(ex.Message);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }

            return false;
        }
        /// <summary>
        /// Inclui ou Exclui dispositivo no módulo do guarita
        /// </summary>
        /// <param name="pVeiculo"></param>
        /// <param name="pDispositivos"></param>
        /// <param name="pExclusao"></param>
        public bool EnviaUsuarioDispositivo(PRT_VeiculoDTO pVeiculo, List<PRT_DispositivoDTO> pDispositivos, bool pExclusao = false, bool pEnd1 = false, bool pEnd2 = false, bool pEnd3 = false, bool pEnd4 = false, bool pEnd5 = false, bool pEnd6 = false, bool pEnd7 = false, bool pEnd8 = false)
        {
            // Same per-device send-and-wait loop as the person overload, used for a vehicle's
            // devices.
            try
            {
                foreach (var dispositivo in pDispositivos)
                {
                    try
                    {
                        mr.Reset();
                        var buffer = ConverteDispositivoParaModulo(dispositivo, pExclusao, pEnd1, pEnd2, pEnd3, pEnd4, pEnd5, pEnd6, pEnd7, pEnd8);
                        EnviarParaModulo(buffer);
                        mr.WaitOne(TimeSpan.FromSeconds(5));
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.Print(ex.Message);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Builds a 42-byte delete frame (0x00, 0x43, 0x04) from a 39-byte device block laid out
        /// like the one ConverteDispositivoParaModulo produces. Only the identity bytes that the
        /// block's type needs are copied.
        /// </summary>
        private byte[] ConvertDispositivoParaExclusao(PRT_DispositivoDTO pDispositivo, byte[] pBufferDisp)
        {
            try
            {

                byte[] buffer = new byte[42];
                for (int i = 0; i < 39; i++)
                    buffer[3 + i] = 0x00;

                byte Tipo;

                switch (pDispositivo.Tipo)
                {
                    case "CARTÃO - TAG":
                        Tipo = 0x03;
                        break;
                    case "CONTROLE REMOTO":
                        Tipo = 0x01;
                        break;
                    case "SENHA":
                        Tipo = 0x07;
                        break;
                    case "BIOMETRIA":
                        Tipo = 0x05;
                        break;
                    case "TAG PASSIVO":
                        Tipo = 0x06;
                        break;
                    default:
                        Tipo = 0x03;
                        break;
                }

                if (Tipo == 0x05)
                {
                    // 0x53 is biometry's type 5 in the high nibble with the low nibble 3, matching
                    // the first byte ConverteDispositivoParaModulo writes for that type. The
                    // 16-bit ID comes from block bytes 4 and 5.
                    buffer[3] = 0x53;
                    buffer[7] = pBufferDisp[4];
                    buffer[8] = pBufferDisp[5];
                }
                else
                if (Tipo == 0x07)
                {
                    // Password: 0x73 follows the same rule for type 7, and the code copies three
                    // serial bytes plus block bytes 6 and 7.
                    buffer[3] = 0x73;
                    buffer[4] = pBufferDisp[1];
                    buffer[5] = pBufferDisp[2];
                    buffer[6] = pBufferDisp[3];
                    buffer[9] = pBufferDisp[6];
                    buffer[10] = pBufferDisp[7];
                }
                else
                {
                    // Other types copy the type/serial byte and the three serial bytes unchanged.
                    buffer[3] = pBufferDisp[0];
                    buffer[4] = pBufferDisp[1];
                    buffer[5] = pBufferDisp[2];
                    buffer[6] = pBufferDisp[3];
                }

                buffer[0] = 0x00;
                buffer[1] = 0x43;
                buffer[2] = 0x04;

                return buffer;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Appends a checksum byte equal to the sum of all bytes modulo 256. For example, {0x00,
        /// 0x0C} goes out as {0x00, 0x0C, 0x0C}, and the 42-byte device frame goes out as 43 bytes.
        /// </summary>
        public void EnviarParaModulo(byte[] pFrameHex)
        {
            int tam = pFrameHex.Length;
            byte[] pBuffer = new byte[tam + 1];
            pBuffer[tam] = 0x00;
            for (int i = 0; i < tam; i++)
            {
                pBuffer[i] = pFrameHex[i];
                pBuffer[tam] = (byte)(pBuffer[tam] + pFrameHex[i]);
            }
            // A one-byte frame is sent without its checksum, since tam only grows for longer
            // frames.
            if (tam > 1)
                tam++;

            // The frame is dropped without error when there is no connected client. Send is
            // synchronous and subject to the client's 10-second SendTimeout.
            if (TCPConexao != null && TCPConexao.Connected)
                TCPConexao.Client.Send(pBuffer, tam, SocketFlags.None);
        }

        /// <summary>
        /// Builds the 42-byte insert or delete frame: header 0x00, 0x43, then sub-function 0x04 to
        /// delete or 0x00 to insert, followed by a 39-byte device block. Returns null when the
        /// device is rejected or parsing fails.
        /// </summary>
        public byte[] ConverteDispositivoParaModulo(PRT_DispositivoDTO pDispositivo, bool pExcluir, bool End1, bool End2, bool End3, bool End4, bool End5, bool End6, bool End7, bool End8)
        {
            try
            {
                byte[] buffer = new byte[39];
                long Serial;
                long Bio;
                byte Tipo;

                var fac = pDispositivo.Code;
                switch (pDispositivo.Tipo)
                {
                    case "CARTÃO (TAG)":
                        Tipo = 0x03;
                        // A 125 kHz card goes as its stored FacilityCodeHex: facility << 16 | code
                        // (10 and 300 give 0A012C), or the code alone for a card with no facility.
                        fac = pDispositivo.FacilityCodeHex;
                        break;
                    case "CONTROLE REMOTO":
                        Tipo = 0x01;
                        break;
                    case "SENHA":
                        Tipo = 0x07;
                        break;
                    case "BIOMETRIA":
                        Tipo = 0x05;
                        break;
                    case "TAG PASSIVO":
                        Tipo = 0x06;
                        break;
                    default:
                        Tipo = 0x03;
                        break;
                }

                // The serial is read as hex from Code, or from FacilityCodeHex for cards. A
                // non-hex value throws, and the method returns null.
                Serial = long.Parse(fac, System.Globalization.NumberStyles.HexNumber);

                // Bio is parsed from a constant "000", so it is always 0.
                if (Tipo == 0x05)
                    Bio = int.Parse("000");
                else
                    Bio = int.Parse("000", System.Globalization.NumberStyles.HexNumber);

                // With Bio always 0, this passes only for a non-biometric type with a nonzero
                // serial. Otherwise nothing is built and the method returns null.
                if (!(Tipo == 0x05 || Serial == 0x00) || (Tipo == 0x05 && Bio != 0x00))
                {
                    // Type goes in the high nibble. The low nibble is 3 for biometry and password,
                    // bits 24..27 of the serial for a remote control, and 0 for the rest. For
                    // example, remote serial 0xA123456 gives 0x1A followed by 0x12, 0x34, 0x56,
                    // the layout the decoder reads.
                    buffer[0] = (byte)((Tipo << 4) & 0xF0);
                    if (Tipo == 0x05 || Tipo == 0x07)
                        buffer[0] |= 0x03; //ESSAS MODALIDADES NAO POSSEM O BYTE PARA A TIPO DO DISPOSITIVO
                    else
                    if (Tipo == 0x01) //CR0
                        buffer[0] |= (byte)((Serial & 0x0F000000) >> 24);
                    else
                        buffer[0] |= 0x00;

                    // Bytes 1 to 3 carry the low 24 bits of the serial, most significant byte
                    // first.
                    buffer[1] = (byte)((Serial & 0x00FF0000) >> 16);
                    buffer[2] = (byte)((Serial & 0x0000FF00) >> 8);
                    buffer[3] = (byte)(Serial & 0x000000FF);

                    // Bytes 4 and 5 carry the biometric ID, high byte first.
                    buffer[4] = (byte)((Bio & 0x0000FF00) >> 8);
                    buffer[5] = (byte)(Bio & 0x000000FF);

                    buffer[6] = 0x00;
                    buffer[7] = 0x00;
                    buffer[8] = 0x00;
                    buffer[9] = 0x00;

                    buffer[10] = 0x00;
                    // Bit n of byte 10 is set when flag End(n+1) is true. For example, End1 and
                    // End3 give 0x05.
                    for (int tp = 0; tp < 8; tp++)
                    {
                        if (tp == 0)
                        {
                            if (End1)
                                buffer[10] = (byte)(buffer[10] | 1 << tp);
                        }
                        else
                        if (tp == 1)
                        {
                            if (End2)
                                buffer[10] = (byte)(buffer[10] | 1 << tp);
                        }
                        else
                        if (tp == 2)
                        {
                            if (End3)
                                buffer[10] = (byte)(buffer[10] | 1 << tp);
                        }
                        else
                        if (tp == 3)
                        {
                            if (End4)
                                buffer[10] = (byte)(buffer[10] | 1 << tp);
                        }
                        else
                        if (tp == 4)
                        {
                            if (End5)
                                buffer[10] = (byte)(buffer[10] | 1 << tp);
                        }
                        else
                        if (tp == 5)
                        {
                            if (End6)
                                buffer[10] = (byte)(buffer[10] | 1 << tp);
                        }
                        else
                        if (tp == 6)
                        {
                            if (End7)
                                buffer[10] = (byte)(buffer[10] | 1 << tp);
                        }
                        else
                        if (tp == 7)
                        {
                            if (End8)
                                buffer[10] = (byte)(buffer[10] | 1 << tp);
                        }
                    }

                    //APARTAMENTO
                    for (int i = 0; i < 18; i++)
                    {
                        // Apartment number fills 18 bytes, one per character (the low byte of each
                        // char). Longer values are cut to 18, and shorter ones are padded with
                        // spaces, so "101" is followed by 15 0x20 bytes.
                        if (i < pDispositivo.NumeroApartamento.Length)
                            buffer[11 + i] = (byte)(pDispositivo.NumeroApartamento[i]);
                        else
                            buffer[11 + i] = (byte)(0x20);
                    }

                    // Bytes 29 to 31 are fixed at 0x00, 0x1F and 0x06, and bytes 32 to 38 are
                    // spaces.
                    buffer[29] = 0x00;
                    buffer[30] = 0x1F;
                    buffer[31] = 0x06;
                    for (int i = 0; i < 7; i++)
                    {
                        buffer[32 + i] = (byte)(0x20);
                    }

                    byte[] tmp = new byte[42];
                    tmp[0] = 0x00;
                    tmp[1] = 0x43;
                    if (pExcluir)
                        tmp[2] = 0x04;
                    else
                        tmp[2] = 0x00;

                    // The block is placed after the 3-byte header, giving 42 bytes.
                    System.Buffer.BlockCopy(buffer, 0, tmp, 3, 39);
                    return tmp;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }

            return null;
        }

        public void FinalizaConexaoPlaca()
        {
            try
            {
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }
        /// <summary>
        /// Does nothing when there is no client or it is not connected. Otherwise it shuts down
        /// both directions and disconnects the socket without allowing reuse.
        /// </summary>
        public void Dispose()
        {
            if (TCPConexao == null || !TCPConexao.Connected)
                return;
            TCPConexao.Client.Shutdown(SocketShutdown.Both);
            TCPConexao.Client.Disconnect(false);
        }
    }
}

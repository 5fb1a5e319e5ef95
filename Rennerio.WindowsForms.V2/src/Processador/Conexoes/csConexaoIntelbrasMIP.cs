/*
 * Talks to an access-control device over TCP. A constructor that takes a command stores the
 * target, command byte, flag name, optional payload and origin, then starts an asynchronous
 * connect. The connect callback arms a read and sends one framed command. Each reply goes through
 * RecebeResposta, which strips the 22-byte header and 2-byte trailer and then acts on Origem: it
 * stores a count or identifier for the caller and signals manualReset, saves a device record, or,
 * when Origem is null, turns event frames into event and passage records through
 * ConexaoIntelbrasMIPNegocios. With Origem null the socket stays open and reconnects when the peer
 * closes it; otherwise the client is closed after the first reply of at least 24 bytes has been
 * handled. The lookup methods translate between the protocol's byte codes and the text names that
 * the parsing and sending code uses.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.Processador.Conexoes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Rennerio.View.V2.Processador.Conexoes;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public class csConexaoIntelbrasMIP : IConexaoIntelbrasMIP, IDisposable
    {
        public PRO_Int_Remote_MipDTO MIP { get; set; }
        /// <summary>
        /// Command byte written at offset 4 of the outgoing frame. The value 23 also makes
        /// RecebeResposta read a counter from the reply.
        /// </summary>
        public byte Comando { get; set; }
        /// <summary>
        /// Flag name that GetByteValor turns into the byte at offset 5 of the outgoing frame; an
        /// unrecognised name becomes 24.
        /// </summary>
        public string Flag { get; set; }
        /// <summary>
        /// Optional payload appended after the header. With null, the frame carries a zero length
        /// and no payload bytes.
        /// </summary>
        public byte[] Dados { get; set; }
        /// <summary>
        /// Selects how replies are handled: null keeps a persistent event listener that reconnects,
        /// while "Dispositivo", "Buscar", "CHAVEIRO" and "CONTROLE" each pick a single-reply branch
        /// in RecebeResposta.
        /// </summary>
        public string Origem { get; set; }
        /// <summary>
        /// Counter read from the reply when Comando is 23 or Origem is "Dispositivo"; it is set on
        /// the socket callback thread just before manualReset is signalled.
        /// </summary>
        public int qtdDispositivos { get; set; }
        /// <summary>
        /// Identifier decoded from a CHAVEIRO or CONTROLE reply, or "REENVIAR" when a CONTROLE
        /// reply carries the IGNORAR flag.
        /// </summary>
        public string Retorno { get; set; }

        private ConexaoIntelbrasMIPNegocios _negocios;
        /// <summary>
        /// Starts unsignalled and is set by RecebeResposta once a counter or identifier has been
        /// stored, so a waiting caller can then read qtdDispositivos or Retorno.
        /// </summary>
        public ManualResetEvent manualReset = new ManualResetEvent(false);
        private Boolean _conectado;
        private TcpClient _tcpClient;
        private NetworkStream _networkStream;

        /// <summary>
        /// Written as the attendance and closing times of every event record built in
        /// RecebeResposta.
        /// </summary>
        public DateTime DataHoraMinima = new DateTime(1800, 1, 1, 0, 0, 0);
        /// <summary>
        /// Closes the stream, the client and the wait handle, each of the first two only if it was
        /// created.
        /// </summary>
        public void Dispose()
        {
            if (_networkStream != null)
                _networkStream.Close();
            if (_tcpClient != null)
                _tcpClient.Close();
            manualReset.Close();
        }

        /// <summary>
        /// Builds an instance without a target and without connecting; MIP must be assigned before
        /// IniciarConexao, which reads MIP.Host and MIP.Porta.
        /// </summary>
        public csConexaoIntelbrasMIP()
        {
            // The business object receives this instance so it can reach the connection's data.
            _negocios = new ConexaoIntelbrasMIPNegocios(this);
            Conectado = false;
        }

        public Boolean Conectado
        {
            get { return _conectado; }
            set { _conectado = value; }
        }

        /// <summary>
        /// Stores the request and starts connecting at once, so the connect and the reply run on
        /// callbacks after the constructor returns.
        /// </summary>
        public csConexaoIntelbrasMIP(PRO_Int_Remote_MipDTO pMIP, string pOrigem, byte pComando, string pFlag)
        {
            this.MIP = pMIP;
            this.Comando = pComando;
            this.Flag = pFlag;
            this.Origem = pOrigem;
            _negocios = new ConexaoIntelbrasMIPNegocios(this);
            IniciarConexao();
        }
        /// <summary>
        /// Same as the constructor above, but also keeps pDados as the payload that LoginRemote
        /// sends.
        /// </summary>
        public csConexaoIntelbrasMIP(PRO_Int_Remote_MipDTO pMIP, string pOrigem, byte pComando, string pFlag, byte[] pDados)
        {
            this.MIP = pMIP;
            this.Comando = pComando;
            this.Flag = pFlag;
            this.Dados = pDados;
            this.Origem = pOrigem;
            _negocios = new ConexaoIntelbrasMIPNegocios(this);
            IniciarConexao();
        }
        private void Main(string[] args)
        {
            IniciarConexao();
        }
        /// <summary>
        /// Resolves the host and starts a non-blocking connect with IniciaComunicacao as the
        /// callback; every exception here is only written to the console.
        /// </summary>
        public void IniciarConexao()
        {
            try
            {
                // A successful ping supplies the resolved address directly, and its address family
                // decides how the TcpClient socket is created.
                Ping ping = new Ping();
                PingReply PingReply = ping.Send(MIP.Host);
                if (PingReply != null && PingReply.Status == System.Net.NetworkInformation.IPStatus.Success)
                {
                    _tcpClient = new TcpClient(PingReply.Address.AddressFamily);
                    // The client is passed as the async state so the callback can check the socket
                    // that this connect attempt used.
                    _tcpClient.BeginConnect(PingReply.Address, Convert.ToInt32(MIP.Porta), IniciaComunicacao, _tcpClient);
                }
                else
                {
                    IPAddress ipDispositivo;
                    try
                    {
                        // When the ping fails, the first IPv4 address from DNS is used; if no IPv4
                        // address exists the result is null and no connect is started.
                        ipDispositivo = Dns.GetHostAddresses(MIP.Host).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                    }
                    catch (Exception ex)
                    {
                        // If DNS lookup throws, the host is treated as a literal IP; an unparsable
                        // host throws again and lands in the outer catch.
                        ipDispositivo = IPAddress.Parse(MIP.Host);
                    }
                    if (ipDispositivo != null)
                    {
                        _tcpClient = new TcpClient(ipDispositivo.AddressFamily);
                        _tcpClient.BeginConnect(ipDispositivo, Convert.ToInt32(MIP.Porta), IniciaComunicacao, _tcpClient);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Runs when the connect completes; when the socket is connected it arms the first read and
        /// then sends the command.
        /// </summary>
        private void IniciaComunicacao(IAsyncResult pResult)
        {
            try
            {
                TcpClient client = (TcpClient)pResult.AsyncState;
                if (client != null && client.Connected)
                {
                    _networkStream = client.GetStream();
                    // Sized to the socket's receive buffer and handed on as the read state, so
                    // every RecebeResposta call reuses this same array.
                    byte[] buffer = new byte[client.ReceiveBufferSize];
                    // The read is armed before LoginRemote sends, so a fast reply already has a
                    // pending read to land in.
                    _networkStream.BeginRead(buffer, 0, buffer.Length, RecebeResposta, buffer);
                    LoginRemote();
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        public int tentativas = 0;
        /// <summary>
        /// Handles one completed read, dispatches on Origem, and re-arms the read on the same
        /// buffer. Any exception closes the client and reconnects, whatever Origem is.
        /// </summary>
        private void RecebeResposta(IAsyncResult pResult)
        {
            try
            {
                if (_tcpClient.Connected && _networkStream != null)
                {
                    byte[] buffer = pResult.AsyncState as byte[];
                    int n = _networkStream.EndRead(pResult);
                    // Zero bytes means the peer closed the connection; only the persistent
                    // listener (Origem null) reconnects.
                    if (n == 0)
                    {
                        _tcpClient.Close();
                        if (Origem == null)
                            IniciarConexao();
                        return;
                    }
                    // Reads shorter than 24 bytes cannot hold the header plus trailer that
                    // ExtrairPacoteDados needs, so they are dropped and the read is re-armed.
                    if (n < 24)
                    {
                        _networkStream.BeginRead(buffer, 0, buffer.Length, RecebeResposta, buffer);
                        return;
                    }
                    // Copies only the n bytes received, because the shared buffer is larger than
                    // the reply.
                    byte[] dados = new byte[n];


                    for (int i = 0; i < n; i++)
                        dados[i] = buffer[i];
                    // Formatting the flag byte as hex and parsing it back yields the same byte,
                    // which is then mapped to its flag name.
                    string hex = dados[5].ToString("X2");
                    byte b = Convert.ToByte(hex, 16);
                    string flag = GetStringRetornoValor(b);
                    string textoASCII = System.Text.Encoding.ASCII.GetString(dados);
                    string textroHexa = _negocios.TraduzBytesHexaInString(dados);

                    if (flag == "")
                    {
                        IniciarConexao();
                        return;
                    }

                    if (Origem != null)
                    {
                        // The counter key passed to ExtrairQuant is Origem itself, so
                        // "Dispositivo" reads the 4-byte value at payload offset 8.
                        if (Comando == 23 || Origem.Equals("Dispositivo"))
                        {
                            byte[] dadoslimpos = ExtrairPacoteDados(dados);
                            int result = ExtrairQuant(dadoslimpos, Origem);
                            qtdDispositivos = result;
                            manualReset.Set();
                        }

                        // Device search replies are parsed into a device record and saved; this
                        // branch does not signal manualReset.
                        if (Origem != null && Origem.Equals("Buscar"))
                        {
                            byte[] dadoslimpos = ExtrairPacoteDados(dados);
                            PRO_Int_DispositivosDTO dispositivos = ExtrairPropriedadeDispo(dadoslimpos);
                            _negocios.GravarDispositivo(dispositivos);
                        }
                        else if ((Origem != null && Origem.Equals("CHAVEIRO")) || Origem.Equals("CONTROLE"))
                        {
                            byte[] dadoslimpos = ExtrairPacoteDados(dados);
                            if (Origem.Equals("CHAVEIRO"))
                            {
                                string id = _negocios.ConverterDadosRecebidos(dadoslimpos, "chaveiro");
                                Retorno = id;
                                manualReset.Set();
                            }
                            else
                            {
                                // An IGNORAR flag on a CONTROLE reply sets Retorno to "REENVIAR"
                                // but leaves manualReset unsignalled.
                                if (flag.Equals("IGNORAR"))
                                {
                                    Retorno = "REENVIAR";
                                }
                                else
                                {
                                    string idCtrl = _negocios.ConverterDadosRecebidos(dadoslimpos, "controle");
                                    Retorno = idCtrl;
                                    manualReset.Set();
                                }
                            }
                        }
                    }
                    else if (dados.Length >= 175)  // Em condições normais existem 176 mas a última posição é preenchida por 00
                    {
                        // Pre-filters on the event code at raw offset 57. The Contains test is
                        // case-sensitive, so code 38 ("Evento_Reservado") and unknown codes
                        // ("Evento Desconhecido") are skipped.
                        byte e = dados[57];
                        string switchEvent = SwitchCaseEvento(e);

                        if (switchEvent.Contains("EVENTO") || switchEvent == "E130" || switchEvent == "E133" || switchEvent == "U134" || switchEvent == "QL10")
                        {
                            byte[] dadoslimpos = ExtrairPacoteDados(dados);
                            EventoMIP evento = ExtrairPropriedadeEvento(dadoslimpos);

                            // The four codes without an EVENTO_ prefix become alarm events for the
                            // whole board.
                            if (evento != null && (evento.TipoEvento == "E130" || evento.TipoEvento == "U134" || evento.TipoEvento == "E133" || evento.TipoEvento == "QL10"))
                            {
                                PRT_EventoDTO eventoDTO = new PRT_EventoDTO();
                                eventoDTO.Bloqueado = false;
                                eventoDTO.CodigoCliente = MIP.CodigoCliente;
                                eventoDTO.CodigoPlaca = MIP.Codigo;
                                // The activation byte from payload offset 24 is stored as the
                                // sector code.
                                eventoDTO.CodigoSetor = evento.IDAcionamento;
                                eventoDTO.DataHoraAtendimento = DataHoraMinima;
                                eventoDTO.DataHoraChegada = DateTime.Now;
                                eventoDTO.DataHoraFechamento = DataHoraMinima;
                                eventoDTO.DataHoraGerouEvento = evento.Data;
                                eventoDTO.InfoLOG = "";
                                eventoDTO.NomeUsuario = "";
                                eventoDTO.NumeroApartamento = evento.Apartamento;
                                eventoDTO.ContactID = evento.TipoEvento;
                                eventoDTO.Observacoes = "REMOTEMIP acionado por " + evento.IDUsuario.ToString();
                                eventoDTO.StatusEvento = "A";
                                eventoDTO.StatusLigacao = "N";
                                eventoDTO.SerialDispositivo = "";
                                // A battery byte of "0" is recorded as "Carregada"; any other
                                // value is recorded as "Descarregando".
                                eventoDTO.BateriaDispositivo = evento.BateriaBaixa == "0" ? "Carregada" : "Descarregando";
                                eventoDTO.ResponsavelDispositivo = "";
                                eventoDTO.TipoDispositivo = evento.TipoRecurso;
                                eventoDTO.TipoEquipamento = evento.IDDispositivo.ToString();

                                _negocios.GravarEventoDTO(eventoDTO);
                            }

                            // Of all the names in SwitchCaseEvento, only EVENTO_ACESSO_LIBERADO
                            // (code 0) contains "ACESSO", so only granted accesses create passage
                            // records.
                            if (evento != null && evento.TipoEvento.Contains("ACESSO"))
                            {
                                PRO_PassagemDTO passagemDTO = new PRO_PassagemDTO();

                                passagemDTO.CodigoCliente = MIP.CodigoCliente;
                                passagemDTO.CodigoEquipamento = MIP.Codigo;
                                passagemDTO.DataHora = System.DateTime.Now;
                                passagemDTO.DataHoraGerou = System.DateTime.Now;
                                passagemDTO.DescricaoEquipamento = evento.TipoRecurso;
                                passagemDTO.Saida = evento.TipoRecurso;
                                passagemDTO.Evento = "PASSAGEM";
                                passagemDTO.InformacaoEvento = "";
                                passagemDTO.TipoEquipamento = "REMOTE";
                                passagemDTO.NumeroApartamento = evento.Apartamento;
                                // The device ID decides the passage type: 0 gives the
                                // password/button text, and any other value gives the
                                // key-fob/remote text.
                                passagemDTO.Tipo = GetStringTipoAcionamento(evento.IDDispositivo);

                                passagemDTO.InformacaoEvento = ("AP - " + evento.Apartamento + " Usuario Nº " + evento.IDUsuario.ToString()).ToString();
                                passagemDTO.Leitora = evento.TipoRecurso;
                                // The same user lookup fills both the person name and the
                                // responsible field.
                                passagemDTO.NomePessoa = _negocios.RetornaNomeUsuario(evento.IDUsuario, MIP.CodigoCliente);
                                passagemDTO.TipoResponsavel = _negocios.RetornaNomeUsuario(evento.IDUsuario, MIP.CodigoCliente);

                                _negocios.GravarPassagemDTO(passagemDTO);
                                // Runs after each saved passage, with this board's client and
                                // equipment codes.
                                _negocios.VerificaAssociacaoPortao(MIP.CodigoCliente, MIP.Codigo, "INTELBRAS - MIP");
                            }
                        }
                    }

                    // The read is re-armed for every reply handled here, including replies whose
                    // flag or origin matched no branch.
                    _networkStream.BeginRead(buffer, 0, buffer.Length, RecebeResposta, buffer);

                    // In request mode the connection exists for one reply, so the client is closed
                    // after it has been handled.
                    if (Origem != null)
                    {
                        _tcpClient.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                if (_tcpClient != null)
                    _tcpClient.Close();
                IniciarConexao();
            }
        }
        /// <summary>
        /// Builds and sends one frame synchronously through the underlying socket: a fixed 22-byte
        /// header, the optional payload, and a 2-byte sum. Nothing is sent if the client is not
        /// connected.
        /// </summary>
        private void EnviarComando(byte pComando, byte[] pTipoComando, string pFlag)
        {
            try
            {
                if (_tcpClient.Connected)
                {
                    List<byte> listaHeader = new List<byte>();


                    //CABECALHO
                    listaHeader.Add((Byte)166);

                    listaHeader.Add((Byte)2);

                    listaHeader.Add((Byte)0);

                    listaHeader.Add((Byte)1);

                    listaHeader.Add(pComando);

                    listaHeader.Add(GetByteValor(pFlag));

                    listaHeader.Add((Byte)0);

                    listaHeader.Add((Byte)0);

                    listaHeader.Add((Byte)0);

                    listaHeader.Add((Byte)0);

                    listaHeader.Add((Byte)64);

                    listaHeader.Add((Byte)226);

                    listaHeader.Add((Byte)1);

                    listaHeader.Add((Byte)1);

                    listaHeader.Add((Byte)0);

                    listaHeader.Add((Byte)0);

                    listaHeader.Add((Byte)0);

                    listaHeader.Add((Byte)0);

                    // Offsets 18–19 hold the payload length as an Int16 in machine byte order
                    // (little-endian on x86/x64). A payload longer than 32767 bytes wraps in the
                    // cast.
                    if (pTipoComando == null)
                    {
                        listaHeader.Add((Byte)0);

                        listaHeader.Add((Byte)0);
                    }
                    else
                    {
                        byte[] tamanho = BitConverter.GetBytes((Int16)pTipoComando.Length);
                        listaHeader.AddRange(tamanho);
                    }

                    // Offsets 20–21 are sent as zero; the payload starts at offset 22, which is
                    // the offset ExtrairPacoteDados uses as the start of the data.
                    listaHeader.Add((Byte)0);

                    listaHeader.Add((Byte)0);

                    if (pTipoComando == null)
                    {
                    }
                    else
                    {
                        foreach (byte b in pTipoComando)
                            listaHeader.Add(b);
                    }

                    // Sums every byte sent so far and keeps the low 16 bits. With no payload,
                    // command 23 and flag BUSCAR_RECURSO (9), the sum is 461 + 23 + 9 = 493 =
                    // 0x01ED, which is appended as ED 01.
                    byte[] Checksum = (BitConverter.GetBytes((Int16)(listaHeader.Sum(path_item => (long)path_item)))).ToArray();
                    listaHeader.AddRange(Checksum);
                    _tcpClient.Client.Send(listaHeader.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends the stored command, flag and payload.
        /// </summary>
        private void LoginRemote()
        {

            try
            {
                // Any failure while sending is discarded here, and the read armed earlier stays
                // pending.
                EnviarComando(Comando, Dados, Flag);
            }
            catch (System.Exception ex)
            {
            }

        }

        /// <summary>
        /// Returns the payload between the 22-byte header and the 2-byte trailer; the named locals
        /// only document the header layout. A 176-byte frame gives 152 bytes taken from indices
        /// 22–173, and a 24-byte frame gives an empty array.
        /// </summary>
        public byte[] ExtrairPacoteDados(byte[] pByteRecebido)
        {

            string hex = pByteRecebido[5].ToString("X2");
            byte b = Convert.ToByte(hex, 16);
            List<byte> dadosTotais = pByteRecebido.ToList();
            byte protocolo = dadosTotais[0];
            byte versao = dadosTotais[1];
            byte prioridade = dadosTotais[2];
            byte reserva = dadosTotais[3];
            byte comando = dadosTotais[4];
            byte flag = dadosTotais[5];
            byte[] horario = new byte[] { dadosTotais[6], dadosTotais[7], dadosTotais[8], dadosTotais[9] };
            byte[] mlsgm = new byte[] { dadosTotais[10], dadosTotais[11], dadosTotais[12] };
            byte status = dadosTotais[13];
            byte[] tamanho = new byte[] { dadosTotais[14], dadosTotais[15] };
            byte[] index = new byte[] { dadosTotais[16], dadosTotais[17] };
            byte[] quant = new byte[] { dadosTotais[18], dadosTotais[19] };
            byte[] checksum = new byte[] { dadosTotais[20], dadosTotais[21] };
            byte[] dados = new byte[dadosTotais.Count - 24];
            for (int i = 22; i < dadosTotais.Count - 2; i++)
                dados[i - 22] = dadosTotais[i];
            byte[] crc = new byte[] { dadosTotais[dadosTotais.Count - 2], dadosTotais[dadosTotais.Count - 1] };

            return dados;
        }
        /// <summary>
        /// Reads one of eight 4-byte counters laid out in sequence from offset 0. The key is
        /// matched case-insensitively, so "Dispositivo" reads offset 8 and "relacao" reads offset
        /// 28. Payloads shorter than 32 bytes and unknown keys throw ArgumentException.
        /// </summary>
        public int ExtrairQuant(byte[] dados, string pProcurar)
        {
            if (dados.Length < 32)
            {
                throw new ArgumentException("Array de bytes deve ter pelo menos 32 bytes.");
            }

            switch (pProcurar.ToLower())
            {
                case "evento":
                    return _negocios.ConverteBytesParaInt(dados, 0);
                case "usuario":
                    return _negocios.ConverteBytesParaInt(dados, 4);
                case "dispositivo":
                    return _negocios.ConverteBytesParaInt(dados, 8);
                case "chaveiro":
                    return _negocios.ConverteBytesParaInt(dados, 12);
                case "controle":
                    return _negocios.ConverteBytesParaInt(dados, 16);
                case "veiculo":
                    return _negocios.ConverteBytesParaInt(dados, 20);
                case "template":
                    return _negocios.ConverteBytesParaInt(dados, 24);
                case "relacao":
                    return _negocios.ConverteBytesParaInt(dados, 28);
                default:
                    throw new ArgumentException("Propriedade não reconhecida: " + pProcurar);
            }
        }
        /// <summary>
        /// Maps a device search payload to a record tied to this board; any out-of-range read makes
        /// the method return null.
        /// </summary>
        public PRO_Int_DispositivosDTO ExtrairPropriedadeDispo(byte[] dados)
        {
            try
            {
                PRO_Int_DispositivosDTO dispositivosDTO = new PRO_Int_DispositivosDTO();

                List<byte> dadoslist = new List<byte>(dados);
                dispositivosDTO.CodigoCliente = MIP.CodigoCliente;
                // The name is the 34 ASCII bytes starting at offset 4, with trailing NULs trimmed,
                // re-encoded to bytes for the name conversion.
                string data = System.Text.Encoding.ASCII.GetString(dados, 4, 34).TrimEnd('\0');
                dispositivosDTO.Descricao = _negocios.ConverterBytesParaNome(Encoding.ASCII.GetBytes(data));
                DateTime now = DateTime.Now;
                dispositivosDTO.Endereco = _negocios.ConverteByteParaInt(dados, 54);
                dispositivosDTO.CodigoRemoteMIP = MIP.Codigo;
                dispositivosDTO.ColetaBiometria = false;
                // The model is taken from the byte at offset 45 through the device lookup.
                dispositivosDTO.Modelo = SwitchCaseDispositivo(dados[45]);

                return dispositivosDTO;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Decodes an event payload by fixed offsets; an index past the end of the payload, or an
        /// invalid date, makes the method return null.
        /// </summary>
        public EventoMIP ExtrairPropriedadeEvento(byte[] dados)
        {
            try
            {
                EventoMIP eventoMIPDTO = new EventoMIP();

                List<byte> dadosList = dados.ToList();

                // Offsets 18–23 hold year-since-2000, month, day, hour, minute and second; a month
                // or day byte of 0 throws.
                eventoMIPDTO.Data = new DateTime(2000 + dadosList[18], dadosList[19], dadosList[20], dadosList[21], dadosList[22], dadosList[23]);
                // The IDs are 4-byte integers read with BitConverter in machine byte order, from
                // offsets 0, 4, 8 and 12.
                eventoMIPDTO.ID = BitConverter.ToInt32(dadosList.GetRange(0, 4).ToArray(), 0);


                // The apartment is the 5 bytes at offset 61, cut at the first NUL; if there is no
                // NUL, all 5 characters are kept.
                var bytesApartamento = dadosList.GetRange(61, 5).ToArray();
                string dirtyStringApartamento = Encoding.ASCII.GetString(bytesApartamento);
                int nullTerminatorPosition = dirtyStringApartamento.IndexOf('\0');
                string cleanStringApartamento = nullTerminatorPosition < 0 ? dirtyStringApartamento : dirtyStringApartamento.Substring(0, nullTerminatorPosition);

                eventoMIPDTO.Apartamento = cleanStringApartamento;
                // Offset 25 holds the event code and offset 154 the battery byte, which is stored
                // as its decimal text.
                byte value = dadosList[25];
                string evento = SwitchCaseEvento(value);
                eventoMIPDTO.TipoEvento = evento;

                eventoMIPDTO.BateriaBaixa = dadosList[154].ToString();

                // Offset 16 holds the resource code; offset 17 (status) and offset 24 (activation)
                // are read as single bytes.
                int valueRecurso = dadosList[16];
                eventoMIPDTO.TipoRecurso = SwitchCaseRecurso(valueRecurso);

                eventoMIPDTO.IDUsuario = BitConverter.ToInt32(dadosList.GetRange(4, 4).ToArray(), 0);
                eventoMIPDTO.IDDispositivo = BitConverter.ToInt32(dadosList.GetRange(8, 4).ToArray(), 0);
                eventoMIPDTO.IDRecurso = BitConverter.ToInt32(dadosList.GetRange(12, 4).ToArray(), 0);
                eventoMIPDTO.Status = dadosList[17].ToString();
                eventoMIPDTO.IDAcionamento = dadosList[24];

                return eventoMIPDTO;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Zero maps to the password/button text, and every other value maps to the key-fob/remote
        /// text.
        /// </summary>
        public string GetStringTipoAcionamento(int valor)
        {
            int switchON = valor;
            switch (switchON)
            {
                case 0: return "SENHA OU BOTOEIRA";
                default: return "CHAVEIRO OU CONTROLE";
            }
        }
        /// <summary>
        /// Turns the flag byte of a reply into its name; bytes above 32 give "FLAG_INVÁLIDO", which
        /// is spelled with an accent unlike the name for 24.
        /// </summary>
        public string GetStringRetornoValor(byte valor)
        {
            switch (valor)
            {
                case 0: return "DESABILITADO";
                case 1: return "URGENTE";
                case 2: return "RESET_COMUNICACAO";
                case 3: return "ERRO_DADOS";
                case 4: return "ERRO_CHKS";
                case 5: return "COMANDO_INV";
                case 6: return "INCLUIR_RECURSO";
                case 7: return "EXCLUIR_RECURSO";
                case 8: return "ATUALIZAR_RECURSO";
                case 9: return "BUSCAR_RECURSO";
                case 10: return "SUCESSO";
                case 11: return "FALHA";
                case 12: return "ESPACO_INSUFICIENTE";
                case 13: return "IDENTIFICADOR_INVALIDO";
                case 14: return "IDENTIFICADOR_RECUSADO";
                case 15: return "AUTENTICACAO_INVALIDA";
                case 16: return "USUARIO";
                case 17: return "EVENTO";
                case 18: return "TAG";
                case 19: return "RF";
                case 20: return "VEICULO";
                case 21: return "CONDOMINIO";
                case 22: return "DISPOSITIVO";
                case 23: return "IDENTIFICADOR_MIP_INVALIDO";
                case 24: return "FLAG_INVALIDO";
                case 25: return "SEM_SOLICITACAO";
                case 26: return "TIMEOUT_MIP";
                case 27: return "IGNORAR";
                case 28: return "INCLUIR_RECURSO_RESTAURACAO";
                case 29: return "EXCLUIR_RECURSO_PERDA_ROUBO";
                case 30: return "RESINCRONISMO";
                case 31: return "INICIO_BUSCA_TEMPLATE";
                case 32: return "BUSCA_TEMPLATE_COMPLETA";
                default: return "FLAG_INVÁLIDO";
            }
        }
        /// <summary>
        /// Inverse of GetStringRetornoValor for codes 0–32; any other string, including the
        /// accented unknown name, gives 24.
        /// </summary>
        public byte GetByteValor(string flag)
        {
            switch (flag)
            {
                case "DESABILITADO": return 0;
                case "URGENTE": return 1;
                case "RESET_COMUNICACAO": return 2;
                case "ERRO_DADOS": return 3;
                case "ERRO_CHKS": return 4;
                case "COMANDO_INV": return 5;
                case "INCLUIR_RECURSO": return 6;
                case "EXCLUIR_RECURSO": return 7;
                case "ATUALIZAR_RECURSO": return 8;
                case "BUSCAR_RECURSO": return 9;
                case "SUCESSO": return 10;
                case "FALHA": return 11;
                case "ESPACO_INSUFICIENTE": return 12;
                case "IDENTIFICADOR_INVALIDO": return 13;
                case "IDENTIFICADOR_RECUSADO": return 14;
                case "AUTENTICACAO_INVALIDA": return 15;
                case "USUARIO": return 16;
                case "EVENTO": return 17;
                case "TAG": return 18;
                case "RF": return 19;
                case "VEICULO": return 20;
                case "CONDOMINIO": return 21;
                case "DISPOSITIVO": return 22;
                case "IDENTIFICADOR_MIP_INVALIDO": return 23;
                case "FLAG_INVALIDO": return 24;
                case "SEM_SOLICITACAO": return 25;
                case "TIMEOUT_MIP": return 26;
                case "IGNORAR": return 27;
                case "INCLUIR_RECURSO_RESTAURACAO": return 28;
                case "EXCLUIR_RECURSO_PERDA_ROUBO": return 29;
                case "RESINCRONISMO": return 30;
                case "INICIO_BUSCA_TEMPLATE": return 31;
                case "BUSCA_TEMPLATE_COMPLETA": return 32;
                default: return 24;
            }
        }

        /// <summary>
        /// Most codes map to EVENTO_ names, but 5, 23, 41 and 45 return E133, E130, U134 and QL10,
        /// which RecebeResposta stores as alarm contact IDs.
        /// </summary>
        public string SwitchCaseEvento(int valorEvento)
        {
            switch (valorEvento)
            {
                case 0: return "EVENTO_ACESSO_LIBERADO";
                case 1: return "EVENTO_BLOQ_DISPOSITIVO";
                case 2: return "EVENTO_BLOQ_USUARIO";
                case 3: return "EVENTO_BLOQ_DATA";
                case 4: return "EVENTO_ARMAZENADO";
                case 5: return "E133";
                case 6: return "EVENTO_ROUBADO_PERDIDO";
                case 7: return "EVENTO_LIBERADO_DISPOSITIVO";
                case 8: return "EVENTO_ACION_SENSOR01";
                case 9: return "EVENTO_DESACION_SENSOR01";
                case 10: return "EVENTO_ACION_SENSOR02";
                case 11: return "EVENTO_DESACION_SENSOR02";
                case 12: return "EVENTO_ACION_TAMPER";
                case 13: return "EVENTO_ACION_TIMEOUT";
                case 14: return "EVENTO_DESACION_TIMEOUT";
                case 15: return "EVENTO_NENHUM_ALERTA";
                case 16: return "EVENTO_ALERTA_PORT_ON";
                case 17: return "EVENTO_ALERTA_PORT_OFF";
                case 18: return "EVENTO_ACION_TECLA_RAPIDA_1";
                case 19: return "EVENTO_ACION_TECLA_RAPIDA_2";
                case 20: return "EVENTO_ACION_TECLA_RAPIDA_3";
                case 21: return "EVENTO_ACION_TECLA_RAPIDA_4";
                case 22: return "EVENTO_ACION_TECLA_RAPIDA_5";
                case 23: return "E130";
                case 24: return "EVENTO_ACION_REMOTO";
                case 25: return "EVENTO_ACION_SENSOR03";
                case 26: return "EVENTO_DESACION_SENSOR03";
                case 27: return "EVENTO_ACION_SENSOR04";
                case 28: return "EVENTO_DESACION_SENSOR04";
                case 29: return "EVENTO_ACION_SENSOR05";
                case 30: return "EVENTO_DESACION_SENSOR05";
                case 31: return "EVENTO_ACION_SENSOR06";
                case 32: return "EVENTO_DESACION_SENSOR06";
                case 33: return "EVENTO_ACION_SENSOR07";
                case 34: return "EVENTO_DESACION_SENSOR07";
                case 35: return "EVENTO_ACION_SENSOR08";
                case 36: return "EVENTO_DESACION_SENSOR08";
                case 37: return "EVENTO_DESACION_PANICO";
                case 38: return "Evento_Reservado";
                case 39: return "EVENTO_ATUALIZACAO_ARQUIVO";
                case 40: return "EVENTO_CHAMADA";
                case 41: return "U134";
                case 42: return "EVENTO_DESACION_TAMPER";
                case 43: return "EVENTO_DESACION_ARROMBAMENTO";
                case 44: return "EVENTO_CONSULTA_RAPIDA";
                case 45: return "QL10";
                default: return "Evento Desconhecido";
            }
        }
        /// <summary>
        /// Maps the resource byte to the text stored on events and passages; 255 has its own name,
        /// and unlisted values give "Recurso Desconhecido".
        /// </summary>
        public string SwitchCaseRecurso(int valorRecurso)
        {
            switch (valorRecurso)
            {
                case 0: return "Senha";
                case 1: return "Chaveiro RFID (XID 1000)";
                case 2: return "Controle RF (XTR 1000)";
                case 3: return "Via Apartamento";
                case 4: return "Via botoeira";
                case 5: return "Remotamente";
                case 6: return "Digital/Template";
                case 7: return "RECURSO_CHAMADA";
                case 8: return "RECURSO_ARQUIVO_CONDOMINIO";
                case 9: return "RECURSO_ARQUIVO_CONFIG";
                case 10: return "RECURSO_ARQUIVO_DISPOSITIVO";
                case 11: return "RECURSO_ARQUIVO_RF";
                case 12: return "RECURSO_ARQUIVO_TAG";
                case 13: return "RECURSO_ARQUIVO_RELACAO";
                case 14: return "RECURSO_ARQUIVO_VEICULO";
                case 15: return "RECURSO_ARQUIVO_STATUSM";
                case 16: return "RECURSO_ARQUIVO_USUARIO";
                case 17: return "RECURSO_ARQUIVO_TEMPLATE";
                case 18: return "RECURSO_ARQUIVO_CFGNETWORK";
                case 19: return "RECURSO_ARQUIVO_FERIADO";
                case 20: return "RECURSO_ARQUIVO_USUARIO_VISITANTE";
                case 21: return "RECURSO_ARQUIVO_RF_VISITANTE";
                case 22: return "RECURSO_ARQUIVO_TAG_VISITANTE";
                case 23: return "RECURSO_ARQUIVO_TEMPLATE_VISITANTE";
                case 24: return "RECURSO_INCLUSAO_TODOS_USUARIOS";
                case 25: return "RECURSO_EXCLUSAO_TODOS_USUARIOS";
                case 26: return "RECURSO_CARONA";
                case 27: return "RECURSO_FACE";
                case 28: return "RECURSO_ARQUIVO_FACIAL";
                case 29: return "RECURSO_ARQUIVO_FACIAL_VISITANTE";
                case 255: return "RECURSO_PADRAO";
                default: return "Recurso Desconhecido";
            }
        }
        /// <summary>
        /// Maps the device model byte (payload offset 45) to a model name; unlisted values give
        /// "Dispositivo Desconhecido".
        /// </summary>
        public string SwitchCaseDispositivo(byte valorRecurso)
        {
            switch (valorRecurso)
            {
                case 162: return "XLT 1000";
                case 163: return "XPE ID¹ / XPE PLUS ID¹ / XPE FIT¹";
                case 164: return "MIP 1000 IP";
                case 165: return "XRE 1000² / XRE PLUS²";
                case 166: return "PC – Computador - Software";
                case 173: return "REMOTE";
                case 174: return "Bio Inox SE 311 MF";
                case 175: return "CP5001P";
                case 181: return "SS3430MF";
                case 183: return "SS3530 MF - Facial";
                default: return "Dispositivo Desconhecido";
            }
        }

        /// <summary>
        /// Holds the fields ExtrairPropriedadeEvento decodes from one event payload, which
        /// RecebeResposta then copies into event or passage records.
        /// </summary>
        public class EventoMIP
        {
            public int ID { get; set; }
            public int IDUsuario { get; set; }
            public int IDDispositivo { get; set; }
            public int IDRecurso { get; set; }
            public string TipoRecurso { get; set; }
            public string Status { get; set; }
            public DateTime Data { get; set; }
            public string TipoEvento { get; set; }
            public string Apartamento { get; set; }
            public string BateriaBaixa { get; set; }
            public int IDAcionamento { get; set; }
        }
    }
}

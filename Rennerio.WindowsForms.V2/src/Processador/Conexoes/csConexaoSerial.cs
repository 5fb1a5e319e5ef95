/*
 * Opens a serial port from the settings in a PRO_SerialDTO and acknowledges each chunk it reads.
 * It reassembles chunks into messages that start with a prefix built from the receiver and
 * line-group codes. For each message whose client and Contact ID are known, it creates an open
 * event, unless one is already open for that pair or the client is disabled for monitoring.
 * IniciaConexao must run first, because it builds the prefix, the ACK byte and the line settings
 * and subscribes the message handler. Datareceived runs on the port's event thread and keeps an
 * unfinished tail in pendente for the next call. It then raises onRecepcaoEvento, whose handler
 * parses each message and echoes it through onRecebeEmTela.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;
using System;
using System.Linq;
using System.Text;
using System.IO.Ports;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    internal class csConexaoSerial : IConexaoSerialView, IDisposable
    {
        ConexaoSerialNegocios _negocios;
        PRO_SerialDTO SerialDTO;
        private SerialPort serial;

        public event EventHandler onRecepcaoEvento;
        public event EventHandler onRecebeEmTela;

        /// <summary>
        /// Single byte written back after every read; null until IniciaConexao builds it from
        /// SerialDTO.ACK.
        /// </summary>
        byte[] ackResposta = null;

        /// <summary>
        /// Prefix that starts each message; IniciaConexao replaces this default with 50 plus the
        /// receiver and line-group codes, so Receptora 1 and LinhaGrupo 1 give 5011.
        /// </summary>
        string infoRecebimento = "5011";
        /// <summary>
        /// Text of an unfinished trailing message, carried from one DataReceived call to the next.
        /// </summary>
        string pendente = "";
        Parity paridade = Parity.None;
        StopBits stopBits = StopBits.None;
        public csConexaoSerial(PRO_SerialDTO pSerial)
        {
            _negocios = new ConexaoSerialNegocios(this);

            SerialDTO = pSerial;
        }

        /// <summary>
        /// Must run before data arrives, since Datareceived raises onRecepcaoEvento without a null
        /// check. Any failure closes the port and is only written to the console.
        /// </summary>
        public void IniciaConexao()
        {
            try
            {
                infoRecebimento = "50" + SerialDTO.Receptora + SerialDTO.LinhaGrupo;
                // BitsParadas "1" maps to StopBits.One and any other value to Two. For the parity
                // below, any text containing MPAR also contains PAR, which is why MPAR is tested
                // before PAR.
                stopBits = (StopBits)(SerialDTO.BitsParadas == "1" ? 1 : 2);
                // Order matters: "NENHUM" is tested first, then "MPAR" maps to Odd, "PAR" to Even
                // and anything else to Odd.
                paridade = (Parity)(SerialDTO.Paridade.Contains("NENHUM") ? 0 : (SerialDTO.Paridade.Contains("MPAR") ? 1 : (SerialDTO.Paridade.Contains("PAR") ? 2 : 1)));

                // SerialDTO.ACK is parsed as an integer and narrowed to one byte; a value outside
                // 0 to 255 throws OverflowException, and the port is then not opened.
                ackResposta = new byte[] { Convert.ToByte(Convert.ToInt32(SerialDTO.ACK)) };

                // Subscribed on each call, so calling IniciaConexao twice processes every message
                // twice.
                onRecepcaoEvento += FrmConexaoSerial_onRecepcaoEvento;

                serial = new SerialPort(SerialDTO.Com, Convert.ToInt32(SerialDTO.TaxaTransmissao), paridade, Convert.ToInt32(SerialDTO.BitsDados), stopBits)
                {
                    Handshake = Handshake.None
                };
                serial.DataReceived += new SerialDataReceivedEventHandler(Datareceived);
                serial.Open();
            }
            catch (Exception ex)
            {
                serial?.Close();
                Console.WriteLine(@"Falha na conexão");
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Positions after the prefix: client code 2..5, Contact ID 6..9, partition 10..11, zone
        /// 12..14; a message shorter than 15 characters is skipped.
        /// </summary>
        private void FrmConexaoSerial_onRecepcaoEvento(object sender, EventArgs e)
        {
            string strAux = (string)sender;
            // Splitting on the prefix leaves the text after each prefix; any text before the first
            // prefix in a chunk is treated as a message too.
            string[] pMensagens = strAux.Split(new string[] { infoRecebimento }, StringSplitOptions.RemoveEmptyEntries).ToArray() ;

            foreach (var item in pMensagens)
            {
                string pMensagemReceptora = item.Trim();
                // Every trimmed message is sent to onRecebeEmTela with the text as sender,
                // including short ones that are not parsed further.
                if (this.onRecebeEmTela != null)
                    this.onRecebeEmTela((SerialDTO.Descricao + " - " + pMensagemReceptora), null);

                if (pMensagemReceptora.Length >= 15)
                {

                    // Example: the trimmed message 180042123401003 gives client 0042 (42), Contact
                    // ID 1234, partition 01 and zone 003; the first two characters are not read.
                    string pCodCli = pMensagemReceptora.Substring(2, 4);
                    string pCID = pMensagemReceptora.Substring(6, 4);
                    string pParticao = pMensagemReceptora.Substring(10, 2);
                    string pZona = pMensagemReceptora.Substring(12, 3);

                    //Verifica se existe esse codigo de cliente no sistema.  
                    PRT_ClienteDTO pCliente = _negocios.RetornaClientePorCodigo(Convert.ToInt32(pCodCli));
                    // A non-numeric client code makes Convert.ToInt32 above throw out to
                    // Datareceived's catch, so later messages in that chunk are skipped.
                    if (pCliente != null)
                    {
                        //Verifica se o codigo de cid existe na lista de cids do sistema.
                        ADM_ContactIDDTO pCID2 = _negocios.RetornaContactPorCodigo(pCID);
                        if (pCID2 != null)
                        {
                            // If either lookup throws or finds nothing, the raw partition and zone
                            // digits stay in pParticao and pZona and go into the event text.
                            try
                            {
                                var pParti = _negocios.RetornaParticaoPorCodigo(pCliente.Codigo, Convert.ToInt32(pParticao));
                                var pZone = _negocios.RetornaZonaPorCodigo(pCliente.Codigo, Convert.ToInt32(pParticao), Convert.ToInt32(pZona));
                                if (pParti != null)
                                    pParticao = $"{pParti.Numero} - {pParti.Descricao}";

                                if (pZone != null)
                                    pZona = $"{pZone.NumeroZona} - {pZone.Descricao}";
                            }
                            catch { }
                            //Valida existencia de evento do mesmo CID aberto no mesmo cliente.                    
                            var pEvento = _negocios.ValidaExistenciaDoEventoEmAberto(pCliente.Codigo, pCID, 1);
                            // A new event is created only when no open event with this CID exists
                            // for the client, so repeated signals do not duplicate it.
                            if (pEvento == null)
                            {
                                if (!_negocios.ValidaClienteDesabilitadoMonitoramento(pCliente.Codigo))
                                {
                                    //Cria Evento
                                    pEvento = new PRT_EventoDTO
                                    {
                                        BateriaDispositivo = "",
                                        Bloqueado = false,
                                        CodigoCliente = pCliente.Codigo,
                                        CodigoPlaca = 0,
                                        CodigoSetor = 0,
                                        ContactID = pCID2.Codigo,
                                        DataHoraAtendimento = UtilClasses.DataHoraMinima,
                                        DataHoraChegada = _negocios.DataHoraBanco(),
                                        DataHoraFechamento = UtilClasses.DataHoraMinima,
                                        DataHoraGerouEvento = _negocios.DataHoraBanco(),
                                        InfoLOG = $"Partição: {pParticao}; " + $"Zona: {pZona}",
                                        NomeUsuario = "",
                                        NumeroApartamento = "",
                                        NumeroLeitora = 0,
                                        NumeroTelefone = "",
                                        Observacoes = "",
                                        ResponsavelDispositivo = "Partição: " + pParticao,
                                        SerialDispositivo = "",
                                        StatusEvento = "A",
                                        StatusLigacao = "",
                                        TipoDispositivo = "Zona: " + pZona

                                    };

                                    _negocios.GravarEventoDTO(pEvento);
                                }
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads whatever is buffered and acknowledges it at once. It then joins the text with any
        /// held tail before raising onRecepcaoEvento.
        /// </summary>
        public void Datareceived(object sender, SerialDataReceivedEventArgs arg)
        {
            try
            {
                SerialPort sp = (SerialPort)sender;

                // A message split across two reads is joined: an unfinished trailing message is
                // kept and parsed with the next chunk.
                byte[] bytesEntrada = new byte[sp.ReadBufferSize];

                int count = sp.Read(bytesEntrada, 0, bytesEntrada.Length);

                string receiveData = Encoding.ASCII.GetString(bytesEntrada, 0, count);

                // The ACK is sent for every read, before parsing and whether or not the chunk
                // holds a complete message.
                sp.Write(ackResposta, 0, ackResposta.Length);

                System.Diagnostics.Debug.Print(receiveData);

                receiveData = pendente + receiveData;
                pendente = "";
                int inicio = receiveData.LastIndexOf(infoRecebimento);
                // Only the last prefix is checked: if fewer than 15 characters follow it, that
                // message is held back. With prefix 5011, a chunk ending in 5011180 keeps 5011180
                // in pendente. The next chunk, 042123401003, then joins to 5011180042123401003,
                // and its 15-character remainder is processed.
                if (inicio >= 0 && receiveData.Substring(inicio + infoRecebimento.Length).Trim().Length < 15)
                {
                    pendente = receiveData.Substring(inicio);
                    receiveData = receiveData.Substring(0, inicio);
                }

                // A chunk that held only an incomplete message is now empty, and nothing is
                // raised.
                if (receiveData.Contains(infoRecebimento))
                {
                    this.onRecepcaoEvento(receiveData, null);
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(@"Erro: " + ex.Message);
            }
        }

        /// <summary>
        /// Closing the port ends DataReceived callbacks; it relies on IniciaConexao having created
        /// the port.
        /// </summary>
        public void Dispose()
        {
            serial.Close();
        }
    }
}

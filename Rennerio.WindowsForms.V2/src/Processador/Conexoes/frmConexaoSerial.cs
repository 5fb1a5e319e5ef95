/*
 * Receives alarm messages from a serial line and stores them as monitoring events. On form load,
 * the port is configured from the PRO_SerialDTO and opened. Each DataReceived read is answered
 * with a one-byte ACK; when the text contains the receiver marker, it is passed as the sender of
 * onRecepcaoEvento. That handler splits the text on the marker, echoes each piece through
 * onRecebeEmTela, and parses pieces of 15 or more characters into customer, code, partition and
 * zone fields, which it looks up through ConexaoSerialNegocios. A new event is written only when
 * none is already open for that customer and code and monitoring is not disabled for the customer.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public partial class frmConexaoSerial : Form, IConexaoSerialView
    {
        ConexaoSerialNegocios _negocios;

        PRO_SerialDTO SerialDTO;

        SerialPort serial;

        public event EventHandler onRecepcaoEvento;
        public event EventHandler onRecebeEmTela;

        byte[] ackResposta = null;
        /// <summary>
        /// Marker that starts each message. It is replaced on load and is used both to detect
        /// messages and to split received text.
        /// </summary>
        string infoRecebimento = "5011";
        Parity paridade = Parity.None;
        StopBits stopBits = StopBits.None;

        public frmConexaoSerial(PRO_SerialDTO pSerial)
        {
            InitializeComponent();
            _negocios = new ConexaoSerialNegocios(this);
            SerialDTO = pSerial;            
        }

        private void frmConexaoSerial_Load(object sender, EventArgs e)
        {
            try
            {
                // With Receptora "1" and LinhaGrupo "1", the marker stays "5011".
                infoRecebimento = "50" + SerialDTO.Receptora + SerialDTO.LinhaGrupo;                                

                // Any value other than "1", including empty, gives two stop bits.
                stopBits = SerialDTO.BitsParadas == "1" ? StopBits.One : StopBits.Two;
                // "NENHUM" gives no parity. Text containing "PAR" but not "MPAR" gives even.
                // Anything else, such as "IMPAR" (which contains "MPAR"), gives odd.
                paridade = SerialDTO.Paridade.Contains("NENHUM") ? Parity.None : (SerialDTO.Paridade.Contains("PAR") && !SerialDTO.Paridade.Contains("MPAR")) ? Parity.Even : Parity.Odd;
                // ACK is read as a decimal number, so "6" becomes the single byte 6. A non-numeric
                // value or one above 255 throws and ends up in the catch below.
                ackResposta = new byte[] { Convert.ToByte(Convert.ToInt32(SerialDTO.ACK)) };

                onRecepcaoEvento += FrmConexaoSerial_onRecepcaoEvento;

                // Argument order is port name, baud rate, parity, data bits, stop bits. A
                // non-numeric rate or data-bits value throws before the port exists.
                serial = new SerialPort(SerialDTO.Com, Convert.ToInt32(SerialDTO.TaxaTransmissao), paridade, Convert.ToInt32(SerialDTO.BitsDados), stopBits);

                serial.Handshake = Handshake.None;
                serial.DataReceived += new SerialDataReceivedEventHandler(Datareceived);
                // After opening, DataReceived is raised on a secondary thread, so Datareceived and
                // the handler it raises run off the UI thread.
                serial.Open();
            }
            catch (Exception ex)
            {
                // The port is null if the failure came before construction. Otherwise it is closed
                // so the COM port is released.
                if (serial != null)
                    serial.Close();
                Console.WriteLine("Falha na conexão");
                Console.WriteLine(ex);
                if (onRecebeEmTela != null)
                    onRecebeEmTela(SerialDTO.Descricao + " - Falha na conexão: " + ex.Message, null);
            }


        }

        private void FrmConexaoSerial_onRecepcaoEvento(object sender, EventArgs e)
        {
            // The received text arrives as the sender, not in the EventArgs.
            var tst = (string)sender;
            // Splitting "5011 X 5011 Y" on "5011" gives " X " and " Y ". RemoveEmptyEntries drops
            // the empty piece before a leading marker and between back-to-back markers.
            var lista = tst.Split(new string[] { infoRecebimento }, StringSplitOptions.RemoveEmptyEntries).ToArray();

            foreach (var serialRecebido in lista)
            {
                var serialRecebidoTrim = serialRecebido.Trim();

                if (onRecebeEmTela != null)
                    onRecebeEmTela(SerialDTO.Descricao + " - " + serialRecebidoTrim, null);

                // Shorter pieces are only echoed to the screen, because the fixed positions below
                // need 15 characters.
                if (serialRecebidoTrim.Length >= 15)
                {
                    // For "ab1234567801234" this gives customer "1234", code "5678", partition
                    // "01" and group "234". The first two characters are skipped.
                    string strCustomer = serialRecebidoTrim.Substring(2, 4);
                    string strQualCode = serialRecebidoTrim.Substring(6, 4);
                    string strqualifier = serialRecebidoTrim.Substring(10, 2);
                    string strGroup = serialRecebidoTrim.Substring(12, 3);

                    // A non-numeric customer field throws here. The exception reaches
                    // Datareceived's catch, so the remaining pieces of that text are dropped.
                    PRT_ClienteDTO cliente = _negocios.RetornaClientePorCodigo(Convert.ToInt32(strCustomer));
                    if (cliente != null)
                    {
                        ADM_ContactIDDTO contactID = _negocios.RetornaContactPorCodigo(strQualCode);

                        if (contactID != null)
                        {
                            PRT_EventoDTO evento = null;

                            // A lookup failure only loses the descriptive text: strqualifier and
                            // strGroup keep their raw digits.
                            try
                            {
                                PRT_ParticaoDTO particao = _negocios.RetornaParticaoPorCodigo(cliente.Codigo, Convert.ToInt32(strqualifier));
                                PRT_ZonaDTO zona = _negocios.RetornaZonaPorCodigo(cliente.Codigo, Convert.ToInt32(strqualifier), Convert.ToInt32(strGroup));
                                if (particao != null)                                
                                    strqualifier = particao.Numero + " - " + particao.Descricao;                                

                                if (zona != null)                                
                                    strGroup = zona.NumeroZona + " - " + zona.Descricao;
                                
                            }
                            catch { }
                            

                            // If an event is already open for this customer and code, no new one
                            // is created, so repeated messages do not pile up.
                            evento = _negocios.ValidaExistenciaDoEventoEmAberto(cliente.Codigo, strQualCode, 0, "");

                            if (evento == null)
                            {
                                if (!_negocios.ValidaClienteDesabilitadoMonitoramento(cliente.Codigo))
                                {
                                    evento = new PRT_EventoDTO()
                                    {
                                        BateriaDispositivo = "",
                                        Bloqueado = false,
                                        CodigoCliente = cliente.Codigo,
                                        CodigoPlaca = 0,
                                        CodigoSetor = 0,
                                        ContactID = contactID.Codigo,
                                        DataHoraAtendimento = UtilClasses.DataHoraMinima,
                                        DataHoraChegada = _negocios.DataHoraBanco(),
                                        DataHoraFechamento = UtilClasses.DataHoraMinima,
                                        DataHoraGerouEvento = _negocios.DataHoraBanco(),
                                        InfoLOG = "Partição: " + strqualifier + "; " + "Zona: " + strGroup,
                                        NomeUsuario = "",
                                        NumeroApartamento = "",
                                        NumeroLeitora = 0,
                                        NumeroTelefone = "",
                                        Observacoes = "",
                                        ResponsavelDispositivo = "Partição: " + strqualifier,
                                        SerialDispositivo = "",
                                        StatusEvento = "A",
                                        StatusLigacao = "",
                                        TipoDispositivo = "Zona: " + strGroup
                                    };

                                    _negocios.GravarEventoDTO(evento);
                                }
                            }
                        }
                    }
                }
            }
        }

        public void Datareceived(object sender, SerialDataReceivedEventArgs arg)
        {
            try
            {
                SerialPort serial = (SerialPort)sender;

                // The buffer matches the driver read buffer, so one Read takes whatever is
                // waiting. Only the returned count is decoded.
                byte[] bufferreceber = new byte[serial.ReadBufferSize];

                var result = serial.Read(bufferreceber, 0, bufferreceber.Length);
                string receptImedia = System.Text.Encoding.ASCII.GetString(bufferreceber, 0, result);

                // The ACK is sent for every read, whether or not the text holds the marker.
                serial.Write(ackResposta, 0, ackResposta.Length);

                System.Diagnostics.Debug.Print(receptImedia);

                // Text without the marker is acknowledged and printed but not processed.
                if (receptImedia.Contains(infoRecebimento))
                    onRecepcaoEvento(receptImedia, null);
            }
            catch (Exception exc)
            {
                // Errors from the read, the ACK write or the handlers only reach the console.
                Console.WriteLine("Erro: " + exc.Message);
            }
        }

        private void frmConexaoSerial_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (serial != null)
                serial.Close();
        }
    }
}

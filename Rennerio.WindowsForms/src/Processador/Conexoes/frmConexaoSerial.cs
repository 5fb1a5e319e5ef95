/*
 * Opens a serial port configured from the serial DTO when the form loads, sends an acknowledgement
 * byte for each chunk it reads, and splits the incoming ASCII stream into records. Each record
 * starts with a header made of "50", the receiver and the line group. Datareceived joins each
 * chunk to any incomplete tail kept from the previous read, holds back a trailing record that is
 * still too short, and raises onRecepcaoEvento with the rest. The handler splits that text on the
 * header and shows each record through onRecebeEmTela. It then looks up the client, contact ID,
 * partition and zone, and stores a new open event when the checks allow it.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

namespace Rennerio.WindowsForms.Processador.Conexoes
{
    public class frmConexaoSerial : Form, IConexaoSerialView
    {
        private ConexaoSerialNegocios _negocios;
        private PRO_SerialDTO SerialDTO;
        private SerialPort serial;
        public event EventHandler onRecepcaoEvento;
        public event EventHandler onRecebeEmTela;
        /// <summary>
        /// Single byte written back to the port after every read. The Load handler builds it from
        /// SerialDTO.ACK.
        /// </summary>
        byte[] ackResposta = null;
        /// <summary>
        /// Header that marks the start of each record. The Load handler replaces this default
        /// before the port opens.
        /// </summary>
        string infoRecebimento = "5011";
        /// <summary>
        /// Incomplete trailing record kept from the last read and put in front of the next chunk.
        /// Only Datareceived reads or writes it.
        /// </summary>
        string pendente = "";
        Parity paridade = Parity.None;
        StopBits stopBits = StopBits.None;
        private IContainer components = null;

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
                // For example, Receptora "1" and LinhaGrupo "2" give the header "5012".
                this.infoRecebimento = "50" + SerialDTO.Receptora + SerialDTO.LinhaGrupo;
                // A value of "1" gives StopBits.One (1). Any other value gives StopBits.Two (2),
                // so OnePointFive is never chosen.
                this.stopBits = (StopBits)(SerialDTO.BitsParadas == "1" ? 1 : 2);
                // Text containing "NENHUM" gives None (0), "MPAR" gives Odd (1) and "PAR" gives
                // Even (2). Anything else falls back to Odd. The "MPAR" test must come before
                // "PAR", because any text containing "MPAR" also contains "PAR".
                this.paridade = (Parity)(SerialDTO.Paridade.Contains("NENHUM") ? 0 : (SerialDTO.Paridade.Contains("MPAR") ? 1 : (SerialDTO.Paridade.Contains("PAR") ? 2 : 1)));
                // The ACK text is parsed as an integer and then as one byte. A non-number or a
                // value outside 0 to 255 throws and ends in the catch below.
                this.ackResposta = new byte[] { Convert.ToByte(Convert.ToInt32(SerialDTO.ACK)) };
                // Datareceived invokes onRecepcaoEvento with no null check, so the handler is
                // attached before the port opens.
                this.onRecepcaoEvento += FrmConexaoSerial_onRecepcaoEvento;
                this.serial = new SerialPort(SerialDTO.Com, Convert.ToInt32(SerialDTO.TaxaTransmissao), paridade, Convert.ToInt32(SerialDTO.BitsDados), stopBits);
                serial.Handshake = Handshake.None;
                serial.DataReceived += new SerialDataReceivedEventHandler(Datareceived);
                serial.Open();
            }
            catch (Exception ex)
            {
                // serial is still null when the failure happened before the port was constructed.
                if (this.serial != null)
                    this.serial.Close();
                Console.WriteLine("Falha na conexão");
                Console.WriteLine(ex);
                if (this.onRecebeEmTela != null)
                    this.onRecebeEmTela(this.SerialDTO.Descricao + " - Falha na conexão: " + ex.Message, null);
            }
        }

        /// <summary>
        /// Receives the text built by Datareceived as the sender argument.
        /// </summary>
        private void FrmConexaoSerial_onRecepcaoEvento(object sender, EventArgs e)
        {
            string retorno = (string)sender;
            // Splitting on the header removes it and drops empty pieces. Each entry is then one
            // record body, along with any text that came before the first header.
            var eventos = retorno.Split(new string[] { this.infoRecebimento }, StringSplitOptions.RemoveEmptyEntries).ToArray();
            foreach (string tmpRecebimento in eventos)
            {
                string recebimento = tmpRecebimento.Trim();
                if (this.onRecebeEmTela != null)
                    this.onRecebeEmTela(this.SerialDTO.Descricao + " - " + recebimento, null);
                // Records shorter than 15 characters are only shown, never stored.
                if (recebimento.Length >= 15)
                {
                    // Fixed offsets after trimming: the first two characters are skipped, then
                    // come 4 for the client, 4 for the contact ID, 2 for the partition and 3 for
                    // the zone. For example, "XX1234E13001005" gives client "1234", contact
                    // "E130", partition "01" and zone "005".
                    var codigoCliente = recebimento.Substring(2, 4);
                    var contactID = recebimento.Substring(6, 4);
                    var particao = recebimento.Substring(10, 2);
                    var zona = recebimento.Substring(12, 3);
                    // A non-numeric client code throws here. The exception reaches the catch in
                    // Datareceived, and the remaining records of that chunk are not processed.
                    var cliente = _negocios.RetornaClientePorCodigo(Convert.ToInt32(codigoCliente));
                    if (cliente != null)
                    {
                        var contact = _negocios.RetornaContactPorCodigo(contactID);
                        if(contact != null)
                        {
                            // Lookup and number-conversion failures are ignored, and the raw
                            // partition and zone digits are kept for the event text.
                            try
                            {
                                var particaoBD = _negocios.RetornaParticaoPorCodigo(cliente.Codigo, Convert.ToInt32(particao));
                                var zonaBD = _negocios.RetornaZonaPorCodigo(cliente.Codigo, Convert.ToInt32(particao), Convert.ToInt32(zona));
                                if (particaoBD != null)
                                    particao = particaoBD.Numero + " - " + particaoBD.Descricao;
                                if (zonaBD != null)
                                    zona = zonaBD.NumeroZona + " - " + zonaBD.Descricao;
                            }
                            catch
                            {
                            }
                            // An event is stored only when this check returns null and the client
                            // is not disabled for monitoring.
                            var validaEvento = _negocios.ValidaExistenciaDoEventoEmAberto(cliente.Codigo, contactID, 1, "");
                            if(validaEvento == null)
                            {
                                if(!_negocios.ValidaClienteDesabilitadoMonitoramento(cliente.Codigo))
                                {
                                    // Attendance and closing times start at
                                    // UtilClasses.DataHoraMinima and the status is "A". The
                                    // arrival and generation times come from two separate
                                    // DataHoraBanco calls.
                                    PRT_EventoDTO evento = new PRT_EventoDTO()
                                    {
                                        BateriaDispositivo = "",
                                        Bloqueado = false,
                                        CodigoCliente = cliente.Codigo,
                                        CodigoPlaca = 0,
                                        CodigoSetor = 0,
                                        ContactID = contact.Codigo,
                                        DataHoraAtendimento = UtilClasses.DataHoraMinima,
                                        DataHoraChegada = _negocios.DataHoraBanco(),
                                        DataHoraFechamento = UtilClasses.DataHoraMinima,
                                        DataHoraGerouEvento = _negocios.DataHoraBanco(),
                                        InfoLOG = "Partição: " + particao + "; Zona: " + zona,
                                        NomeUsuario = "",
                                        NumeroApartamento = "",
                                        NumeroLeitora = 0,
                                        NumeroTelefone = "",
                                        Observacoes = "",
                                        ResponsavelDispositivo = "Partição: " + particao,
                                        SerialDispositivo = "",
                                        StatusEvento = "A",
                                        StatusLigacao = "",
                                        TipoDispositivo = "Zona: "  + zona
                                    };
                                    _negocios.GravarEventoDTO(evento);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// SerialPort raises this on a worker thread, not the UI thread. Each call reads whatever
        /// bytes are available, which may be part of a record or several records.
        /// </summary>
        public void Datareceived(object sender, SerialDataReceivedEventArgs arg)
        {
            try
            {
                SerialPort sp = (SerialPort)sender;
                byte[] buffer = new byte[sp.ReadBufferSize];
                int numBytesRead = sp.Read(buffer, 0, buffer.Length);
                string recebimento = System.Text.Encoding.ASCII.GetString(buffer, 0, numBytesRead);
                // The acknowledgement goes out for every chunk read, before any parsing, even when
                // the chunk holds no complete record.
                sp.Write(ackResposta, 0, ackResposta.Length);
                System.Diagnostics.Debug.Print(recebimento);
                string completo = this.pendente + recebimento;
                this.pendente = "";
                // If the trimmed text after the last header is shorter than 15 characters, that
                // record is incomplete. For example, with header "5012" and text ending "5012AB",
                // "5012AB" is kept in pendente and cut from completo, to be joined with the next
                // chunk.
                int inicio = completo.LastIndexOf(this.infoRecebimento);
                if (inicio >= 0 && completo.Substring(inicio + this.infoRecebimento.Length).Trim().Length < 15)
                {
                    this.pendente = completo.Substring(inicio);
                    completo = completo.Substring(0, inicio);
                }
                // Text that holds no header at all is discarded rather than kept as pending.
                if(completo.Contains(this.infoRecebimento))
                    this.onRecepcaoEvento.Invoke(completo, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro: " + ex.Message);
            }
        }

        /// <summary>
        /// Closing the form releases the port.
        /// </summary>
        private void frmConexaoSerial_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (serial != null)
                serial.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A 10 by 10 borderless form, hidden from the taskbar, whose job is to run the Load and
        /// FormClosed handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(10, 10);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Location = new Point(-100, -100);
            this.Name = "frmConexaoSerial";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmConexaoSerial";
            this.FormClosed += new FormClosedEventHandler(this.frmConexaoSerial_FormClosed);
            this.Load += new EventHandler(this.frmConexaoSerial_Load);
            this.ResumeLayout(false);
        }
    }
}

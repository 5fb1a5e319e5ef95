/*
 * Shows one client's biometric records in a grid and sends JSON commands for the terminal code
 * through the TcpClient given to the constructor. Depending on the mode box, the commands register
 * or delete the checked records, or a separate button wipes every user from the terminal. The
 * constructor stores the client code, terminal code and socket, and Load asks the business object
 * for the client's records. Each command is a Comando serialized to JSON and written as UTF-8
 * bytes.
 */
using Rennerio.Classes;
using Rennerio.Framework.Virdi;
using Virdi = Rennerio.Framework.Virdi;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using DevExpress.Data;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigurarTermVirdi : Form, IConfigurarTermVirdiView
    {
        private ConfigurarTermVirdiNegocios _negocios;
        private int _codigoCliente = 0;
        private int _codigoTerminal = 0;
        TcpClient _tcpCliente = null;

        /// <summary>
        /// Setting the list clears the binding source, rebinds it and refits column widths. There
        /// is no getter, so the form never reads the list back.
        /// </summary>
        public List<PRT_BiometriaDTO> ListaBiometrias { set { BSBiometriaDTO.Clear(); BSBiometriaDTO.DataSource = value; gvBiometrias.BestFitColumns(); } }

        #region BASE
        public frmConfigurarTermVirdi(frmVirdiServer pVirdiServer = null, int pCodigoCliente = 0, int pCodigoTerminal = 0, TcpClient pTCPClient = null)
        {
            InitializeComponent();
            _negocios = new ConfigurarTermVirdiNegocios(this);
            // The socket is only stored here, never opened or closed by this form; both send
            // handlers write through it.
            _tcpCliente = pTCPClient;
            _codigoCliente = pCodigoCliente;
            _codigoTerminal = pCodigoTerminal;
        }

        private void frmConfigurarTermVirdi_Load(object sender, EventArgs e)
        {
            // Records are fetched by client code alone; the terminal code is used only in the
            // commands.
            _negocios.RetornaBiometriasPorClienteApartamento(_codigoCliente);
        }
        #endregion

        #region EVENTOS        

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                List<PRT_BiometriaDTO> biometriaDTO = new List<PRT_BiometriaDTO>();
                // Handles come from the checkbox selection set on the grid view, and GetRow maps
                // each handle to its bound DTO.
                int[] selectedRows = gvBiometrias.GetSelectedRows();
                if ((selectedRows != null) && (selectedRows.Count() > 0))
                {
                    foreach (int selectedRow in selectedRows)
                    {
                        biometriaDTO.Add((PRT_BiometriaDTO)gvBiometrias.GetRow(selectedRow));
                    }

                    if ((biometriaDTO != null) && (biometriaDTO.Count > 0))
                    {
                        foreach (PRT_BiometriaDTO biometria in biometriaDTO)
                        {
                            Virdi.Comando virdiComando = new Virdi.Comando();
                            // Index 0 is "CADASTRAR", which sends the whole record as JSON in
                            // ParametroAuxiliar. Any other index ("EXCLUIR") sends only
                            // NumeroPosicao, so three checked rows give three DeletaUsuario
                            // commands.
                            if (cbxModo.SelectedIndex == 0)
                            {
                                virdiComando.Tipo = "AdicionarUsuario";
                                virdiComando.Parametro = _codigoTerminal.ToString();
                                virdiComando.ParametroAuxiliar = JsonConvert.SerializeObject(biometria);
                            }
                            else
                            {
                                virdiComando.Tipo = "DeletaUsuario";
                                virdiComando.Parametro = _codigoTerminal.ToString();
                                virdiComando.ParametroAuxiliar = biometria.NumeroPosicao.ToString();
                            }

                            var jsonVirdiComando = JsonConvert.SerializeObject(virdiComando);
                            // Each command is one Send with no delimiter or length prefix. The 200
                            // ms sleep spaces the sends and runs on the UI thread, so ten rows
                            // hold the form for about two seconds.
                            _tcpCliente.Client.Send(Encoding.UTF8.GetBytes(jsonVirdiComando));
                            Thread.Sleep(200);
                        }
                    }
                }

                // Reached only when every send succeeded; an exception skips it and the rows stay
                // checked.
                gvBiometrias.ClearSelection();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // The cursor is reset after both success and failure, since the catch reports the error
            // instead of rethrowing it.
            this.Cursor = Cursors.Default;
        }

        private void btnApagarTodos_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                //deleta todos usuarios do terminal via TCP
                Virdi.Comando virdiComando = new Virdi.Comando();
                // A single command with an empty auxiliary parameter, sent with no confirmation
                // prompt.
                virdiComando.Tipo = "DeletaTodosUsuario";
                virdiComando.Parametro = _codigoTerminal.ToString();
                virdiComando.ParametroAuxiliar = "";
                var jsonVirdiComando = JsonConvert.SerializeObject(virdiComando);
                _tcpCliente.Client.Send(Encoding.UTF8.GetBytes(jsonVirdiComando));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            this.Cursor = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// Nothing is done on close; the TcpClient passed in is left as it is.
        /// </summary>
        private void frmConfigurarTermVirdi_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
    }
}

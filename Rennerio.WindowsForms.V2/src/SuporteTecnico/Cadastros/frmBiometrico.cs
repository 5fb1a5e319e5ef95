/*
 * Edits the biometric terminals of one client and brand. The form hands itself to
 * BiometricoNegocios as its view, and all loading, saving and deleting goes through that object.
 * The Terminal property moves data between the editors and a cached DTO in both directions, and
 * ListaTerminal fills the grid. Save and delete write an audit entry for success or failure.
 * Double-clicking a grid row loads that row into the editors. Cancelado makes the form read-only
 * for saving and deleting.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    public partial class frmBiometrico : AuditoriaForm, IBiometricoView
    {
        BiometricoNegocios _negocios;
        string _marca;
        /// <summary>
        /// Cached record between reads. The Terminal getter overwrites only the fields that have
        /// editors, so Codigo and the other fields keep the values from the last assignment.
        /// </summary>
        PRO_TerminalBiometricoDTO _terminal;
        /// <summary>
        /// When true, save and delete are disabled on load, and the Terminal setter keeps delete
        /// disabled.
        /// </summary>
        bool Cancelado = false;

        /// <summary>
        /// Marca is assigned after InitializeComponent because its setter fills cbxModelo and may
        /// disable txtID.
        /// </summary>
        public frmBiometrico(int pCodigoCliente, string pMarca)
        {
            InitializeComponent();
            _negocios = new BiometricoNegocios(this);
            CodigoCliente = pCodigoCliente;
            Marca = pMarca;
        }

        public frmBiometrico(int pCodigoCliente, string pMarca, bool pCancelado)
        {
            InitializeComponent();
            _negocios = new BiometricoNegocios(this);
            CodigoCliente = pCodigoCliente;
            Marca = pMarca;
            Cancelado = pCancelado;
        }


        public string Marca
        {
            get { return _marca; }
            // Rebuilds the model list by an exact, case-sensitive match on the brand. VIRDI and
            // CONTROL ID disable txtID, and no branch enables it again.
            set
            {
                _marca = value;
                cbxModelo.Properties.Items.Clear();
                switch (_marca)
                {
                    case "ANVIZ":
                        cbxModelo.Properties.Items.Add("ANVIZ - LN30ID");
                        cbxModelo.Properties.Items.Add("ANVIZ - LN5");
                        break;
                    case "VIRDI":
                        cbxModelo.Properties.Items.Add("VIRDI - AC 2200");
                        cbxModelo.Properties.Items.Add("VIRDI - AC 2100 PLUS");
                        cbxModelo.Properties.Items.Add("VIRDI - AC 2000");
                        cbxModelo.Properties.Items.Add("VIRDI - AC 2100");
                        cbxModelo.Properties.Items.Add("VIRDI - AC 2500");
                        cbxModelo.Properties.Items.Add("VIRDI - AC 5000");
                        txtID.Enabled = false;
                        break;
                    case "CONTROL ID":
                        cbxModelo.Properties.Items.Add("CONTROL ID - ID FLEX");
                        cbxModelo.Properties.Items.Add("CONTROL ID - ID ACCESS");
                        txtID.Enabled = false;
                        break;
                    case "ZK":
                        cbxModelo.Properties.Items.Add("ZK - GENERIC");
                        break;
                    case "CONTROL ID - FACIAL":
                        cbxModelo.Properties.Items.Add("CONTROL ID - FACIAL");
                        // Only this brand also replaces the window caption.
                        Text = "CONTROL ID - FACIAL";
                        break;
                    default:
                        cbxModelo.Properties.Items.Add("ERRO AO RECONHECER A MARCA");
                        break;
                }
                
                // Every branch adds at least one item, so index 0 always exists. An unknown brand
                // selects the error placeholder text.
                cbxModelo.SelectedIndex = 0;
            }
        }
        public PRO_TerminalBiometricoDTO Terminal
        {
            // Each read creates the DTO if it is missing and copies the trimmed editor values into
            // it.
            get
            {
                if (_terminal == null)
                    _terminal = new PRO_TerminalBiometricoDTO();

                _terminal.CodigoCliente = this.CodigoCliente;
                _terminal.Modelo = cbxModelo.Text.Trim();
                _terminal.Descricao = txtDescricao.Text.Trim();
                _terminal.HostIP = txtHost.Text.Trim();
                _terminal.Porta = txtPorta.Text.Trim();
                _terminal.Usuario = txtUsuario.Text.Trim();
                _terminal.Senha = txtSenha.Text.Trim();
                _terminal.PoucoUso = ckPoucoUso.Checked;
                
                // The numeric ID is read only for the remaining brands. For example, "42" sets
                // IDTerminal to 42, while "12a" fails TryParse and IDTerminal keeps its previous
                // value.
                if (Marca != "CONTROL ID" && Marca != "CONTROL ID - FACIAL" && Marca != "VIRDI")
                {
                    int resultado = _terminal.IDTerminal;

                    if (int.TryParse(txtID.Text.Trim(), out resultado))
                        _terminal.IDTerminal = resultado;
                }

                return _terminal;
            }
            // Assigning null clears the form. The cache becomes null, the editors are filled from
            // a fresh empty DTO, and the first model is selected.
            set
            {
                _terminal = value;

                if (value == null)
                    value = new PRO_TerminalBiometricoDTO();

                if (_terminal == null)
                    cbxModelo.SelectedIndex = 0;
                else
                    cbxModelo.Text = value.Modelo;

                txtDescricao.Text = value.Descricao;
                txtHost.Text = value.HostIP;
                txtPorta.Text = value.Porta;
                txtUsuario.Text = value.Usuario;
                txtSenha.Text = value.Senha;
                ckPoucoUso.Checked = value.PoucoUso;
                txtID.Text = value.IDTerminal.ToString();

                // For Control ID brands the box shows DeviceIDControlID in place of the numeric
                // ID. The getter does not read it back for these brands.
                if (Marca == "CONTROL ID" || Marca == "CONTROL ID - FACIAL")
                    txtID.Text = value.DeviceIDControlID;

                // Codigo > 0 marks a stored record: the button reads ATUALIZAR, and delete is
                // allowed unless Cancelado is set.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
            }
        }

        public List<PRO_TerminalBiometricoDTO> ListaTerminal
        {
            // Replaces the grid's data and resizes the columns to fit their content.
            set
            {
                BSTerminalBiometricoDTO.Clear();
                BSTerminalBiometricoDTO.DataSource = value;
                gvTerminal.BestFitColumns();
            }
        }

        private void frmBiometrico_Load(object sender, EventArgs e)
        {
            // Clearing first resets the buttons; the Cancelado check comes after it so the setter
            // does not re-enable delete.
            Terminal = null;
            _negocios.RetornaListaTerminaisPorClienteMarca();
            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
            }
        }
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or whitespace-only description stops the save.
                if (txtDescricao.Text.Trim().Length <= 0)
                {
                    XtraMessageBox.Show("Preencha a descrição.", "Atenção");
                    txtDescricao.Focus();
                    return;
                }

                // The returned bool chooses between the success and error audit entries. Terminal
                // is read again for the audit, so the entry carries the current editor values.
                if (_negocios.SalvarOuAtualizarTerminal())
                {
                    salvarAuditoriaSalvar(Terminal, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_Biometrico, CodigoCliente), true);
                }
                else
                {
                    salvarAuditoriaSalvarErro(Terminal, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_Biometrico, CodigoCliente), true);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged through the audit helper and do not propagate out of the
                // handler.
                AuditoriaErroFormat(ex.Message, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_Biometrico, CodigoCliente), ex, true);
            }
        }
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Returns the editors to a new, unsaved record.
            Terminal = null;
        }
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as save: the business call's result picks the audit entry.
                if (_negocios.ExcluirTerminal())
                {
                    excluirAuditoriaErroSucesso(Terminal, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_Biometrico, CodigoCliente), true);
                }
                else
                {
                    excluirAuditoriaErroFalha(Terminal, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_Biometrico, CodigoCliente), true);
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_Biometrico, CodigoCliente), ex, true);
            }
        }

        private void gvTerminal_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, so they are skipped.
                if (e.RowHandle >= 0)
                {
                    PRO_TerminalBiometricoDTO _selecionarRegistro = (PRO_TerminalBiometricoDTO)gvTerminal.GetRow(e.RowHandle);

                    // Only a left double-click loads the row. The grid's own row object becomes
                    // the cache, so later Terminal reads write the editor values into that grid
                    // object.
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        Terminal = _selecionarRegistro;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_Biometrico, CodigoCliente), ex, true);
            }
        }

    }
}

/*
 * Edits the keyfobs of one user. On load the business object, which was given this form as its
 * view, is asked for the user's list; the grid is filled through ListaChaveiros. A left
 * double-click on a row puts that record in the editor through the Chaveiro setter. Save and
 * Delete call the business object with no arguments, so any record they need must come back
 * through this view. Until a row is loaded, the getter builds a new record.
 */
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Negocios.Monitoramento.Cadastros;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Cadastros;
using DevExpress.XtraEditors;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmChaveiroIntelbras : AuditoriaForm, IChaveiroIntelbrasView
    {
        /// <summary>
        /// User given to the constructor; it feeds the load query and is stamped into every record
        /// the getter returns.
        /// </summary>
        PRT_Int_UsuarioDTO _usuario;
        ChaveiroIntelbrasNegocios _negocios;
        /// <summary>
        /// Record shown in the editor; null after load or LIMPAR, and the getter then creates a new
        /// one.
        /// </summary>
        PRT_Int_ChaveiroDTO _chaveiro;
        public List<PRT_Int_UsuarioDTO> ListaUsuario { get; set; }
        /// <summary>
        /// Write-only: the BindingSource is cleared and then rebound to the new list.
        /// </summary>
        public List<PRT_Int_ChaveiroDTO> ListaChaveiros
        {
            set 
            {
                this.BSChaveiroDTO.Clear();
                this.BSChaveiroDTO.DataSource = value;
            }
        }

        public PRT_Int_ChaveiroDTO Chaveiro
        {
            // The loaded instance is reused so its Codigo is kept. Convert.ToInt32 throws on empty
            // or non-decimal text, e.g. "1A" typed without pressing CALCULAR HEXA. A checked box
            // gives "I", otherwise "A"; the box is disabled, so it only mirrors the loaded status.
            get
            {
                if(_chaveiro == null) _chaveiro = new PRT_Int_ChaveiroDTO();
                _chaveiro.CodigoCliente = this._usuario.CodigoCliente;
                _chaveiro.CodigoUsuario = this._usuario.Codigo;
                _chaveiro.NumeroUsuario = this._usuario.Numero;
                _chaveiro.IDChaveiro = Convert.ToInt32(this.txtIDChaveiro.Text);
                _chaveiro.Status = ckStatusBloqueio.Checked ? "I" : "A";
                return _chaveiro;
            }
            // The raw value is stored, so null stays null, but an empty record is displayed. Nº is
            // blank when NumeroChaveiro is 0. EXCLUIR is enabled, and the button reads ATUALIZAR,
            // only when Codigo > 0.
            set
            {
                this._chaveiro = value;
                if (value == null) value = new PRT_Int_ChaveiroDTO();
                this.txtNumero.Text = value.NumeroChaveiro > 0 ? value.NumeroChaveiro.ToString() : "";
                this.txtIDChaveiro.Text = value.IDChaveiro.ToString();
                this.ckStatusBloqueio.Checked = (value.Status == "I");
                this.btnExcluir.Enabled = value.Codigo > 0;
                this.btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
            }
        }

        public frmChaveiroIntelbras(PRT_Int_UsuarioDTO pUsuario)
        {
            InitializeComponent();
            this._negocios = new ChaveiroIntelbrasNegocios(this);
            this._usuario = pUsuario;
            // CodigoCliente is the value formatted into every audit message on this form.
            this.CodigoCliente = pUsuario.CodigoCliente;
        }

        private void frmChaveiroIntelbras_Load(object sender, EventArgs e)
        {
            // The list is requested before the editor is cleared.
            this._negocios.RetornaListaPorClienteUsuario(_usuario.CodigoCliente,_usuario.Codigo);
            this.Chaveiro = null;
        }

        private void btnBuscarMIP_Click(object sender, EventArgs e)
        {
            try
            {
                // Two nested dialogs: the device chosen in the first (f.Selecionado) is passed to
                // the reader. The ID field is filled only if both return OK.
                using (WindowsForms.V2.Processador.Consultas.frmCRemoteMipIntelbras f = new Processador.Consultas.frmCRemoteMipIntelbras(0))
                {
                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        using (WindowsForms.V2.Componentes.frmLerRemoteMIP f2 = new Componentes.frmLerRemoteMIP("TAG", f.Selecionado, null))
                        {
                            if(f2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                this.txtIDChaveiro.Text = f2.CodigoTag.ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are shown in a message box and logged, not sent through
                // AuditoriaErroFormat.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message,"ERRO");
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "",ex, "");
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Read once before saving so the same object goes to the audit call; a parse error
                // from the getter lands in the catch.
                PRT_Int_ChaveiroDTO chaveiroNovo = this.Chaveiro;
                if (this._negocios.SalvarOuAtualizarChaveiro())
                {
                    this.salvarAuditoriaSalvar(chaveiroNovo, string.Format(WindowsForms.V2.Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_ChaveiroIntelbras, this.CodigoCliente), true);
                }
                else
                {
                    this.salvarAuditoriaSalvarErro(chaveiroNovo, string.Format(WindowsForms.V2.Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_ChaveiroIntelbras, this.CodigoCliente), true);
                }
            }
            catch (Exception ex)
            {
                this.AuditoriaErroFormat(ex.Message, string.Format(WindowsForms.V2.Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_ChaveiroIntelbras, this.CodigoCliente), ex, true);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Chaveiro = null;
            }
            catch (Exception ex)
            {
                this.AuditoriaErroFormat(ex.Message, string.Format(WindowsForms.V2.Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_ChaveiroIntelbras, this.CodigoCliente), ex, true);
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // The warning is shown before the call whatever its outcome, and nothing more is
                // done on success.
                DevExpress.XtraEditors.XtraMessageBox.Show("O chaveiro não pode ser excluido apenas bloqueado." + Environment.NewLine + "Será bloqueado automatico", "Atenção", MessageBoxButtons.OK);
                if (this._negocios.ExcluirChaveiro())
                {
                    
                }
            }
            catch (Exception ex)
            {
                this.AuditoriaErroFormat(ex.Message, string.Format(WindowsForms.V2.Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_ChaveiroIntelbras, this.CodigoCliente), ex, true);
            }
        }

        private void gvChaveiros_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative handles are non-data rows such as the auto-filter row.
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        // The bound object itself is assigned, so later edits through the getter
                        // write into the row's instance.
                        this.Chaveiro = (PRT_Int_ChaveiroDTO)this.gvChaveiros.GetFocusedRow();
                    }
                }
            }
            catch (Exception ex)
            {
                this.AuditoriaErroFormat(ex.Message, string.Format(WindowsForms.V2.Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_ChaveiroIntelbras, this.CodigoCliente), ex, true);
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the text as hex and writes it back in decimal, e.g. "1A" becomes "26".
                // Pressing again reads "26" as hex and gives "38". Non-hex text or overflow goes
                // to the catch.
                this.txtIDChaveiro.Text = int.Parse(this.txtIDChaveiro.Text.Trim(), System.Globalization.NumberStyles.HexNumber).ToString();
            }
            catch (Exception ex)
            {
                this.AuditoriaErroFormat(ex.Message, string.Format(WindowsForms.V2.Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_ChaveiroIntelbras, this.CodigoCliente), ex, true);
            }
        }
    }
}

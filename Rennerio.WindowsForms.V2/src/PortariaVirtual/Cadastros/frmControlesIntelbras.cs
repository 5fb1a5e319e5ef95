/*
 * A Windows Forms screen for listing and editing one user's Intelbras controls. It implements
 * IControlesIntelbrasView and passes itself to ControleIntelbrasNegocios, so the business object
 * and the form share state through the view's public members. On load the business layer fills the
 * grid through ListaControles, and the editor is then reset. After that, each button hands work to
 * the business object, and the Controle property translates between the edit fields and a
 * PRT_Int_ControlesDTO. Every handler shows any exception in a message box and logs it through
 * GravarLogErro.
 */
#region | USINGS |
using System;
using System.Windows.Forms;
using Rennerio.WindowsForms.V2.Processador.Consultas;
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Cadastros;
using Rennerio.View.Monitoramento.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
#endregion

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public class frmControlesIntelbras : Form, IControlesIntelbrasView
    {
        /// <summary>
        /// The owning user, supplied by the constructor; the Controle getter copies its client
        /// code, code and number into every DTO it returns.
        /// </summary>
        private PRT_Int_UsuarioDTO _usuario;
        private ControleIntelbrasNegocios _negocios;
        /// <summary>
        /// Holds the DTO being edited: either a grid row object or a fresh DTO created by the
        /// getter.
        /// </summary>
        private PRT_Int_ControlesDTO _controle;

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlCadastro;
        private DevExpress.XtraEditors.CheckEdit ckStatusBloqueio;
        private DevExpress.XtraEditors.TextEdit txtIDControle;
        private DevExpress.XtraEditors.LabelControl lblIDControle;
        private DevExpress.XtraEditors.TextEdit txtNumero;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraGrid.GridControl gcControles;
        private DevExpress.XtraGrid.Views.Grid.GridView gvControles;
        private DevExpress.XtraEditors.SimpleButton btnBuscarDoMIP;
        private DevExpress.XtraEditors.TextEdit txtTimeSpan;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource BSControlesDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroControle;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colIDControle;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeSpan;

        private System.ComponentModel.IContainer components = null;

        public System.Collections.Generic.List<PRT_Int_UsuarioDTO> ListaUsuario { get; set; }
        public System.Collections.Generic.List<PRT_Int_ControlesDTO> ListaControles
        {
            // Clearing before rebinding drops the old rows, so the grid shows only the latest
            // list.
            set { BSControlesDTO.Clear(); BSControlesDTO.DataSource = value; }
        }


        /// <summary>
        /// The getter rebuilds the DTO from the edit fields and the setter fills those fields from
        /// a DTO, so the two are used in pairs.
        /// </summary>
        public PRT_Int_ControlesDTO Controle
        {
            get
            {
                // When a grid row was loaded, the getter writes into that same row object, so the
                // grid row changes in place before any save.
                if (_controle == null) _controle = new PRT_Int_ControlesDTO();

                _controle.CodigoCliente = _usuario.CodigoCliente;
                _controle.CodigoUsuario = _usuario.Codigo;
                _controle.NumeroUsuario = _usuario.Numero;
                // Convert.ToInt32 throws a FormatException on empty or non-numeric text. The
                // setter always writes a number here, for example "0" after a reset.
                _controle.IDControle = Convert.ToInt32(txtIDControle.Text);
                _controle.TimeSpan = Convert.ToInt32(txtTimeSpan.Text);
                // A checked box saves "I", otherwise "A". The setter checks the box only for "I",
                // so any other status reloads unchecked and is saved back as "A".
                _controle.Status = ckStatusBloqueio.Checked ? "I" : "A";

                return _controle;
            }
            set
            {
                // The field keeps the null while only the local copy is replaced, so the next
                // getter call starts from a new DTO instead of the previously loaded row.
                _controle = value;
                if (value == null) value = new PRT_Int_ControlesDTO();

                // A NumeroControle of zero or less is shown as blank.
                txtNumero.Text = value.NumeroControle > 0 ?
                    value.NumeroControle.ToString() : "";
                txtIDControle.Text = value.IDControle.ToString();
                txtTimeSpan.Text = value.TimeSpan.ToString();
                ckStatusBloqueio.Checked = value.Status == "I";

                // A Codigo above zero marks a stored record: delete is enabled and the save button
                // reads ATUALIZAR.
                btnExcluir.Enabled = value.Codigo > 0;
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
            }
        }

        public frmControlesIntelbras(PRT_Int_UsuarioDTO pUsuario)
        {
            // Controls must exist before the business object or the Controle setter touch them;
            // _usuario must be non-null before the getter is read.
            InitializeComponent();
            _negocios = new ControleIntelbrasNegocios(this);
            _usuario = pUsuario;
        }


        private void frmControlesIntelbras_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaPorClienteUsuario(_usuario.CodigoCliente, _usuario.Codigo);
            // Resets the editor to an empty new record after the list is loaded.
            Controle = null;
        }

        private void btnBuscarDoMIP_Click(object sender, EventArgs e)
        {
            try
            {
                // Two dialogs run in a chain: the first picks a device, and the second reads a
                // control from it. The fields are filled only when both return OK; txtNumero is
                // left unchanged.
                using (var f = new frmCRemoteMipIntelbras(0))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        using (var f2 = new frmLerRemoteMIP("CONTROLE", f.Selecionado, null))
                        {
                            if (f2.ShowDialog() == DialogResult.OK)
                            {
                                txtIDControle.Text = f2.CodigoControle.ToString();
                                txtTimeSpan.Text = f2.TimeSpanControle.ToString();
                            }
                        }
                    }
                }  
                
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {

                // The success message appears only when the business call returns true.
                if (_negocios.SalvarOuAtualizarControle())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Salvo com sucesso");
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            try
            {
                Controle = null;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // The box has only an OK button, so the user cannot cancel before ExcluirControle
                // runs.
                DevExpress.XtraEditors.XtraMessageBox.Show("O controle não pode ser excluido apenas bloqueado." + Environment.NewLine + "Será bloqueado automatico", "Atenção", MessageBoxButtons.OK);

                if (_negocios.ExcluirControle())
                {
                    
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private void gvControles_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative handles, such as the auto-filter row, are skipped.
                if (e.RowHandle >= 0)
                {
                    if(e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        // A left double-click loads the focused row object itself into the editor.
                        Controle = (PRT_Int_ControlesDTO)gvControles.GetFocusedRow();
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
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
        /// Builds a three-row layout of editor panel, buttons and read-only grid. The BindingSource
        /// is typed to PRT_Int_ControlesDTO so that each column binds by its FieldName.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmControlesIntelbras));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlCadastro = new DevExpress.XtraEditors.PanelControl();
            this.btnBuscarDoMIP = new DevExpress.XtraEditors.SimpleButton();
            this.txtTimeSpan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ckStatusBloqueio = new DevExpress.XtraEditors.CheckEdit();
            this.txtIDControle = new DevExpress.XtraEditors.TextEdit();
            this.lblIDControle = new DevExpress.XtraEditors.LabelControl();
            this.txtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.gcControles = new DevExpress.XtraGrid.GridControl();
            this.BSControlesDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvControles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroControle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDControle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeSpan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCadastro)).BeginInit();
            this.pnlCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeSpan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckStatusBloqueio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDControle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSControlesDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvControles)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlCadastro, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcControles, 0, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(479, 503);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Location = new System.Drawing.Point(348, 84);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(100, 31);
            this.btnExcluir.TabIndex = 6;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Location = new System.Drawing.Point(188, 84);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(100, 31);
            this.btnLimpar.TabIndex = 5;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Location = new System.Drawing.Point(29, 84);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(100, 31);
            this.btnSalvar.TabIndex = 4;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlCadastro
            // 
            this.pnlCadastro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlCadastro.Appearance.Options.UseBackColor = true;
            this.tlpPrincipal.SetColumnSpan(this.pnlCadastro, 3);
            this.pnlCadastro.Controls.Add(this.btnBuscarDoMIP);
            this.pnlCadastro.Controls.Add(this.txtTimeSpan);
            this.pnlCadastro.Controls.Add(this.labelControl1);
            this.pnlCadastro.Controls.Add(this.ckStatusBloqueio);
            this.pnlCadastro.Controls.Add(this.txtIDControle);
            this.pnlCadastro.Controls.Add(this.lblIDControle);
            this.pnlCadastro.Controls.Add(this.txtNumero);
            this.pnlCadastro.Controls.Add(this.lblNumero);
            this.pnlCadastro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCadastro.Location = new System.Drawing.Point(3, 3);
            this.pnlCadastro.Name = "pnlCadastro";
            this.pnlCadastro.Size = new System.Drawing.Size(473, 69);
            this.pnlCadastro.TabIndex = 0;
            // 
            // btnBuscarDoMIP
            // 
            this.btnBuscarDoMIP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBuscarDoMIP.Location = new System.Drawing.Point(273, 22);
            this.btnBuscarDoMIP.Name = "btnBuscarDoMIP";
            this.btnBuscarDoMIP.Size = new System.Drawing.Size(100, 31);
            this.btnBuscarDoMIP.TabIndex = 9;
            this.btnBuscarDoMIP.Text = "BUSCAR MIP";
            this.btnBuscarDoMIP.Click += new System.EventHandler(this.btnBuscarDoMIP_Click);
            // 
            // txtTimeSpan
            // 
            this.txtTimeSpan.Location = new System.Drawing.Point(167, 28);
            this.txtTimeSpan.Name = "txtTimeSpan";
            this.txtTimeSpan.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTimeSpan.Properties.MaxLength = 34;
            this.txtTimeSpan.Size = new System.Drawing.Size(100, 20);
            this.txtTimeSpan.TabIndex = 8;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(167, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(45, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Timespan";
            // 
            // ckStatusBloqueio
            // 
            this.ckStatusBloqueio.Enabled = false;
            this.ckStatusBloqueio.Location = new System.Drawing.Point(389, 28);
            this.ckStatusBloqueio.Name = "ckStatusBloqueio";
            this.ckStatusBloqueio.Properties.Caption = "Bloqueado";
            this.ckStatusBloqueio.Size = new System.Drawing.Size(75, 19);
            this.ckStatusBloqueio.TabIndex = 6;
            // 
            // txtIDControle
            // 
            this.txtIDControle.Location = new System.Drawing.Point(61, 28);
            this.txtIDControle.Name = "txtIDControle";
            this.txtIDControle.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIDControle.Properties.MaxLength = 34;
            this.txtIDControle.Size = new System.Drawing.Size(100, 20);
            this.txtIDControle.TabIndex = 3;
            // 
            // lblIDControle
            // 
            this.lblIDControle.Location = new System.Drawing.Point(61, 9);
            this.lblIDControle.Name = "lblIDControle";
            this.lblIDControle.Size = new System.Drawing.Size(55, 13);
            this.lblIDControle.TabIndex = 2;
            this.lblIDControle.Text = "ID Controle";
            // 
            // txtNumero
            // 
            this.txtNumero.Enabled = false;
            this.txtNumero.Location = new System.Drawing.Point(9, 28);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(46, 20);
            this.txtNumero.TabIndex = 1;
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(9, 9);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(12, 13);
            this.lblNumero.TabIndex = 0;
            this.lblNumero.Text = "Nº";
            // 
            // gcControles
            // 
            this.tlpPrincipal.SetColumnSpan(this.gcControles, 3);
            this.gcControles.DataSource = this.BSControlesDTO;
            this.gcControles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcControles.Location = new System.Drawing.Point(3, 128);
            this.gcControles.MainView = this.gvControles;
            this.gcControles.Name = "gcControles";
            this.gcControles.Size = new System.Drawing.Size(473, 372);
            this.gcControles.TabIndex = 7;
            this.gcControles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvControles});
            // 
            // BSControlesDTO
            // 
            this.BSControlesDTO.DataSource = typeof(PRT_Int_ControlesDTO);
            // 
            // gvControles
            // 
            this.gvControles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colCodigoUsuario,
            this.colNumeroUsuario,
            this.colNumeroControle,
            this.colStatus,
            this.colIDControle,
            this.colTimeSpan});
            this.gvControles.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvControles.GridControl = this.gcControles;
            this.gvControles.Name = "gvControles";
            this.gvControles.OptionsBehavior.Editable = false;
            this.gvControles.OptionsBehavior.ReadOnly = true;
            this.gvControles.OptionsDetail.EnableMasterViewMode = false;
            this.gvControles.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvControles.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvControles.OptionsView.ShowAutoFilterRow = true;
            this.gvControles.OptionsView.ShowGroupPanel = false;
            this.gvControles.OptionsView.ShowViewCaption = true;
            this.gvControles.ViewCaption = "LISTA DE CONTROLES";
            this.gvControles.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvControles_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 1;
            // 
            // colCodigoUsuario
            // 
            this.colCodigoUsuario.FieldName = "CodigoUsuario";
            this.colCodigoUsuario.Name = "colCodigoUsuario";
            this.colCodigoUsuario.Visible = true;
            this.colCodigoUsuario.VisibleIndex = 2;
            // 
            // colNumeroUsuario
            // 
            this.colNumeroUsuario.FieldName = "NumeroUsuario";
            this.colNumeroUsuario.Name = "colNumeroUsuario";
            this.colNumeroUsuario.Visible = true;
            this.colNumeroUsuario.VisibleIndex = 3;
            // 
            // colNumeroControle
            // 
            this.colNumeroControle.FieldName = "NumeroControle";
            this.colNumeroControle.Name = "colNumeroControle";
            this.colNumeroControle.Visible = true;
            this.colNumeroControle.VisibleIndex = 4;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 5;
            // 
            // colIDControle
            // 
            this.colIDControle.FieldName = "IDControle";
            this.colIDControle.Name = "colIDControle";
            this.colIDControle.Visible = true;
            this.colIDControle.VisibleIndex = 6;
            // 
            // colTimeSpan
            // 
            this.colTimeSpan.FieldName = "TimeSpan";
            this.colTimeSpan.Name = "colTimeSpan";
            this.colTimeSpan.Visible = true;
            this.colTimeSpan.VisibleIndex = 7;
            // 
            // frmControlesIntelbras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 503);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmControlesIntelbras";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONTROLE INTELBRAS";
            this.Load += new System.EventHandler(this.frmControlesIntelbras_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCadastro)).EndInit();
            this.pnlCadastro.ResumeLayout(false);
            this.pnlCadastro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeSpan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckStatusBloqueio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDControle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSControlesDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvControles)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

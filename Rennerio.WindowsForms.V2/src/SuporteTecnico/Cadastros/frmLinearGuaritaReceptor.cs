/*
 * Windows Forms screen that lists the receptors of one guarita module in a grid and edits, saves
 * and deletes them through LinearGuaritaReceptorNegocios, which it builds with itself as the
 * ILinearGuaritaReceptorView. Data moves through view members: ListaReceptores replaces the grid's
 * list, and the Receptor getter copies the controls into one cached DTO. A left double-click on a
 * grid row loads that row's DTO into the controls through the Receptor setter, while LIMPAR and
 * form load reset the controls to a new record. Each save or delete is followed by an audit call
 * chosen by the presenter's boolean result, and exceptions go to the error audit. The Cancelado
 * flag, set only by the two-argument constructor, keeps save and delete disabled.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using Rennerio.WindowsForms.V2;
using Rennerio.WindowsForms.V2.Componentes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    public class frmLinearGuaritaReceptor : AuditoriaForm, ILinearGuaritaReceptorView
    {
        /// <summary>
        /// Presenter for this view, with no arguments passed to its calls. It is created after
        /// InitializeComponent, so the controls already exist if it reads or writes the view.
        /// </summary>
        private LinearGuaritaReceptorNegocios _negocios;
        /// <summary>
        /// DTO shared by the Receptor getter and setter. Null means the next get starts a new
        /// record; otherwise the get overwrites this same object.
        /// </summary>
        private PRO_GuaritaReceptorDTO _receptor;
        public frmLinearGuaritaReceptor(PRO_ModuloGuaritaDTO pGuarita)
        {
            InitializeComponent();
            _negocios = new LinearGuaritaReceptorNegocios(this);
            // pGuarita must not be null; its codes are read here and on every Receptor get.
            Guarita = pGuarita;
            // Client code taken from the guarita and formatted into every audit title this form
            // writes.
            CodigoCliente = pGuarita.CodigoCliente;
        }
        /// <summary>
        /// Use this overload to open the screen read-only for a cancelled site; the other one
        /// leaves Cancelado false.
        /// </summary>
        public frmLinearGuaritaReceptor(PRO_ModuloGuaritaDTO pGuarita, bool pCancelado)
        {
            InitializeComponent();
            _negocios = new LinearGuaritaReceptorNegocios(this);
            Guarita = pGuarita;
            // Stored before Load runs, so both the Load lock and the Receptor setter see it.
            Cancelado = pCancelado;
            CodigoCliente = pGuarita.CodigoCliente;
        }
        /// <summary>
        /// False for the one-argument constructor. Once true, Load disables both buttons, and the
        /// setter's !Cancelado test keeps delete off after a double-click.
        /// </summary>
        private bool Cancelado = false;
        public PRO_ModuloGuaritaDTO Guarita { get; set; }
        /// <summary>
        /// Called by the presenter with the full list; clearing first drops the old binding before
        /// the new list is attached.
        /// </summary>
        public List<PRO_GuaritaReceptorDTO> ListaReceptores { set { BSGuaritaReceptorDTO.Clear(); BSGuaritaReceptorDTO.DataSource = value; gvReceptores.BestFitColumns(); } }
        /// <summary>
        /// The presenter reads this to save or delete. Every get refreshes the cached DTO from the
        /// controls and returns that same instance.
        /// </summary>
        public PRO_GuaritaReceptorDTO Receptor
        {
            get
            {
                // After a double-click on the grid this is the same object the grid row is bound
                // to, so reading Receptor writes the form values into that row's object even if
                // the save then fails.
                if (_receptor == null)
                    _receptor = new PRO_GuaritaReceptorDTO();
                // The client and module codes always come from Guarita, whatever the loaded record
                // held, so a receptor is always saved under the module this form was opened for.
                _receptor.CodigoCliente = Guarita.CodigoCliente;
                _receptor.CodigoModulo = Guarita.Codigo;
                // Only new records (Codigo zero or less) get a creation date, so an update keeps
                // its original DataCadastro.
                if (_receptor.Codigo <= 0)
                    _receptor.DataCadastro = DateTime.Now;
                _receptor.Descricao = txtDescricao.Text.Trim();
                _receptor.Tipo = cbxTipo.Text.Trim();
                _receptor.Endereco = cbxEndereco.Text.Trim();
                _receptor.Entrada1 = txtLeitor1.Text.Trim();
                _receptor.Entrada2 = txtLeitor2.Text.Trim();
                _receptor.Entrada3 = txtLeitor3.Text.Trim();
                _receptor.Entrada4 = txtLeitor4.Text.Trim();

                return _receptor;
            }
            set
            {
                // The field keeps a null here, before the local is swapped for an empty DTO. The
                // next get then builds a fresh record instead of reusing the last one.
                _receptor = value;
                if (value == null)
                    value = new PRO_GuaritaReceptorDTO();
                txtDescricao.Text = value.Descricao;
                cbxTipo.Text = value.Tipo;
                cbxEndereco.Text = value.Endereco;
                txtLeitor1.Text = value.Entrada1;
                txtLeitor2.Text = value.Entrada2;
                txtLeitor3.Text = value.Entrada3;
                txtLeitor4.Text = value.Entrada4;
                // A positive Codigo marks a record that already exists: the button then reads as
                // an update, and only then can it be deleted.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                // Save is not re-enabled here, so after Load has disabled it for a cancelled site,
                // loading a row leaves it disabled.
                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
            }
        }

        private void frmLinearGuaritaReceptor_Load(object sender, EventArgs e)
        {
            // Clearing first means the list holds exactly the eight values even if items were
            // already present. They are added as ints, while the designer default EditValue is the
            // string "1"; the getter only reads Text, so both end up as text.
            cbxEndereco.Properties.Items.Clear();
            // Fills the address choices with 1 to 8; the editor blocks typing, so only these
            // values or the designer default can be chosen.
            for (int i = 1; i < 9; i++)
            {
                cbxEndereco.Properties.Items.Add(i);
            }
            // Clears the form to a new, empty record before the list is loaded.
            Receptor = null;
            // Runs after the reset above, so the grid is filled while the editor shows an empty
            // record.
            _negocios.RetornaListaReceptores();
            // The lock is applied only here, after loading.
            if(Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
            }
        }

        #region Eventos

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Description is the only required field; whitespace alone counts as empty.
                if (txtDescricao.Text.Trim().Length <= 0)
                {
                    // Validation returns before Receptor is read. This matters because the getter
                    // writes into the cached DTO, which can be a grid row's object, and here
                    // nothing is changed.
                    XtraMessageBox.Show("Preencha a descrição.", "Atenção");
                    txtDescricao.Focus();
                    return;
                }
                // Taken before saving so the audit entry records the same object the presenter
                // just saved.
                PRO_GuaritaReceptorDTO lGam = Receptor;

                if (_negocios.SalvarOuAtualizarReceptor())
                {
                    // The same formatted title is used on the success path, the failure path and
                    // the exception path, so all three audit entries share one screen name.
                    salvarAuditoriaSalvar(lGam, String.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_LinearGuaritaReceptor, CodigoCliente), true);
                }
                else
                {
                    salvarAuditoriaSalvarErro(lGam, String.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_LinearGuaritaReceptor, CodigoCliente), true);
                }
            }
            catch (Exception exc)
            {
                AuditoriaErroFormat(exc.Message, String.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_LinearGuaritaReceptor, CodigoCliente), exc, true);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Resets the controls to empty values, sets the button text to SALVAR and disables
            // delete, because a null record counts as new (Codigo not positive).
            Receptor = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // Read before deleting so the audit still has the removed record's data.
                PRO_GuaritaReceptorDTO lGam = Receptor;

                // The delete result picks the audit call. Either way, the controls and the cached
                // DTO are left as they were.
                if (_negocios.ExcluirReceptor())
                {
                    excluirAuditoriaErroSucesso(lGam, String.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_LinearGuaritaReceptor, CodigoCliente), true);
                }
                else
                {
                    excluirAuditoriaErroFalha(lGam, String.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_LinearGuaritaReceptor, CodigoCliente), true);
                }
            }
            catch (Exception exc)
            {
                AuditoriaErroFormat(exc.Message, String.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_LinearGuaritaReceptor, CodigoCliente), exc, true);
            }
        }
        private void gvReceptores_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                int row = e.RowHandle;
                // Negative handles are not data rows, such as the auto-filter row, so they are
                // skipped.
                if (row >= 0)
                {
                    // The cast expects every data row to be a PRO_GuaritaReceptorDTO, which the
                    // typed binding source supplies. Any failure goes to the catch below and is
                    // audited.
                    PRO_GuaritaReceptorDTO rec = (PRO_GuaritaReceptorDTO)gvReceptores.GetRow(e.RowHandle);
                    // Only a left double-click loads the row into the form; single clicks just
                    // move focus.
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        Receptor = rec;
                    }
                }
            }
            catch (Exception exc)
            {
                AuditoriaErroFormat(exc.Message, String.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_LinearGuaritaReceptor, CodigoCliente), exc, true);
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Container that owns the binding source created with it, so Dispose releases that source.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.ComboBoxEdit cbxEndereco;
        private DevExpress.XtraEditors.LabelControl lblEndereco;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipo;
        private DevExpress.XtraEditors.LabelControl lblTipo;
        private DevExpress.XtraEditors.TextEdit txtLeitor4;
        private DevExpress.XtraEditors.LabelControl Leitor4;
        private DevExpress.XtraEditors.TextEdit txtLeitor3;
        private DevExpress.XtraEditors.LabelControl lblLeitor3;
        private DevExpress.XtraEditors.TextEdit txtLeitor2;
        private DevExpress.XtraEditors.LabelControl lblLeitor2;
        private DevExpress.XtraEditors.TextEdit txtLeitor1;
        private DevExpress.XtraEditors.LabelControl lblLeitor1;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraGrid.GridControl gcReceptores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReceptores;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colEntrada1;
        private DevExpress.XtraGrid.Columns.GridColumn colEntrada2;
        private DevExpress.XtraGrid.Columns.GridColumn colEntrada3;
        private DevExpress.XtraGrid.Columns.GridColumn colEntrada4;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoModulo;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colEndereco;
        /// <summary>
        /// Typed to PRO_GuaritaReceptorDTO at design time, so grid columns resolve by field name
        /// before any list arrives. ListaReceptores later replaces its DataSource.
        /// </summary>
        private System.Windows.Forms.BindingSource BSGuaritaReceptorDTO;

        /// <summary>
        /// Disposes the designer container before the base form runs its own Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out four columns: three at one sixth each for the editor panel and the buttons, and
        /// the last half for the grid, which spans both rows. The top row takes 80% and holds the
        /// panel; the bottom row holds SALVAR, LIMPAR and EXCLUIR. The grid is read-only and not
        /// editable, so row objects change only through this form. Its Codigo, CodigoCliente and
        /// CodigoModulo columns are hidden. Text fields are limited to 100 characters, and both
        /// combos block typing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLinearGuaritaReceptor));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.cbxEndereco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblEndereco = new DevExpress.XtraEditors.LabelControl();
            this.cbxTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.txtLeitor4 = new DevExpress.XtraEditors.TextEdit();
            this.Leitor4 = new DevExpress.XtraEditors.LabelControl();
            this.txtLeitor3 = new DevExpress.XtraEditors.TextEdit();
            this.lblLeitor3 = new DevExpress.XtraEditors.LabelControl();
            this.txtLeitor2 = new DevExpress.XtraEditors.TextEdit();
            this.lblLeitor2 = new DevExpress.XtraEditors.LabelControl();
            this.txtLeitor1 = new DevExpress.XtraEditors.TextEdit();
            this.lblLeitor1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.gcReceptores = new DevExpress.XtraGrid.GridControl();
            this.BSGuaritaReceptorDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvReceptores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEntrada1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEntrada2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEntrada3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEntrada4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoModulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeitor4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeitor3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeitor2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeitor1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReceptores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSGuaritaReceptorDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReceptores)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.01001F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcReceptores, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(724, 201);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(246, 165);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(108, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(126, 165);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(108, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(6, 165);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(108, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.cbxEndereco);
            this.pnlPrincipal.Controls.Add(this.lblEndereco);
            this.pnlPrincipal.Controls.Add(this.cbxTipo);
            this.pnlPrincipal.Controls.Add(this.lblTipo);
            this.pnlPrincipal.Controls.Add(this.txtLeitor4);
            this.pnlPrincipal.Controls.Add(this.Leitor4);
            this.pnlPrincipal.Controls.Add(this.txtLeitor3);
            this.pnlPrincipal.Controls.Add(this.lblLeitor3);
            this.pnlPrincipal.Controls.Add(this.txtLeitor2);
            this.pnlPrincipal.Controls.Add(this.lblLeitor2);
            this.pnlPrincipal.Controls.Add(this.txtLeitor1);
            this.pnlPrincipal.Controls.Add(this.lblLeitor1);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(354, 154);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // cbxEndereco
            // 
            this.cbxEndereco.EditValue = "1";
            this.cbxEndereco.Location = new System.Drawing.Point(281, 33);
            this.cbxEndereco.Name = "cbxEndereco";
            this.cbxEndereco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxEndereco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxEndereco.Size = new System.Drawing.Size(63, 20);
            this.cbxEndereco.TabIndex = 5;
            // 
            // lblEndereco
            // 
            this.lblEndereco.Location = new System.Drawing.Point(281, 14);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(45, 13);
            this.lblEndereco.TabIndex = 4;
            this.lblEndereco.Text = "Endereço";
            // 
            // cbxTipo
            // 
            this.cbxTipo.EditValue = "RX";
            this.cbxTipo.Location = new System.Drawing.Point(215, 33);
            this.cbxTipo.Name = "cbxTipo";
            this.cbxTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipo.Properties.Items.AddRange(new object[] {
            "TX",
            "CTW",
            "TA",
            "TP",
            "NA"});
            this.cbxTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTipo.Size = new System.Drawing.Size(60, 20);
            this.cbxTipo.TabIndex = 3;
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(215, 14);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(20, 13);
            this.lblTipo.TabIndex = 2;
            this.lblTipo.Text = "Tipo";
            // 
            // txtLeitor4
            // 
            this.txtLeitor4.Location = new System.Drawing.Point(180, 123);
            this.txtLeitor4.Name = "txtLeitor4";
            this.txtLeitor4.Properties.MaxLength = 100;
            this.txtLeitor4.Size = new System.Drawing.Size(164, 20);
            this.txtLeitor4.TabIndex = 13;
            // 
            // Leitor4
            // 
            this.Leitor4.Location = new System.Drawing.Point(180, 104);
            this.Leitor4.Name = "Leitor4";
            this.Leitor4.Size = new System.Drawing.Size(36, 13);
            this.Leitor4.TabIndex = 12;
            this.Leitor4.Text = "Leitor 4";
            // 
            // txtLeitor3
            // 
            this.txtLeitor3.Location = new System.Drawing.Point(9, 123);
            this.txtLeitor3.Name = "txtLeitor3";
            this.txtLeitor3.Properties.MaxLength = 100;
            this.txtLeitor3.Size = new System.Drawing.Size(165, 20);
            this.txtLeitor3.TabIndex = 11;
            // 
            // lblLeitor3
            // 
            this.lblLeitor3.Location = new System.Drawing.Point(9, 104);
            this.lblLeitor3.Name = "lblLeitor3";
            this.lblLeitor3.Size = new System.Drawing.Size(36, 13);
            this.lblLeitor3.TabIndex = 10;
            this.lblLeitor3.Text = "Leitor 3";
            // 
            // txtLeitor2
            // 
            this.txtLeitor2.Location = new System.Drawing.Point(180, 78);
            this.txtLeitor2.Name = "txtLeitor2";
            this.txtLeitor2.Properties.MaxLength = 100;
            this.txtLeitor2.Size = new System.Drawing.Size(164, 20);
            this.txtLeitor2.TabIndex = 9;
            // 
            // lblLeitor2
            // 
            this.lblLeitor2.Location = new System.Drawing.Point(180, 59);
            this.lblLeitor2.Name = "lblLeitor2";
            this.lblLeitor2.Size = new System.Drawing.Size(36, 13);
            this.lblLeitor2.TabIndex = 8;
            this.lblLeitor2.Text = "Leitor 2";
            // 
            // txtLeitor1
            // 
            this.txtLeitor1.Location = new System.Drawing.Point(9, 78);
            this.txtLeitor1.Name = "txtLeitor1";
            this.txtLeitor1.Properties.MaxLength = 100;
            this.txtLeitor1.Size = new System.Drawing.Size(165, 20);
            this.txtLeitor1.TabIndex = 7;
            // 
            // lblLeitor1
            // 
            this.lblLeitor1.Location = new System.Drawing.Point(9, 59);
            this.lblLeitor1.Name = "lblLeitor1";
            this.lblLeitor1.Size = new System.Drawing.Size(36, 13);
            this.lblLeitor1.TabIndex = 6;
            this.lblLeitor1.Text = "Leitor 1";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 33);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.MaxLength = 100;
            this.txtDescricao.Size = new System.Drawing.Size(200, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(9, 14);
            this.lblDescricao.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // gcReceptores
            // 
            this.gcReceptores.DataSource = this.BSGuaritaReceptorDTO;
            this.gcReceptores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReceptores.Location = new System.Drawing.Point(363, 3);
            this.gcReceptores.MainView = this.gvReceptores;
            this.gcReceptores.Name = "gcReceptores";
            this.tlpPrincipal.SetRowSpan(this.gcReceptores, 2);
            this.gcReceptores.Size = new System.Drawing.Size(358, 195);
            this.gcReceptores.TabIndex = 4;
            this.gcReceptores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReceptores});
            // 
            // BSGuaritaReceptorDTO
            // 
            this.BSGuaritaReceptorDTO.DataSource = typeof(PRO_GuaritaReceptorDTO);
            // 
            // gvReceptores
            // 
            this.gvReceptores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colDescricao,
            this.colEntrada1,
            this.colEntrada2,
            this.colEntrada3,
            this.colEntrada4,
            this.colCodigoCliente,
            this.colCodigoModulo,
            this.colDataCadastro,
            this.colTipo,
            this.colEndereco});
            this.gvReceptores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvReceptores.GridControl = this.gcReceptores;
            this.gvReceptores.Name = "gvReceptores";
            this.gvReceptores.OptionsBehavior.Editable = false;
            this.gvReceptores.OptionsBehavior.ReadOnly = true;
            this.gvReceptores.OptionsDetail.EnableMasterViewMode = false;
            this.gvReceptores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvReceptores.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvReceptores.OptionsView.ColumnAutoWidth = false;
            this.gvReceptores.OptionsView.ShowAutoFilterRow = true;
            this.gvReceptores.OptionsView.ShowGroupPanel = false;
            this.gvReceptores.OptionsView.ShowViewCaption = true;
            this.gvReceptores.ViewCaption = "LISTA DE RECEPTORES";
            this.gvReceptores.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvReceptores_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // colEntrada1
            // 
            this.colEntrada1.Caption = "Leitor 1";
            this.colEntrada1.FieldName = "Entrada1";
            this.colEntrada1.Name = "colEntrada1";
            this.colEntrada1.Visible = true;
            this.colEntrada1.VisibleIndex = 1;
            // 
            // colEntrada2
            // 
            this.colEntrada2.Caption = "Leitor 2";
            this.colEntrada2.FieldName = "Entrada2";
            this.colEntrada2.Name = "colEntrada2";
            this.colEntrada2.Visible = true;
            this.colEntrada2.VisibleIndex = 2;
            // 
            // colEntrada3
            // 
            this.colEntrada3.Caption = "Leitor 3";
            this.colEntrada3.FieldName = "Entrada3";
            this.colEntrada3.Name = "colEntrada3";
            this.colEntrada3.Visible = true;
            this.colEntrada3.VisibleIndex = 3;
            // 
            // colEntrada4
            // 
            this.colEntrada4.Caption = "Leitor 4";
            this.colEntrada4.FieldName = "Entrada4";
            this.colEntrada4.Name = "colEntrada4";
            this.colEntrada4.Visible = true;
            this.colEntrada4.VisibleIndex = 4;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colCodigoModulo
            // 
            this.colCodigoModulo.FieldName = "CodigoModulo";
            this.colCodigoModulo.Name = "colCodigoModulo";
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.Visible = true;
            this.colDataCadastro.VisibleIndex = 5;
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 6;
            // 
            // colEndereco
            // 
            this.colEndereco.FieldName = "Endereco";
            this.colEndereco.Name = "colEndereco";
            this.colEndereco.Visible = true;
            this.colEndereco.VisibleIndex = 7;
            // 
            // frmLinearGuaritaReceptor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 201);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLinearGuaritaReceptor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LINEAR - GUARITA - RECEPTOR";
            this.Load += new System.EventHandler(this.frmLinearGuaritaReceptor_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeitor4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeitor3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeitor2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeitor1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReceptores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSGuaritaReceptorDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReceptores)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}

/*
 * Manages a client's multi-actuation boards: a read-only grid on the right lists them, and the
 * editors on the left hold the board being created or changed. On Load the editors are blanked
 * through the Placa setter and the presenter is asked for the client's list; ListPlaca replaces
 * the grid's rows. A left double-click on a row passes that row's DTO to the Placa setter. Save
 * and delete call the presenter with no arguments, since it was built with this form as its view,
 * and errors from either are shown in a message box.
 */
namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros {
    public class frmPlacaMultiAcionamento : System.Windows.Forms.Form, Rennerio.View.V2.SuporteTecnico.Cadastros.IPlacaMultiAcionamentoView {
        private Rennerio.Negocios.V2.SuporteTecnico.Cadastros.PlacaMultiacionamentoNegocios _negocios;
        /// <summary>
        /// The board being edited. It is null until a row is loaded or the getter first runs, and
        /// the Placa setter puts it back to null whenever the screen returns to new-board mode.
        /// </summary>
        private Rennerio.Classes.PRO_PlacaMultiAcionamentoDTO _placa;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPlacaMulti;
        private DevExpress.XtraGrid.GridControl gcPlacaMulti;
        /// <summary>
        /// Sits between the grid and the list passed to ListPlaca. It starts bound to the DTO type,
        /// so the columns exist before any data arrives.
        /// </summary>
        private System.Windows.Forms.BindingSource BSPlacaMultiAcionamentoDTO;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtUsuario;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtPorta;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl mlblTipo;
        private DevExpress.XtraEditors.ComboBoxEdit cbxRele;
        private DevExpress.XtraEditors.TextEdit txtHost;
        private DevExpress.XtraEditors.LabelControl mlblNome;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPlaca;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colHost;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantidadeRele;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        public int CodigoCliente { get; set; }
        /// <summary>
        /// Holds the non-visual components. BSPlacaMultiAcionamentoDTO is created inside it, so
        /// Dispose releases the binding source together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The presenter is created before CodigoCliente is set. The list is only requested in the
        /// Load handler, which runs after the constructor, so CodigoCliente is already set by then.
        /// </summary>
        public frmPlacaMultiAcionamento(int pCodigoCliente) {
            InitializeComponent();
            _negocios = new Rennerio.Negocios.V2.SuporteTecnico.Cadastros.PlacaMultiacionamentoNegocios(this);
            CodigoCliente = pCodigoCliente;
        }
        private void frmPlacaMultiAcionamento_Load(object sender, System.EventArgs e) {
            // Resets the editors and button state before the list is loaded, so the screen opens
            // in "new board" mode.
            Placa = null;
            _negocios.RetornaListaPlacaPorCliente();
        }
        /// <summary>
        /// Maps between the editors and the DTO in both directions. The getter can throw a
        /// FormatException or OverflowException. For example, with a new board whose relay count
        /// was never picked, cbxRele.Text is empty and the relay conversion fails just as an empty
        /// port does.
        /// </summary>
        public Rennerio.Classes.PRO_PlacaMultiAcionamentoDTO Placa {
            get {
                if (_placa == null)
                    _placa = new Rennerio.Classes.PRO_PlacaMultiAcionamentoDTO();
                // Every read copies the editors onto the same _placa instance, so a board loaded
                // from the grid is changed in place, including the row object the grid is showing.
                _placa.CodigoCliente = CodigoCliente;
                _placa.Descricao = txtDescricao.Text.Trim();
                _placa.Host = txtHost.Text.Trim();
                // Convert.ToInt32 throws on an empty or non-numeric port; btnSalvar_Click catches
                // that and shows the exception message instead of saving.
                _placa.Porta = System.Convert.ToInt32(txtPorta.Text.Trim());
                _placa.Usuario = txtUsuario.Text.Trim();
                _placa.Senha = txtSenha.Text.Trim();
                // cbxRele only offers 4, 6, 8 and 10 and its text editor is disabled, so the relay
                // count cannot be typed in freely.
                _placa.QuantidadeRele = System.Convert.ToInt32(cbxRele.Text.Trim());
                return _placa;
            }
            set {
                // The field keeps null while the editors are filled from a blank DTO, so the next
                // read builds a new DTO and the save is treated as a new board.
                _placa = value;
                if (value == null)
                    value = new Rennerio.Classes.PRO_PlacaMultiAcionamentoDTO();
                txtDescricao.Text = value.Descricao;
                txtHost.Text = value.Host;
                txtPorta.Text = value.Porta.ToString();
                txtUsuario.Text = value.Usuario;
                txtSenha.Text = value.Senha;
                // A count that is not above zero, as on a blank DTO, leaves the picker empty
                // instead of showing 0.
                cbxRele.Text = value.QuantidadeRele > 0 ? value.QuantidadeRele.ToString() : string.Empty;
                // A CodigoPlaca above zero marks a stored board. It switches the button caption to
                // update mode and is the only state in which delete is enabled.
                btnSalvar.Text = value.CodigoPlaca > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoPlaca > 0;
            }
        }
        /// <summary>
        /// Only the grid is refreshed here. The editors are left alone, so a board already loaded
        /// stays in them.
        /// </summary>
        public System.Collections.Generic.List<Rennerio.Classes.PRO_PlacaMultiAcionamentoDTO> ListPlaca {
            set {
                // Clears the binding source before the new list is assigned, so no rows from the
                // previous list stay in the grid.
                BSPlacaMultiAcionamentoDTO.Clear();
                BSPlacaMultiAcionamentoDTO.DataSource = value;
                // Resizes the columns to fit the new rows.
                gvPlacaMulti.BestFitColumns();
            }
        }
        /// <summary>
        /// This handler does not reset the editors after a successful save, so the same board stays
        /// on screen for further edits.
        /// </summary>
        private void btnSalvar_Click(object sender, System.EventArgs e) {
            try {
                // Only the description is checked here; the port and relay count are checked when
                // the Placa getter converts them.
                if (txtDescricao.Text.Trim().Length > 0) {
                    if (_negocios.SalvarOuAtualizarPlaca()) {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Salvo com sucesso!");
                        txtDescricao.Focus();
                    }
                    else {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao salvar!");
                    }
                }
                else {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Preencha a descrição.", "Atenção");
                    txtDescricao.Focus();
                }
            }
            catch (System.Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        private void btnLimpar_Click(object sender, System.EventArgs e) {
            // Setting null clears the editors, returns the button to SALVAR and disables delete.
            Placa = null;
        }
        /// <summary>
        /// As with saving, this handler does not reset the editors after a delete. Only LIMPAR or
        /// loading another row changes them here.
        /// </summary>
        private void btnExcluir_Click(object sender, System.EventArgs e) {
            try {
                // btnExcluir is enabled only after a board with CodigoPlaca above zero has been
                // loaded.
                if (_negocios.ExcluirPlaca()) {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Excluida com sucesso!");
                    txtDescricao.Focus();
                }
                else {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao excluir!");
                }
            }
            catch (System.Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        private void gvPlacaMulti_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) {
            try {
                // Negative row handles are not data rows, so clicks on them are ignored.
                if (e.RowHandle >= 0) {
                    var placa = (Rennerio.Classes.PRO_PlacaMultiAcionamentoDTO)gvPlacaMulti.GetRow(e.RowHandle);
                    // Only a left double-click loads the row; single clicks do nothing.
                    if (e.Clicks == 2 && e.Button == System.Windows.Forms.MouseButtons.Left) {
                        Placa = placa;
                    }
                }
            }
            catch (System.Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error: " + ex.Message);
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out a four-column table. The first three columns, each 16.66 percent, hold the
        /// buttons in a fixed 49-pixel bottom row, with the editor panel spanning them above. The
        /// grid takes the last 50 percent column across both rows. Only Descricao, Host, Porta and
        /// QuantidadeRele are visible grid columns; the code, client, user, password and date
        /// columns exist but stay hidden. Editor limits are 150 characters for description and
        /// host, 5 for port, 20 for user and 50 for password.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlacaMultiAcionamento));
            gvPlacaMulti = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCodigoPlaca = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantidadeRele = new DevExpress.XtraGrid.Columns.GridColumn();
            colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            gcPlacaMulti = new DevExpress.XtraGrid.GridControl();
            BSPlacaMultiAcionamentoDTO = new System.Windows.Forms.BindingSource(components);
            btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            txtDescricao = new DevExpress.XtraEditors.TextEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            txtSenha = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            txtUsuario = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            txtPorta = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            mlblTipo = new DevExpress.XtraEditors.LabelControl();
            cbxRele = new DevExpress.XtraEditors.ComboBoxEdit();
            txtHost = new DevExpress.XtraEditors.TextEdit();
            mlblNome = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(gvPlacaMulti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcPlacaMulti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BSPlacaMultiAcionamentoDTO)).BeginInit();
            tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlPrincipal)).BeginInit();
            pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbxRele.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtHost.Properties)).BeginInit();
            SuspendLayout();
            gvPlacaMulti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCodigoPlaca, colCodigoCliente, colDescricao, colHost, colPorta, colUsuario, colSenha, colQuantidadeRele, colDataCadastro });
            gvPlacaMulti.DetailHeight = 431;
            gvPlacaMulti.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gvPlacaMulti.GridControl = gcPlacaMulti;
            gvPlacaMulti.Name = "gvPlacaMulti";
            gvPlacaMulti.OptionsBehavior.Editable = false;
            gvPlacaMulti.OptionsBehavior.ReadOnly = true;
            gvPlacaMulti.OptionsDetail.EnableMasterViewMode = false;
            gvPlacaMulti.OptionsEditForm.PopupEditFormWidth = 1067;
            gvPlacaMulti.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvPlacaMulti.OptionsSelection.EnableAppearanceHideSelection = false;
            gvPlacaMulti.OptionsView.ColumnAutoWidth = false;
            gvPlacaMulti.OptionsView.ShowAutoFilterRow = true;
            gvPlacaMulti.OptionsView.ShowGroupPanel = false;
            gvPlacaMulti.OptionsView.ShowViewCaption = true;
            gvPlacaMulti.ViewCaption = "LISTA DE PLACAS";
            gvPlacaMulti.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(gvPlacaMulti_RowClick);
            colCodigoPlaca.FieldName = "CodigoPlaca";
            colCodigoPlaca.MinWidth = 27;
            colCodigoPlaca.Name = "colCodigoPlaca";
            colCodigoPlaca.Width = 100;
            colCodigoCliente.FieldName = "CodigoCliente";
            colCodigoCliente.MinWidth = 27;
            colCodigoCliente.Name = "colCodigoCliente";
            colCodigoCliente.Width = 100;
            colDescricao.FieldName = "Descricao";
            colDescricao.MinWidth = 27;
            colDescricao.Name = "colDescricao";
            colDescricao.Visible = true;
            colDescricao.VisibleIndex = 0;
            colDescricao.Width = 100;
            colHost.FieldName = "Host";
            colHost.MinWidth = 27;
            colHost.Name = "colHost";
            colHost.Visible = true;
            colHost.VisibleIndex = 1;
            colHost.Width = 100;
            colPorta.FieldName = "Porta";
            colPorta.MinWidth = 27;
            colPorta.Name = "colPorta";
            colPorta.Visible = true;
            colPorta.VisibleIndex = 2;
            colPorta.Width = 100;
            colUsuario.FieldName = "Usuario";
            colUsuario.MinWidth = 27;
            colUsuario.Name = "colUsuario";
            colUsuario.Width = 100;
            colSenha.FieldName = "Senha";
            colSenha.MinWidth = 27;
            colSenha.Name = "colSenha";
            colSenha.Width = 100;
            colQuantidadeRele.FieldName = "QuantidadeRele";
            colQuantidadeRele.MinWidth = 27;
            colQuantidadeRele.Name = "colQuantidadeRele";
            colQuantidadeRele.Visible = true;
            colQuantidadeRele.VisibleIndex = 3;
            colQuantidadeRele.Width = 100;
            colDataCadastro.FieldName = "DataCadastro";
            colDataCadastro.MinWidth = 27;
            colDataCadastro.Name = "colDataCadastro";
            colDataCadastro.Width = 100;
            gcPlacaMulti.DataSource = BSPlacaMultiAcionamentoDTO;
            gcPlacaMulti.Dock = System.Windows.Forms.DockStyle.Fill;
            gcPlacaMulti.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            gcPlacaMulti.Location = new System.Drawing.Point(427, 4);
            gcPlacaMulti.MainView = gvPlacaMulti;
            gcPlacaMulti.Margin = new System.Windows.Forms.Padding(4);
            gcPlacaMulti.Name = "gcPlacaMulti";
            tlpPrincipal.SetRowSpan(gcPlacaMulti, 2);
            gcPlacaMulti.Size = new System.Drawing.Size(417, 354);
            gcPlacaMulti.TabIndex = 4;
            gcPlacaMulti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvPlacaMulti });
            BSPlacaMultiAcionamentoDTO.DataSource = typeof(Rennerio.Classes.PRO_PlacaMultiAcionamentoDTO);
            btnExcluir.AllowFocus = false;
            btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnExcluir.ImageOptions.Image = Properties.Resources.cancel_16x16;
            btnExcluir.Location = new System.Drawing.Point(296, 319);
            btnExcluir.Margin = new System.Windows.Forms.Padding(4);
            btnExcluir.Name = "btnExcluir";
            btnExcluir.Size = new System.Drawing.Size(112, 37);
            btnExcluir.TabIndex = 3;
            btnExcluir.Text = "EXCLUIR";
            btnExcluir.Click += new System.EventHandler(btnExcluir_Click);
            btnLimpar.AllowFocus = false;
            btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnLimpar.ImageOptions.Image = Properties.Resources.clear_16x16;
            btnLimpar.Location = new System.Drawing.Point(155, 319);
            btnLimpar.Margin = new System.Windows.Forms.Padding(4);
            btnLimpar.Name = "btnLimpar";
            btnLimpar.Size = new System.Drawing.Size(112, 37);
            btnLimpar.TabIndex = 2;
            btnLimpar.Text = "LIMPAR";
            btnLimpar.Click += new System.EventHandler(btnLimpar_Click);
            btnSalvar.AllowFocus = false;
            btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnSalvar.ImageOptions.Image = Properties.Resources.apply_16x16;
            btnSalvar.Location = new System.Drawing.Point(14, 319);
            btnSalvar.Margin = new System.Windows.Forms.Padding(4);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new System.Drawing.Size(112, 37);
            btnSalvar.TabIndex = 1;
            btnSalvar.Text = "SALVAR";
            btnSalvar.Click += new System.EventHandler(btnSalvar_Click);
            tlpPrincipal.BackgroundImage = Properties.Resources.BackGroundCinza1920x1080;
            tlpPrincipal.ColumnCount = 4;
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.01001F));
            tlpPrincipal.Controls.Add(btnExcluir, 2, 1);
            tlpPrincipal.Controls.Add(btnLimpar, 1, 1);
            tlpPrincipal.Controls.Add(btnSalvar, 0, 1);
            tlpPrincipal.Controls.Add(pnlPrincipal, 0, 0);
            tlpPrincipal.Controls.Add(gcPlacaMulti, 3, 0);
            tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            tlpPrincipal.Margin = new System.Windows.Forms.Padding(4);
            tlpPrincipal.Name = "tlpPrincipal";
            tlpPrincipal.RowCount = 2;
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            tlpPrincipal.Size = new System.Drawing.Size(848, 362);
            tlpPrincipal.TabIndex = 0;
            tlpPrincipal.SetColumnSpan(pnlPrincipal, 3);
            pnlPrincipal.Controls.Add(txtDescricao);
            pnlPrincipal.Controls.Add(labelControl6);
            pnlPrincipal.Controls.Add(txtSenha);
            pnlPrincipal.Controls.Add(labelControl4);
            pnlPrincipal.Controls.Add(txtUsuario);
            pnlPrincipal.Controls.Add(labelControl3);
            pnlPrincipal.Controls.Add(txtPorta);
            pnlPrincipal.Controls.Add(labelControl1);
            pnlPrincipal.Controls.Add(mlblTipo);
            pnlPrincipal.Controls.Add(cbxRele);
            pnlPrincipal.Controls.Add(txtHost);
            pnlPrincipal.Controls.Add(mlblNome);
            pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlPrincipal.Location = new System.Drawing.Point(4, 4);
            pnlPrincipal.Margin = new System.Windows.Forms.Padding(4);
            pnlPrincipal.Name = "pnlPrincipal";
            pnlPrincipal.Size = new System.Drawing.Size(415, 305);
            pnlPrincipal.TabIndex = 0;
            txtDescricao.Location = new System.Drawing.Point(28, 65);
            txtDescricao.Margin = new System.Windows.Forms.Padding(4);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Properties.MaxLength = 150;
            txtDescricao.Size = new System.Drawing.Size(328, 22);
            txtDescricao.TabIndex = 1;
            labelControl6.Location = new System.Drawing.Point(28, 42);
            labelControl6.Margin = new System.Windows.Forms.Padding(4, 15, 4, 4);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(55, 16);
            labelControl6.TabIndex = 0;
            labelControl6.Text = "Descrição";
            txtSenha.Location = new System.Drawing.Point(196, 193);
            txtSenha.Margin = new System.Windows.Forms.Padding(4);
            txtSenha.Name = "txtSenha";
            txtSenha.Properties.MaxLength = 50;
            txtSenha.Size = new System.Drawing.Size(160, 22);
            txtSenha.TabIndex = 9;
            labelControl4.Location = new System.Drawing.Point(196, 170);
            labelControl4.Margin = new System.Windows.Forms.Padding(4);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(36, 16);
            labelControl4.TabIndex = 8;
            labelControl4.Text = "Senha";
            txtUsuario.Location = new System.Drawing.Point(28, 193);
            txtUsuario.Margin = new System.Windows.Forms.Padding(4);
            txtUsuario.Name = "txtUsuario";
            txtUsuario.Properties.MaxLength = 20;
            txtUsuario.Size = new System.Drawing.Size(160, 22);
            txtUsuario.TabIndex = 7;
            labelControl3.Location = new System.Drawing.Point(28, 170);
            labelControl3.Margin = new System.Windows.Forms.Padding(4);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(43, 16);
            labelControl3.TabIndex = 6;
            labelControl3.Text = "Usuario";
            txtPorta.Location = new System.Drawing.Point(269, 129);
            txtPorta.Margin = new System.Windows.Forms.Padding(4);
            txtPorta.Name = "txtPorta";
            txtPorta.Properties.MaxLength = 5;
            txtPorta.Size = new System.Drawing.Size(87, 22);
            txtPorta.TabIndex = 5;
            labelControl1.Location = new System.Drawing.Point(269, 106);
            labelControl1.Margin = new System.Windows.Forms.Padding(4);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(30, 16);
            labelControl1.TabIndex = 4;
            labelControl1.Text = "Porta";
            mlblTipo.Location = new System.Drawing.Point(29, 231);
            mlblTipo.Margin = new System.Windows.Forms.Padding(4);
            mlblTipo.Name = "mlblTipo";
            mlblTipo.Size = new System.Drawing.Size(112, 16);
            mlblTipo.TabIndex = 10;
            mlblTipo.Text = "Quantidade de Rele";
            cbxRele.Location = new System.Drawing.Point(29, 255);
            cbxRele.Margin = new System.Windows.Forms.Padding(4);
            cbxRele.Name = "cbxRele";
            cbxRele.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxRele.Properties.Items.AddRange(new object[] { "4", "6", "8", "10" });
            cbxRele.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbxRele.Size = new System.Drawing.Size(127, 22);
            cbxRele.TabIndex = 11;
            txtHost.Location = new System.Drawing.Point(28, 129);
            txtHost.Margin = new System.Windows.Forms.Padding(4);
            txtHost.Name = "txtHost";
            txtHost.Properties.MaxLength = 150;
            txtHost.Size = new System.Drawing.Size(233, 22);
            txtHost.TabIndex = 3;
            mlblNome.Location = new System.Drawing.Point(28, 106);
            mlblNome.Margin = new System.Windows.Forms.Padding(4);
            mlblNome.Name = "mlblNome";
            mlblNome.Size = new System.Drawing.Size(40, 16);
            mlblNome.TabIndex = 2;
            mlblNome.Text = "Host IP";
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(848, 362);
            Controls.Add(tlpPrincipal);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPlacaMultiAcionamento";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "PLACA MULTI ACIONAMENTO";
            Load += new System.EventHandler(frmPlacaMultiAcionamento_Load);
            ((System.ComponentModel.ISupportInitialize)(gvPlacaMulti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcPlacaMulti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BSPlacaMultiAcionamentoDTO)).EndInit();
            tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pnlPrincipal)).EndInit();
            pnlPrincipal.ResumeLayout(false);
            pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbxRele.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtHost.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}

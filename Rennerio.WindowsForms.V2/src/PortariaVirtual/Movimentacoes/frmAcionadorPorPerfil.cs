/*
 * Lets a user pick a profile in the combo and move a client's openers between an available grid
 * and a linked grid for that profile. The form implements IAcionadorPorPerfilView and passes
 * itself to AcionadorPorPerfilNegocios. The business object's Retorna calls are followed by reads
 * of ListaAcionadores, ListaAcionadoresPorPerfil and ListaTodosAcionadoresPerfilPorCliente from
 * this form. Each move builds or takes APT_AcionadorPerfilDTO rows and hands them one at a time to
 * SalvarOuAtualizarAssociado or RemoverAssociado. PopulaDataSources then rebuilds both grids and
 * the combo. Load, each combo selection and each move all end in that same reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rennerio.View.V2.PortariaVirtual.Movimentacoes;
using Rennerio.Negocios.V2.PortariaVirtual.Movimentacoes;
using Rennerio.Classes;
using System.Resources;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    /// <summary>
    /// Screen that links a client's openers to one profile at a time: the left grid lists openers
    /// not yet linked to the chosen profile, the right grid lists those that are. Every change is
    /// saved at once through _negocios and both grids are then reloaded.
    /// </summary>
    public class frmAcionadorPorPerfil : Form, IAcionadorPorPerfilView
    {
        #region Propriedades
        /// <summary>
        /// Created in the constructor after InitializeComponent, with this form as its view, so
        /// every control already exists when the business object receives it.
        /// </summary>
        private AcionadorPorPerfilNegocios _negocios;
        /// <summary>
        /// Set once by the constructor and stamped on every link this form builds.
        /// </summary>
        public int CodigoCliente { get; set; }
        /// <summary>
        /// Every opener of the client: the source of the available grid and of the display items
        /// for the linked grid's Modelo and Descrição columns.
        /// </summary>
        public List<Rennerio.Classes.PRT_AcionadorDTO> ListaAcionadores { get; set; }
        /// <summary>
        /// Links of the profile in Tipo: bound to the right grid and used to exclude openers from
        /// the left one.
        /// </summary>
        public List<Rennerio.Classes.APT_AcionadorPerfilDTO> ListaAcionadoresPorPerfil { get; set; }
        /// <summary>
        /// Recomputed on every read: all openers minus those already linked to the current profile.
        /// E.g. openers 1, 2, 3 with opener 2 linked gives 1 and 3. Both lists must be non-null
        /// before it is read.
        /// </summary>
        private List<PRT_AcionadorDTO> ListaAcionadoreDisponiveis
        {
            get
            {
                // The codes are gathered into an array on each read, and each opener is then
                // checked against it, so the cost grows with both list sizes.
                int[] associados = this.ListaAcionadoresPorPerfil.Select(s => s.CodigoAcionador).ToArray();

                return this.ListaAcionadores.Where(w => !associados.Contains(w.Codigo)).ToList();

            }
        }
        /// <summary>
        /// Links of every profile for this client. They are used only to add saved profile names to
        /// the combo.
        /// </summary>
        public List<Rennerio.Classes.APT_AcionadorPerfilDTO> ListaTodosAcionadoresPerfilPorCliente { get; set; }
        /// <summary>
        /// Read only in the Load handler, so changing it after Load does not alter the buttons.
        /// </summary>
        private bool Cancelado = false;
        /// <summary>
        /// Profile name stamped on every link saved from this form. It is whatever text the combo
        /// shows, including a name typed in txtPerfilNovo.
        /// </summary>
        public string Tipo
        {
            get
            {
                return cbxPerfil.Text;
            }
            set
            {
                cbxPerfil.Text = value;
            }
        }
        private List<string> Perfis = new List<string>();
        #endregion
        #region Construtor
        /// <summary>
        /// Used when the form opens with its move and add-profile buttons enabled.
        /// </summary>
        public frmAcionadorPorPerfil(int codigoCliente)
        {
            InitializeComponent();
            this.CodigoCliente = codigoCliente;
            this._negocios = new AcionadorPorPerfilNegocios(this);
        }
        /// <summary>
        /// With pCancelado true the form opens with the add-profile and move buttons disabled.
        /// </summary>
        public frmAcionadorPorPerfil(int codigoCliente, bool pCancelado)
            : this(codigoCliente)
        {
            // Set after the chained constructor has run, so it is in place before Load reads it.
            this.Cancelado = pCancelado;
        }
        #endregion
        #region Eventos
        private void cbxPerfil_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null EditValue skips the reload, so the grids keep showing the last profile that
            // was loaded.
            if (cbxPerfil.EditValue != null)
                this.PopulaDataSources();
        }
        /// <summary>
        /// Reloads everything for the profile in Tipo. The three lists read below must be set once
        /// these calls return. The available list must be bound after ListaAcionadoresPorPerfil is
        /// loaded, since it is derived from it.
        /// </summary>
        private void PopulaDataSources()
        {
            this._negocios.RetornaListaAcionadores();
            this._negocios.RetornaListaAcionadoresAssociados();
            this._negocios.RetornaListaPerfilAcionadoresCliente();

            // The linked grid's Modelo and Descrição columns both bind CodigoAcionador. These
            // items turn the code into text: a link with CodigoAcionador 5 shows the Modelo and
            // Descricao of the opener whose Codigo is 5. Filtering on those columns uses that
            // display text.
            repositoryItemAcionadorModelo.Items.Clear();
            // Both item lists are cleared on each reload, so repeated loads do not stack duplicate
            // codes.
            repositoryItemAcionadorDescricao.Items.Clear();
            repositoryItemAcionadorModelo.Items.AddRange(this.ListaAcionadores.Select(s => new CheckedListBoxItem(s.Codigo, s.Modelo)).ToArray());
            repositoryItemAcionadorDescricao.Items.AddRange(this.ListaAcionadores.Select(s => new CheckedListBoxItem(s.Codigo, s.Descricao)).ToArray());

            this.BSAcionadorDTODisponiveis.Clear();
            this.BSAcionadorDTOAssociados.Clear();

            // The getter returns a new list on each read, so the left grid is bound to a snapshot
            // that does not follow later changes until the next reload.
            this.BSAcionadorDTODisponiveis.DataSource = this.ListaAcionadoreDisponiveis;
            this.BSAcionadorDTOAssociados.DataSource = this.ListaAcionadoresPorPerfil;

            // Column widths are refit after each rebind to suit the new rows.
            this.gvSelecionado.BestFitColumns();
            this.gvSelecionar.BestFitColumns();

            // Adds profile names found in the client's saved links that the combo lacks, so custom
            // profiles become selectable next to the four built-in ones.
            foreach (APT_AcionadorPerfilDTO item in ListaTodosAcionadoresPerfilPorCliente)
            {
                // Contains compares the stored strings as they are, so "SINDICO" and "Sindico"
                // would become two separate items.
                if (!cbxPerfil.Properties.Items.Contains(item.Perfil))
                {
                    // Items are only ever added here, so a profile whose links were all removed
                    // stays in the combo while the form is open.
                    cbxPerfil.Properties.Items.Add(item.Perfil);
                    cbxPerfil.Refresh();
                }
            }
        }
        private void frmAcionadorPorPerfil_Load(object sender, EventArgs e)
        {
            this.PopulaDataSources();
            // The buttons are disabled after the first load, so the grids still show data in this
            // mode. The double-click handlers check Enabled and do nothing.
            if (Cancelado)
            {
                btnAddPerfil.Enabled = false;
                btnEnviaSelecionado.Enabled = false;
                btnEnviaTodos.Enabled = false;
                btnRetornaSelecionado.Enabled = false;
                btnRetornaTodos.Enabled = false;
            }

        }
        private void btnEnviaSelecionado_Click(object sender, EventArgs e)
        {
            // With no rows selected, nothing is saved, but the grids still reload and the success
            // message still shows.
            if (this.gvSelecionar.GetSelectedRows() != null && this.gvSelecionar.GetSelectedRows().Length > 0)
            {
                // Rows are read by handle before PopulaDataSources rebinds the grid, which would
                // change the handles.
                foreach (var item in this.gvSelecionar.GetSelectedRows())
                {
                    var acionador = (PRT_AcionadorDTO)this.gvSelecionar.GetRow(item);

                    // Perfil is read from Tipo at the time of the click, so every selected opener
                    // is linked under the profile the combo shows then.
                    var acionadorDTO = new APT_AcionadorPerfilDTO()
                    {
                        CodigoAcionador = acionador.Codigo,
                        CodigoCliente = this.CodigoCliente,
                        Perfil = Tipo,
                    };
                    // One save per opener. An exception here leaves the earlier openers saved and
                    // skips the reload and the message.
                    this._negocios.SalvarOuAtualizarAssociado(acionadorDTO);
                }

            }
            this.gvSelecionar.ClearSelection();
            this.PopulaDataSources();
            XtraMessageBox.Show("Acionadores selecionados associados!", "Atenção");
        }
        private void btnEnviaTodos_Click(object sender, EventArgs e)
        {
            // Taken from the binding source, so it includes every available opener, even rows
            // hidden by the grid's auto-filter row.
            var listaAcionadorDTO = this.BSAcionadorDTODisponiveis.Cast<PRT_AcionadorDTO>().ToList();

            // With no available openers, the loop is skipped, but the reload and the message still
            // run.
            if (listaAcionadorDTO != null && listaAcionadorDTO.Count > 0)
            {
                foreach (var item in listaAcionadorDTO)
                {
                    var acionadorDTO = new APT_AcionadorPerfilDTO()
                    {
                        CodigoAcionador = item.Codigo,
                        CodigoCliente = this.CodigoCliente,
                        Perfil = Tipo,
                    };
                    this._negocios.SalvarOuAtualizarAssociado(acionadorDTO);
                }
            }
            this.PopulaDataSources();
            XtraMessageBox.Show("Todos acionadores associados!", "Atenção");
        }
        private void btnRetornaSelecionado_Click(object sender, EventArgs e)
        {
            if (this.gvSelecionado.GetSelectedRows() != null && this.gvSelecionado.GetSelectedRows().Length > 0)
            {
                foreach (var item in this.gvSelecionado.GetSelectedRows())
                {
                    // Rows are the APT_AcionadorPerfilDTO objects loaded into
                    // ListaAcionadoresPorPerfil and are passed to RemoverAssociado as they are.
                    var acionadorPerfil = (APT_AcionadorPerfilDTO)this.gvSelecionado.GetRow(item);

                    this._negocios.RemoverAssociado(acionadorPerfil);
                }

            }
            this.PopulaDataSources();
            // Here the selection is cleared after the rebind, the opposite order from the add
            // path.
            this.gvSelecionado.ClearSelection();
            XtraMessageBox.Show("Acionadores selecionados retirados!", "Atenção");
        }
        private void btnRetornaTodos_Click(object sender, EventArgs e)
        {
            // Taken from the binding source, so every linked row goes, even those hidden by the
            // auto-filter row.
            var listaAcionadorPerfilDTO = this.BSAcionadorDTOAssociados.Cast<APT_AcionadorPerfilDTO>().ToList();

            if (listaAcionadorPerfilDTO != null && listaAcionadorPerfilDTO.Count > 0)
            {
                foreach (var item in listaAcionadorPerfilDTO)
                {
                    // Removal goes one link at a time, so an exception partway leaves the later
                    // links in place and skips the reload.
                    this._negocios.RemoverAssociado(item);
                }
            }
            this.PopulaDataSources();
            XtraMessageBox.Show("Todos acionadores retirados!", "Atenção");
        }
        private void gvSelecionar_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, e.g. the auto-filter row, so clicks on them
                // are ignored.
                if (e.RowHandle >= 0)
                {
                    // A left double-click moves the row, like the matching button. Errors are
                    // shown and logged, not thrown.
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left && this.btnEnviaSelecionado.Enabled)
                    {
                        // Passes null sender and args, which the handler never reads. It acts on
                        // the whole current selection, not just the clicked row.
                        this.btnEnviaSelecionado_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                // Logged with the application's product name and this form's type name. The two
                // other string arguments are passed empty.
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        private void gvSelecionado_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    var itemSelecionado = (Rennerio.Classes.APT_AcionadorPerfilDTO)this.gvSelecionado.GetRow(e.RowHandle);
                    // Same gate as the left grid: only a left double-click while the remove button
                    // is enabled moves rows.
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left && this.btnRetornaSelecionado.Enabled)
                    {
                        this.btnRetornaSelecionado_Click(null, null);
                    }

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        #endregion

        private void btnAddPerfil_Click(object sender, EventArgs e)
        {
            // Only reveals the text editor and its confirm button. Nothing changes in the combo or
            // the store until SALVAR is clicked.
            this.txtPerfilNovo.Visible = true;
            this.btnSalvarPerfil.Visible = true;
        }

        private void btnSalvarPerfil_Click(object sender, EventArgs e)
        {
            // Setting Text shows the new name but does not add it to the combo's items. It appears
            // in the list only after PopulaDataSources finds it among saved links.
            this.cbxPerfil.Text = txtPerfilNovo.Text;
            // An empty txtPerfilNovo still sets the combo text to empty, and on Yes that empty
            // name is saved as a profile.
            this.cbxPerfil.Refresh();
            this.txtPerfilNovo.Visible = false;
            this.btnSalvarPerfil.Visible = false;
            // On No the name is kept only in the combo text and nothing is saved until an opener
            // is linked under it.
            var dlg = XtraMessageBox.Show("Deseja salvar esse perfil sem um acionador?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlg == DialogResult.Yes)
            {
                // A link with client and profile only: CodigoAcionador is left unset, so the
                // profile exists with no opener.
                var acionadorDTO = new APT_AcionadorPerfilDTO()
                {
                    CodigoCliente = this.CodigoCliente,
                    Perfil = Tipo,
                };
                this._negocios.SalvarOuAtualizarAssociado(acionadorDTO);
            }
        }

        #region Componentes
        /// <summary>
        /// Holds components created with it, here the two binding sources, so that they are
        /// disposed along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The container, and the binding sources in it, are disposed only on explicit disposal.
        /// base.Dispose runs in both cases.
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
        /// Lays out a 3-column table split 45/10/45 percent. A 40-pixel top row holds the profile
        /// bar, and four equal rows hold the grids on each side with the four move buttons stacked
        /// in the middle. Both grids are read-only and multi-select, with an auto-filter row. The
        /// combo starts at COMUM with typing disabled, and its SelectedIndexChanged handler is
        /// attached after that default, so the first reload comes from Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcionadorPorPerfil));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gcSelecionar = new DevExpress.XtraGrid.GridControl();
            this.BSAcionadorDTODisponiveis = new System.Windows.Forms.BindingSource(this.components);
            this.gvSelecionar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRele = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHabilitaApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHabilitaAppVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrlRTSP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetencao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoAcionamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnRetornaTodos = new DevExpress.XtraEditors.SimpleButton();
            this.gcSelecionado = new DevExpress.XtraGrid.GridControl();
            this.BSAcionadorDTOAssociados = new System.Windows.Forms.BindingSource(this.components);
            this.gvSelecionado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoAcionador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPerfil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemAcionadorModelo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colDescricao1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemAcionadorDescricao = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.btnRetornaSelecionado = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviaSelecionado = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviaTodos = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.cbxPerfil = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnAddPerfil = new DevExpress.XtraEditors.SimpleButton();
            this.txtPerfilNovo = new DevExpress.XtraEditors.TextEdit();
            this.btnSalvarPerfil = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecionar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadorDTODisponiveis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelecionar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecionado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadorDTOAssociados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelecionado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAcionadorModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAcionadorDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPerfil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerfilNovo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlpPrincipal.Controls.Add(this.gcSelecionar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.btnRetornaTodos, 1, 4);
            this.tlpPrincipal.Controls.Add(this.gcSelecionado, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnRetornaSelecionado, 1, 3);
            this.tlpPrincipal.Controls.Add(this.btnEnviaSelecionado, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnEnviaTodos, 1, 2);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 5;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.Size = new System.Drawing.Size(800, 450);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gcSelecionar
            // 
            this.gcSelecionar.DataSource = this.BSAcionadorDTODisponiveis;
            this.gcSelecionar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSelecionar.Location = new System.Drawing.Point(3, 43);
            this.gcSelecionar.MainView = this.gvSelecionar;
            this.gcSelecionar.Name = "gcSelecionar";
            this.tlpPrincipal.SetRowSpan(this.gcSelecionar, 4);
            this.gcSelecionar.Size = new System.Drawing.Size(354, 404);
            this.gcSelecionar.TabIndex = 1;
            this.gcSelecionar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSelecionar});
            // 
            // BSAcionadorDTODisponiveis
            // 
            this.BSAcionadorDTODisponiveis.DataSource = typeof(Rennerio.Classes.PRT_AcionadorDTO);
            // 
            // gvSelecionar
            // 
            this.gvSelecionar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colModelo,
            this.colHost,
            this.colPorta,
            this.colUsuario,
            this.colSenha,
            this.colEndereco,
            this.colRele,
            this.colCodigoEquipamento,
            this.colOrdem,
            this.colHabilitaApp,
            this.colHabilitaAppVisitante,
            this.colUrlRTSP,
            this.colRetencao,
            this.colTipoAcionamento,
            this.colDataCadastro});
            this.gvSelecionar.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvSelecionar.GridControl = this.gcSelecionar;
            this.gvSelecionar.Name = "gvSelecionar";
            this.gvSelecionar.OptionsBehavior.Editable = false;
            this.gvSelecionar.OptionsBehavior.ReadOnly = true;
            this.gvSelecionar.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSelecionar.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvSelecionar.OptionsSelection.MultiSelect = true;
            this.gvSelecionar.OptionsView.ColumnAutoWidth = false;
            this.gvSelecionar.OptionsView.ShowAutoFilterRow = true;
            this.gvSelecionar.OptionsView.ShowGroupPanel = false;
            this.gvSelecionar.OptionsView.ShowViewCaption = true;
            this.gvSelecionar.ViewCaption = "DISPONIVEIS";
            this.gvSelecionar.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvSelecionar_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 0;
            // 
            // colHost
            // 
            this.colHost.FieldName = "Host";
            this.colHost.Name = "colHost";
            // 
            // colPorta
            // 
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            // 
            // colEndereco
            // 
            this.colEndereco.FieldName = "Endereco";
            this.colEndereco.Name = "colEndereco";
            // 
            // colRele
            // 
            this.colRele.FieldName = "Rele";
            this.colRele.Name = "colRele";
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            // 
            // colOrdem
            // 
            this.colOrdem.FieldName = "Ordem";
            this.colOrdem.Name = "colOrdem";
            // 
            // colHabilitaApp
            // 
            this.colHabilitaApp.FieldName = "HabilitaApp";
            this.colHabilitaApp.Name = "colHabilitaApp";
            // 
            // colHabilitaAppVisitante
            // 
            this.colHabilitaAppVisitante.FieldName = "HabilitaAppVisitante";
            this.colHabilitaAppVisitante.Name = "colHabilitaAppVisitante";
            // 
            // colUrlRTSP
            // 
            this.colUrlRTSP.FieldName = "UrlRTSP";
            this.colUrlRTSP.Name = "colUrlRTSP";
            // 
            // colRetencao
            // 
            this.colRetencao.FieldName = "Retencao";
            this.colRetencao.Name = "colRetencao";
            // 
            // colTipoAcionamento
            // 
            this.colTipoAcionamento.FieldName = "TipoAcionamento";
            this.colTipoAcionamento.Name = "colTipoAcionamento";
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            // 
            // btnRetornaTodos
            // 
            this.btnRetornaTodos.AllowFocus = false;
            this.btnRetornaTodos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRetornaTodos.Location = new System.Drawing.Point(370, 386);
            this.btnRetornaTodos.Name = "btnRetornaTodos";
            this.btnRetornaTodos.Size = new System.Drawing.Size(60, 23);
            this.btnRetornaTodos.TabIndex = 5;
            this.btnRetornaTodos.Text = "<<";
            this.btnRetornaTodos.ToolTip = "Retira todos os itens";
            this.btnRetornaTodos.Click += new System.EventHandler(this.btnRetornaTodos_Click);
            // 
            // gcSelecionado
            // 
            this.gcSelecionado.DataSource = this.BSAcionadorDTOAssociados;
            this.gcSelecionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSelecionado.Location = new System.Drawing.Point(443, 43);
            this.gcSelecionado.MainView = this.gvSelecionado;
            this.gcSelecionado.Name = "gcSelecionado";
            this.gcSelecionado.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemAcionadorDescricao,
            this.repositoryItemAcionadorModelo});
            this.tlpPrincipal.SetRowSpan(this.gcSelecionado, 4);
            this.gcSelecionado.Size = new System.Drawing.Size(354, 404);
            this.gcSelecionado.TabIndex = 6;
            this.gcSelecionado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSelecionado});
            // 
            // BSAcionadorDTOAssociados
            // 
            this.BSAcionadorDTOAssociados.DataSource = typeof(Rennerio.Classes.APT_AcionadorPerfilDTO);
            // 
            // gvSelecionado
            // 
            this.gvSelecionado.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo1,
            this.colCodigoCliente1,
            this.colCodigoAcionador,
            this.colPerfil,
            this.colDataCadastro1,
            this.colModelo1,
            this.colDescricao1});
            this.gvSelecionado.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvSelecionado.GridControl = this.gcSelecionado;
            this.gvSelecionado.Name = "gvSelecionado";
            this.gvSelecionado.OptionsBehavior.Editable = false;
            this.gvSelecionado.OptionsBehavior.ReadOnly = true;
            this.gvSelecionado.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSelecionado.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvSelecionado.OptionsSelection.MultiSelect = true;
            this.gvSelecionado.OptionsView.ColumnAutoWidth = false;
            this.gvSelecionado.OptionsView.ShowAutoFilterRow = true;
            this.gvSelecionado.OptionsView.ShowGroupPanel = false;
            this.gvSelecionado.OptionsView.ShowViewCaption = true;
            this.gvSelecionado.ViewCaption = "ASSOCIADOS";
            this.gvSelecionado.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvSelecionado_RowClick);
            // 
            // colCodigo1
            // 
            this.colCodigo1.FieldName = "Codigo";
            this.colCodigo1.Name = "colCodigo1";
            // 
            // colCodigoCliente1
            // 
            this.colCodigoCliente1.FieldName = "CodigoCliente";
            this.colCodigoCliente1.Name = "colCodigoCliente1";
            // 
            // colCodigoAcionador
            // 
            this.colCodigoAcionador.FieldName = "CodigoAcionador";
            this.colCodigoAcionador.Name = "colCodigoAcionador";
            // 
            // colPerfil
            // 
            this.colPerfil.FieldName = "Perfil";
            this.colPerfil.Name = "colPerfil";
            // 
            // colDataCadastro1
            // 
            this.colDataCadastro1.FieldName = "DataCadastro";
            this.colDataCadastro1.Name = "colDataCadastro1";
            // 
            // colModelo1
            // 
            this.colModelo1.Caption = "Modelo";
            this.colModelo1.ColumnEdit = this.repositoryItemAcionadorModelo;
            this.colModelo1.FieldName = "CodigoAcionador";
            this.colModelo1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colModelo1.Name = "colModelo1";
            this.colModelo1.Visible = true;
            this.colModelo1.VisibleIndex = 0;
            // 
            // repositoryItemAcionadorModelo
            // 
            this.repositoryItemAcionadorModelo.AutoHeight = false;
            this.repositoryItemAcionadorModelo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemAcionadorModelo.Name = "repositoryItemAcionadorModelo";
            // 
            // colDescricao1
            // 
            this.colDescricao1.Caption = "Descrição";
            this.colDescricao1.ColumnEdit = this.repositoryItemAcionadorDescricao;
            this.colDescricao1.FieldName = "CodigoAcionador";
            this.colDescricao1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colDescricao1.Name = "colDescricao1";
            this.colDescricao1.Visible = true;
            this.colDescricao1.VisibleIndex = 1;
            // 
            // repositoryItemAcionadorDescricao
            // 
            this.repositoryItemAcionadorDescricao.AutoHeight = false;
            this.repositoryItemAcionadorDescricao.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemAcionadorDescricao.Name = "repositoryItemAcionadorDescricao";
            // 
            // btnRetornaSelecionado
            // 
            this.btnRetornaSelecionado.AllowFocus = false;
            this.btnRetornaSelecionado.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRetornaSelecionado.Location = new System.Drawing.Point(370, 283);
            this.btnRetornaSelecionado.Name = "btnRetornaSelecionado";
            this.btnRetornaSelecionado.Size = new System.Drawing.Size(60, 23);
            this.btnRetornaSelecionado.TabIndex = 4;
            this.btnRetornaSelecionado.Text = "<";
            this.btnRetornaSelecionado.ToolTip = "Retira os itens selecionados";
            this.btnRetornaSelecionado.Click += new System.EventHandler(this.btnRetornaSelecionado_Click);
            // 
            // btnEnviaSelecionado
            // 
            this.btnEnviaSelecionado.AllowFocus = false;
            this.btnEnviaSelecionado.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEnviaSelecionado.Location = new System.Drawing.Point(370, 79);
            this.btnEnviaSelecionado.Name = "btnEnviaSelecionado";
            this.btnEnviaSelecionado.Size = new System.Drawing.Size(60, 23);
            this.btnEnviaSelecionado.TabIndex = 2;
            this.btnEnviaSelecionado.Text = ">";
            this.btnEnviaSelecionado.ToolTip = "Associa os itens selecionados";
            this.btnEnviaSelecionado.Click += new System.EventHandler(this.btnEnviaSelecionado_Click);
            // 
            // btnEnviaTodos
            // 
            this.btnEnviaTodos.AllowFocus = false;
            this.btnEnviaTodos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEnviaTodos.Location = new System.Drawing.Point(370, 181);
            this.btnEnviaTodos.Name = "btnEnviaTodos";
            this.btnEnviaTodos.Size = new System.Drawing.Size(60, 23);
            this.btnEnviaTodos.TabIndex = 3;
            this.btnEnviaTodos.Text = ">>";
            this.btnEnviaTodos.ToolTip = "Associa todos os itens";
            this.btnEnviaTodos.Click += new System.EventHandler(this.btnEnviaTodos_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.btnSalvarPerfil);
            this.pnlPrincipal.Controls.Add(this.txtPerfilNovo);
            this.pnlPrincipal.Controls.Add(this.btnAddPerfil);
            this.pnlPrincipal.Controls.Add(this.cbxPerfil);
            this.pnlPrincipal.Controls.Add(this.labelControl1);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(794, 34);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // cbxPerfil
            // 
            this.cbxPerfil.EditValue = "COMUM";
            this.cbxPerfil.Location = new System.Drawing.Point(53, 6);
            this.cbxPerfil.Name = "cbxPerfil";
            this.cbxPerfil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxPerfil.Properties.Items.AddRange(new object[] {
            "COMUM",
            "SINDICO",
            "ZELADOR",
            "CONSELHO"});
            this.cbxPerfil.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxPerfil.Size = new System.Drawing.Size(144, 20);
            this.cbxPerfil.TabIndex = 1;
            this.cbxPerfil.SelectedIndexChanged += new System.EventHandler(this.cbxPerfil_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "PERFIL:";
            // 
            // btnAddPerfil
            // 
            this.btnAddPerfil.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Add_16x16;
            this.btnAddPerfil.Location = new System.Drawing.Point(203, 6);
            this.btnAddPerfil.Name = "btnAddPerfil";
            this.btnAddPerfil.Size = new System.Drawing.Size(23, 20);
            this.btnAddPerfil.TabIndex = 2;
            this.btnAddPerfil.Click += new System.EventHandler(this.btnAddPerfil_Click);
            // 
            // txtPerfilNovo
            // 
            this.txtPerfilNovo.Location = new System.Drawing.Point(593, 6);
            this.txtPerfilNovo.Name = "txtPerfilNovo";
            this.txtPerfilNovo.Size = new System.Drawing.Size(104, 20);
            this.txtPerfilNovo.TabIndex = 3;
            this.txtPerfilNovo.Visible = false;
            // 
            // btnSalvarPerfil
            // 
            this.btnSalvarPerfil.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvarPerfil.Location = new System.Drawing.Point(703, 4);
            this.btnSalvarPerfil.Name = "btnSalvarPerfil";
            this.btnSalvarPerfil.Size = new System.Drawing.Size(75, 23);
            this.btnSalvarPerfil.TabIndex = 4;
            this.btnSalvarPerfil.Text = "SALVAR";
            this.btnSalvarPerfil.Visible = false;
            this.btnSalvarPerfil.Click += new System.EventHandler(this.btnSalvarPerfil_Click);
            // 
            // frmAcionadorPorPerfil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAcionadorPorPerfil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ASSOCIA ACIONADOR POR PERFIL";
            this.Load += new System.EventHandler(this.frmAcionadorPorPerfil_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecionar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadorDTODisponiveis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelecionar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecionado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadorDTOAssociados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelecionado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAcionadorModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAcionadorDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPerfil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerfilNovo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraGrid.GridControl gcSelecionar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSelecionar;
        private DevExpress.XtraEditors.SimpleButton btnRetornaTodos;
        private DevExpress.XtraGrid.GridControl gcSelecionado;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSelecionado;
        private DevExpress.XtraEditors.SimpleButton btnRetornaSelecionado;
        private DevExpress.XtraEditors.SimpleButton btnEnviaSelecionado;
        private DevExpress.XtraEditors.SimpleButton btnEnviaTodos;
        /// <summary>
        /// Typed in the designer for PRT_AcionadorDTO and APT_AcionadorPerfilDTO, so the grid
        /// columns exist before PopulaDataSources assigns real lists.
        /// </summary>
        private System.Windows.Forms.BindingSource BSAcionadorDTODisponiveis;
        private System.Windows.Forms.BindingSource BSAcionadorDTOAssociados;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colHost;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colEndereco;
        private DevExpress.XtraGrid.Columns.GridColumn colRele;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdem;
        private DevExpress.XtraGrid.Columns.GridColumn colHabilitaApp;
        private DevExpress.XtraGrid.Columns.GridColumn colHabilitaAppVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colUrlRTSP;
        private DevExpress.XtraGrid.Columns.GridColumn colRetencao;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoAcionamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        /// <summary>
        /// Its Text backs the Tipo property. The four built-in items come from the designer, and
        /// others are appended by PopulaDataSources.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbxPerfil;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcionador;
        private DevExpress.XtraGrid.Columns.GridColumn colPerfil;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro1;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo1;
        /// <summary>
        /// Checked-combo editors used only to render CodigoAcionador as text in the right grid.
        /// Their items are rebuilt on every reload.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemAcionadorModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemAcionadorDescricao;
        private DevExpress.XtraEditors.SimpleButton btnAddPerfil;
        /// <summary>
        /// Hidden until btnAddPerfil is clicked and hidden again by btnSalvarPerfil, whatever the
        /// answer to the save prompt.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPerfilNovo;
        private DevExpress.XtraEditors.SimpleButton btnSalvarPerfil;
        #endregion
    }
}

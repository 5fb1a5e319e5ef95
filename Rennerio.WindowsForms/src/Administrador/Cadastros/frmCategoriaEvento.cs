/*
 * A form for creating, updating and deleting event categories, each with a description, a score
 * and a requires-monitoring flag, which lists the stored categories in a read-only grid.
 * CategoriaEventoNegocios is built with the form as its view. It pushes the list through
 * ListaCategoriaEventos and gets the edited category through CategoriaEventos. The _categoria
 * field is the state the handlers share: null while inserting, or a copy holding only Codigo and
 * DataCadastro once a row is double-clicked. Save and delete each check their own permission on
 * every click, then report the presenter's boolean result or the message of any exception.
 */
namespace Rennerio.WindowsForms.Administrador.Cadastros
{
    using Rennerio.Classes;
    using Rennerio.Negocios.Administrador.Cadastros;
    using Rennerio.View.Administrador.Cadastros;
    using Rennerio.WindowsForms.V2.Componentes;
    using Rennerio.WindowsForms.Properties;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Implementing ICategoriaEventoView lets the presenter read the edited category and push the
    /// list without knowing the controls.
    /// </summary>
    public class frmCategoriaEvento : Form, ICategoriaEventoView
    {
        private DevExpress.XtraGrid.Columns.GridColumn colRequerMonitoria;
        private DevExpress.XtraGrid.Columns.GridColumn colPontuacao;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private TextEdit txtPontucao;
        private Label label1;
        private Label lblApUnidade;
        private CheckEdit ckRequerMonitoria;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCategoriasEventos;
        private DevExpress.XtraGrid.GridControl gcCategoriasEventos;
        private TableLayoutPanel tlpPrincipal;
        private SimpleButton btnLimparCategoria;
        private SimpleButton btnSalvarCategoria;
        private TextEdit txtDescricao;
        /// <summary>
        /// Typed to ADM_CategoriaEventosDTO at design time, so the grid columns bind by FieldName
        /// before any list arrives.
        /// </summary>
        private BindingSource BSCategoriaEventosDTO;
        private ContextMenuStrip cmsMenu;
        private ToolStripMenuItem tsmExcluir;
        private GroupControl gpcCategorias;
        private SimpleButton btnExcluirCategoria;
        /// <summary>
        /// Created in the constructor and kept for the form's lifetime; every permission check,
        /// load, save and delete goes through it.
        /// </summary>
        private CategoriaEventoNegocios _negocios;
        /// <summary>
        /// Holds Codigo and DataCadastro of the picked row, or null in insert mode; the other
        /// fields are refilled from the editors on each read.
        /// </summary>
        private ADM_CategoriaEventosDTO _categoria = null;
        /// <summary>
        /// Owns the BindingSource and the context menu, which are created with it and released in
        /// Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The permission check runs before any display, and the form only shows itself when pShow
        /// is true. With pShowDialog also true, this constructor blocks until the dialog closes.
        /// </summary>
        public frmCategoriaEvento(bool pShow, bool pShowDialog)
        {
            this.InitializeComponent();
            // Built after InitializeComponent, so the controls behind the view members already
            // exist.
            this._negocios = new CategoriaEventoNegocios(this);

            // The same screen name is passed to the access, write and delete checks.
            if (!this._negocios.PermiteAcessoTela("CATEGORIA DO EVENTO"))
            {
                MBoxUtil.Abrir("ATENÇÃO", "USUÁRIO NÃO TEM PERMISSÃO PARA ACESSAR ESTÁ TELA.", this.Text, false, false, false);
                // On this path no Show or ShowDialog is called, whatever pShow says.
                this.Close();
            }
            else
            {
                if (pShow)
                {
                    if (pShowDialog)
                        this.ShowDialog();
                    else
                        this.Show();
                }
            }
        }

        /// <summary>
        /// Getter reuses the stored instance so its Codigo survives. After a double-click, that
        /// instance is a copy of the grid row, so reading this property leaves the row as stored.
        /// </summary>
        public ADM_CategoriaEventosDTO CategoriaEventos
        {
            // Each read overwrites Descricao, Pontuacao and RequerMonitoria with the editor
            // contents, so two reads in a row can return different values.
            get
            {
                if (this._categoria == null)
                    this._categoria = new ADM_CategoriaEventosDTO();

                this._categoria.Descricao = this.txtDescricao.Text;
                // Text that is not a number throws here. The save and delete handlers catch it and
                // show its message. The editor limits the score to 3 characters.
                this._categoria.Pontuacao = int.Parse(this.txtPontucao.Text);
                this._categoria.RequerMonitoria = this.ckRequerMonitoria.Checked;

                return this._categoria;
            }
            // Null clears the editor. _categoria stays null, so the next read builds a new DTO
            // with a default Codigo, which shows SALVAR and keeps delete disabled.
            set
            {
                // Only the key and the registration date are copied. For example, double-clicking
                // the row with Codigo 7 leaves a new DTO with Codigo 7, and the grid's own object
                // is never edited.
                this._categoria = value == null ? null : new ADM_CategoriaEventosDTO(value.Codigo) { DataCadastro = value.DataCadastro };
                if (value == null)
                    value = new ADM_CategoriaEventosDTO();

                this.txtDescricao.Text = value.Descricao;
                // The score is shown as text, so the getter's int.Parse reads back the same number
                // unless the user changes it.
                this.txtPontucao.EditValue = value.Pontuacao.ToString();
                this.ckRequerMonitoria.Checked = value.RequerMonitoria;
                // Codigo above zero marks a stored category, so the button reads ATUALIZAR and
                // delete is enabled.
                this.btnSalvarCategoria.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                this.btnExcluirCategoria.Enabled = value.Codigo > 0;
            }
        }

        /// <summary>
        /// Set-only: the presenter replaces the whole list; the form never reads it back.
        /// </summary>
        public List<ADM_CategoriaEventosDTO> ListaCategoriaEventos
        {
            // The grid is cleared before the new list is bound, and columns are refit to the new
            // contents.
            set
            {
                this.BSCategoriaEventosDTO.Clear();
                this.BSCategoriaEventosDTO.DataSource = value;

                this.gvCategoriasEventos.BestFitColumns();
            }
        }

        /// <summary>
        /// Only resets the editor; no record is touched.
        /// </summary>
        private void btnLimparCategoria_Click(object sender, EventArgs e)
        {
            this.CategoriaEventos = null;
        }

        /// <summary>
        /// The write permission is checked before validation. A description that is empty or only
        /// spaces blocks the save.
        /// </summary>
        private void btnSalvarCategoria_Click(object sender, EventArgs e)
        {
            // The permission is asked again on every click and is not cached.
            if (this._negocios.PermiteGravarTela("CATEGORIA DO EVENTO"))
            {
                try
                {
                    // The check runs on the raw editor text before any read of CategoriaEventos.
                    if (string.IsNullOrWhiteSpace(this.txtDescricao.Text))
                    {
                        MBoxUtil.Abrir("ATENÇÃO", "NÃO É POSSIVEL SALVAR DEVIDO A NÃO CONTER DESCRIÇÃO.", this.Text, false, false, false);
                        return;
                    }

                    // Reads CategoriaEventos through the view, so the current editor values are
                    // what gets stored.
                    if (this._negocios.GravarCategorias())
                        MBoxUtil.Abrir("SUCESSO", "CATEGORIA SALVA COM SUCESSO.", this.Text, false, false, false);
                    else
                        MBoxUtil.Abrir("ERRO", "OCORREU UM ERRO DURANTE O PROCESSO.", this.Text, false, false, false);
                }
                catch (Exception ex) { MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true); }
            }
            else
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA EDITAR OU CADASTRAR UM NOVO.", this.Text, false, false, false);
        }

        private void tsmExcluir_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the list, then resets the editor so the form opens in insert mode.
        /// </summary>
        private void frmCategoriaEvento_Load(object sender, EventArgs e)
        {
            this._negocios.CarregarListaCategorias();
            this.CategoriaEventos = null;
        }

        private void gvCategoriasEventos_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative row handles are non-data rows, such as the auto-filter row, and are
            // ignored.
            if (e.RowHandle >= 0)
            {
                // Only a left double-click selects a row; single clicks just move focus.
                if (e.Button == MouseButtons.Left && e.Clicks == 2)
                {
                    // The focused row is the DTO bound through BSCategoriaEventosDTO; the setter
                    // keeps only its key and registration date and fills the editors from it.
                    this.CategoriaEventos = (ADM_CategoriaEventosDTO)this.gvCategoriasEventos.GetFocusedRow();
                }
            }
        }

        /// <summary>
        /// Delete sends CategoriaEventos, so the editor values are written into the copy of the
        /// selected DTO first.
        /// </summary>
        private void btnExcluirCategoria_Click(object sender, EventArgs e)
        {
            if (this._negocios.PermiteExcluirTela("CATEGORIA DO EVENTO"))
            {
                try
                {
                    // The button is enabled only while the edited category has Codigo above zero,
                    // so only a stored category reaches this call from the button.
                    if (this._negocios.ExcluirCategorias(this.CategoriaEventos))
                        MBoxUtil.Abrir("SUCESSO", "CATEGORIA EXCLUIDA COM SUCESSO.", this.Text, false, false, false);
                    else
                        MBoxUtil.Abrir("ERRO", "OCORREU UM ERRO DURANTE O PROCESSO.", this.Text, false, false, false);
                }
                catch (Exception ex) { MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true); }
            }
            else
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA EXCLUIR.", this.Text, false, false, false);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // With disposing false only the base class runs, and the managed container is left
            // alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCategoriaEvento));
            this.tsmExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.colRequerMonitoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPontuacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPontucao = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lblApUnidade = new System.Windows.Forms.Label();
            this.ckRequerMonitoria = new DevExpress.XtraEditors.CheckEdit();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvCategoriasEventos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCategoriasEventos = new DevExpress.XtraGrid.GridControl();
            this.BSCategoriaEventosDTO = new System.Windows.Forms.BindingSource(this.components);
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnLimparCategoria = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvarCategoria = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluirCategoria = new DevExpress.XtraEditors.SimpleButton();
            this.gpcCategorias = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtPontucao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckRequerMonitoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCategoriasEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCategoriasEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCategoriaEventosDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            this.cmsMenu.SuspendLayout();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcCategorias)).BeginInit();
            this.gpcCategorias.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsmExcluir
            // 
            this.tsmExcluir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(86)))), ((int)(((byte)(86)))));
            this.tsmExcluir.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.tsmExcluir.Name = "tsmExcluir";
            this.tsmExcluir.Size = new System.Drawing.Size(97, 22);
            this.tsmExcluir.Text = "EXCLUIR";
            this.tsmExcluir.Click += new System.EventHandler(this.tsmExcluir_Click);
            // 
            // colRequerMonitoria
            // 
            this.colRequerMonitoria.Caption = "Requer monitoria";
            this.colRequerMonitoria.FieldName = "RequerMonitoria";
            this.colRequerMonitoria.Name = "colRequerMonitoria";
            this.colRequerMonitoria.Visible = true;
            this.colRequerMonitoria.VisibleIndex = 2;
            this.colRequerMonitoria.Width = 96;
            // 
            // colPontuacao
            // 
            this.colPontuacao.Caption = "Pontução";
            this.colPontuacao.FieldName = "Pontuacao";
            this.colPontuacao.Name = "colPontuacao";
            this.colPontuacao.Visible = true;
            this.colPontuacao.VisibleIndex = 1;
            this.colPontuacao.Width = 122;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            this.colDescricao.Width = 269;
            // 
            // txtPontucao
            // 
            this.txtPontucao.Location = new System.Drawing.Point(265, 51);
            this.txtPontucao.Name = "txtPontucao";
            this.txtPontucao.Properties.MaxLength = 3;
            this.txtPontucao.Size = new System.Drawing.Size(82, 20);
            this.txtPontucao.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(262, 32);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Pontuação";
            // 
            // lblApUnidade
            // 
            this.lblApUnidade.AutoSize = true;
            this.lblApUnidade.BackColor = System.Drawing.Color.Transparent;
            this.lblApUnidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApUnidade.Location = new System.Drawing.Point(14, 32);
            this.lblApUnidade.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblApUnidade.Name = "lblApUnidade";
            this.lblApUnidade.Size = new System.Drawing.Size(64, 13);
            this.lblApUnidade.TabIndex = 0;
            this.lblApUnidade.Text = "Descrição";
            // 
            // ckRequerMonitoria
            // 
            this.ckRequerMonitoria.Location = new System.Drawing.Point(368, 51);
            this.ckRequerMonitoria.Name = "ckRequerMonitoria";
            this.ckRequerMonitoria.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckRequerMonitoria.Properties.Appearance.Options.UseFont = true;
            this.ckRequerMonitoria.Properties.Caption = "Requer monitoria";
            this.ckRequerMonitoria.Size = new System.Drawing.Size(132, 20);
            this.ckRequerMonitoria.TabIndex = 4;
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // gvCategoriasEventos
            // 
            this.gvCategoriasEventos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colDescricao,
            this.colPontuacao,
            this.colRequerMonitoria});
            this.gvCategoriasEventos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvCategoriasEventos.GridControl = this.gcCategoriasEventos;
            this.gvCategoriasEventos.Name = "gvCategoriasEventos";
            this.gvCategoriasEventos.OptionsBehavior.Editable = false;
            this.gvCategoriasEventos.OptionsBehavior.ReadOnly = true;
            this.gvCategoriasEventos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCategoriasEventos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvCategoriasEventos.OptionsView.ShowAutoFilterRow = true;
            this.gvCategoriasEventos.OptionsView.ShowGroupPanel = false;
            this.gvCategoriasEventos.OptionsView.ShowViewCaption = true;
            this.gvCategoriasEventos.ViewCaption = "LISTA DE CATEGORIAS";
            this.gvCategoriasEventos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvCategoriasEventos_RowClick);
            // 
            // gcCategoriasEventos
            // 
            this.tlpPrincipal.SetColumnSpan(this.gcCategoriasEventos, 3);
            this.gcCategoriasEventos.DataSource = this.BSCategoriaEventosDTO;
            this.gcCategoriasEventos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCategoriasEventos.Location = new System.Drawing.Point(3, 134);
            this.gcCategoriasEventos.MainView = this.gvCategoriasEventos;
            this.gcCategoriasEventos.Name = "gcCategoriasEventos";
            this.gcCategoriasEventos.Size = new System.Drawing.Size(505, 372);
            this.gcCategoriasEventos.TabIndex = 4;
            this.gcCategoriasEventos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCategoriasEventos});
            // 
            // BSCategoriaEventosDTO
            // 
            this.BSCategoriaEventosDTO.DataSource = typeof(Rennerio.Classes.ADM_CategoriaEventosDTO);
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(17, 51);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Properties.MaxLength = 150;
            this.txtDescricao.Size = new System.Drawing.Size(242, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // cmsMenu
            // 
            this.cmsMenu.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cmsMenu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmExcluir});
            this.cmsMenu.Name = "cmsMenu";
            this.cmsMenu.ShowImageMargin = false;
            this.cmsMenu.Size = new System.Drawing.Size(98, 26);
            // 
            // btnLimparCategoria
            // 
            this.btnLimparCategoria.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimparCategoria.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnLimparCategoria.Appearance.Options.UseFont = true;
            this.btnLimparCategoria.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.Clear_16x16;
            this.btnLimparCategoria.Location = new System.Drawing.Point(190, 95);
            this.btnLimparCategoria.Name = "btnLimparCategoria";
            this.btnLimparCategoria.Size = new System.Drawing.Size(130, 30);
            this.btnLimparCategoria.TabIndex = 2;
            this.btnLimparCategoria.Text = "LIMPAR";
            this.btnLimparCategoria.Click += new System.EventHandler(this.btnLimparCategoria_Click);
            // 
            // btnSalvarCategoria
            // 
            this.btnSalvarCategoria.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvarCategoria.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSalvarCategoria.Appearance.Options.UseFont = true;
            this.btnSalvarCategoria.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.Apply_16x16;
            this.btnSalvarCategoria.Location = new System.Drawing.Point(20, 95);
            this.btnSalvarCategoria.Name = "btnSalvarCategoria";
            this.btnSalvarCategoria.Size = new System.Drawing.Size(130, 30);
            this.btnSalvarCategoria.TabIndex = 1;
            this.btnSalvarCategoria.Text = "SALVAR";
            this.btnSalvarCategoria.Click += new System.EventHandler(this.btnSalvarCategoria_Click);
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpPrincipal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(86)))), ((int)(((byte)(86)))));
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPrincipal.Controls.Add(this.btnExcluirCategoria, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimparCategoria, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvarCategoria, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcCategoriasEventos, 0, 2);
            this.tlpPrincipal.Controls.Add(this.gpcCategorias, 0, 0);
            this.tlpPrincipal.Location = new System.Drawing.Point(14, 12);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(511, 509);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluirCategoria
            // 
            this.btnExcluirCategoria.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluirCategoria.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnExcluirCategoria.Appearance.Options.UseFont = true;
            this.btnExcluirCategoria.Enabled = false;
            this.btnExcluirCategoria.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.Cancel_16x16;
            this.btnExcluirCategoria.Location = new System.Drawing.Point(360, 95);
            this.btnExcluirCategoria.Name = "btnExcluirCategoria";
            this.btnExcluirCategoria.Size = new System.Drawing.Size(130, 30);
            this.btnExcluirCategoria.TabIndex = 3;
            this.btnExcluirCategoria.Text = "EXCLUIR";
            this.btnExcluirCategoria.Click += new System.EventHandler(this.btnExcluirCategoria_Click);
            // 
            // gpcCategorias
            // 
            this.gpcCategorias.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcCategorias.AppearanceCaption.Options.UseFont = true;
            this.gpcCategorias.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcCategorias.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpPrincipal.SetColumnSpan(this.gpcCategorias, 3);
            this.gpcCategorias.Controls.Add(this.ckRequerMonitoria);
            this.gpcCategorias.Controls.Add(this.txtPontucao);
            this.gpcCategorias.Controls.Add(this.lblApUnidade);
            this.gpcCategorias.Controls.Add(this.label1);
            this.gpcCategorias.Controls.Add(this.txtDescricao);
            this.gpcCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcCategorias.Location = new System.Drawing.Point(3, 3);
            this.gpcCategorias.Name = "gpcCategorias";
            this.gpcCategorias.Size = new System.Drawing.Size(505, 84);
            this.gpcCategorias.TabIndex = 0;
            this.gpcCategorias.Text = "CATEGORIAS";
            // 
            // frmCategoriaEvento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(539, 533);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.DarkOrange;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCategoriaEvento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CATEGORIAS DOS EVENTOS";
            this.Load += new System.EventHandler(this.frmCategoriaEvento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPontucao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckRequerMonitoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCategoriasEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCategoriasEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCategoriaEventosDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            this.cmsMenu.ResumeLayout(false);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcCategorias)).EndInit();
            this.gpcCategorias.ResumeLayout(false);
            this.gpcCategorias.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

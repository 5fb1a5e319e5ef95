/*
 * A form for creating, editing and deleting user profiles, each holding a description, a set of
 * blocked action types and a flag for blocking sensitive data. On load, the business object is
 * asked for every profile, and the list reaches the grid through the binding source.
 * Double-clicking a row copies it into the edit fields through the Perfil setter. Save and delete
 * read the fields back through the Perfil getter and send the result to the business object, after
 * a permission check on the "PERFIL" screen. The hidden _codigoperfil links the loaded row to
 * those later calls, and exceptions are shown and then logged.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Administrador.Cadastros;
using Rennerio.View.Administrador.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Administrador.Cadastros
{
    public class frmPerfil : Form, IPerfilView
    {
        /// <summary>
        /// Business object that handles permission checks, saving, deleting, loading and error
        /// logging for this form; it is given the form itself when built.
        /// </summary>
        private PerfilNegocios _negocios;
        private GridView gvPerfil;
        private DevExpress.XtraGrid.GridControl gcPerfil;
        private TableLayoutPanel tlpPrincipal;
        private SimpleButton btnLimpar;
        private SimpleButton btnSalvar;
        private PanelControl pnlPrincipal;
        private TextEdit txtDescricao;
        private LabelControl lblDescricao;
        /// <summary>
        /// Its design-time DataSource is the DTO type, which gives the grid its column schema until
        /// ListaPerfils assigns a real list.
        /// </summary>
        private BindingSource BSPerfilDoUsuarioDTO;
        private SimpleButton btnExcluir;
        private LabelControl lblBloqueioAcionamento;
        private CheckedComboBoxEdit ccbBloqueioAcionamento;
        private CheckEdit ckVisualizaDocumentos;
        private GridColumn colCodigo;
        private GridColumn colDescricao;
        private GridColumn colDataCadastro;
        private GridColumn colBloquearTipoAcionamento;
        private GridColumn colBloqueiaVisualizarDocumentos;
        private IContainer components = null;

        /// <summary>
        /// Holds the code of the profile being edited; it stays 0 until a grid row is loaded, and
        /// it goes back to 0 when the form is cleared.
        /// </summary>
        private int _codigoperfil { get; set; }
        /// <summary>
        /// The getter builds a new DTO from the controls on every read, and the setter pushes a DTO
        /// into them; Codigo survives the round trip only through _codigoperfil, and DataCadastro
        /// is not copied in either direction.
        /// </summary>
        public ADM_PerfilUsuarioDTO Perfil
        {
            get
            {
                ADM_PerfilUsuarioDTO p = new ADM_PerfilUsuarioDTO();
                p.Codigo = _codigoperfil;
                p.Descricao = txtDescricao.Text.Trim();
                // With multi-select on, the checked items come back as one string, which is stored
                // as is; null means nothing was chosen.
                p.BloquearTipoAcionamento = ccbBloqueioAcionamento.EditValue != null ? (string)ccbBloqueioAcionamento.EditValue : null;
                p.BloqueiaVisualizarDocumentos = ckVisualizaDocumentos.Checked;
                return p;
            }
            set
            {
                // A null profile clears the form, the same as pressing LIMPAR.
                if (value == null) value = new ADM_PerfilUsuarioDTO();
                _codigoperfil = value.Codigo;
                txtDescricao.Text = value.Descricao;
                ccbBloqueioAcionamento.EditValue = value.BloquearTipoAcionamento;
                // The checked items are only redrawn to match the new string after this refresh.
                ccbBloqueioAcionamento.RefreshEditValue();
                ckVisualizaDocumentos.Checked = value.BloqueiaVisualizarDocumentos;
                // A code above zero marks a saved profile, so saving it updates that profile
                // instead of creating a new one.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
            }
        }
        /// <summary>
        /// Write-only, so the grid's contents can be replaced but never read back through this
        /// property.
        /// </summary>
        public List<ADM_PerfilUsuarioDTO> ListaPerfils
        {
            set
            {
                // Clearing the binding source before rebinding it keeps the old rows from staying
                // visible after the new list is set.
                BSPerfilDoUsuarioDTO.Clear();
                BSPerfilDoUsuarioDTO.DataSource = value;
            }
        }
        public frmPerfil()
        {
            InitializeComponent();
            // Perfil and ListaPerfils read and write controls, so the business object gets the
            // form only after InitializeComponent has built them.
            _negocios = new PerfilNegocios(this);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // The permission check comes first, so a user without it is never told that the
                // description is missing.
                if (_negocios.PermiteGravarTela("PERFIL"))
                {
                    // The check uses the trimmed text, the same text the Perfil getter saves,
                    // so a description of only spaces does not pass.
                    if (!(txtDescricao.Text.Trim().Length > 0))
                    {
                        XtraMessageBox.Show("NÃO É POSSIVEL SALVAR DEVIDO A NÃO CONTER DESCRIÇÃO", "ATENÇÃO");
                        return;
                    }
                    // The saved object is a fresh copy built by the Perfil getter; with nothing
                    // loaded its Codigo is 0, and with a row loaded it is that row's code.
                    if (_negocios.GravarPerfilDoUsuario(Perfil))
                    {
                        // A successful save resets the form to a blank new profile.
                        Perfil = new ADM_PerfilUsuarioDTO();
                        XtraMessageBox.Show("PERFIL SALVO COM SUCESSO.", "SUCESSO");
                    }
                    else XtraMessageBox.Show("OCORREU UM ERRO DURANTE O PROCESSO.", "ERRO");
                }
                else XtraMessageBox.Show("O USUÁRIO NÃO TEM PERMISSÃO PARA EDITAR OU CADASTRAR UM NOVO.", "ATENÇÃO");

            }
            catch (Exception ex)
            {
                // The message is shown first and the error logged after, with the form's type name
                // and empty strings for the two other text arguments.
                XtraMessageBox.Show(this, ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // This goes through the same setter as a null profile, so the code returns to 0 and
            // the button caption to SALVAR.
            Perfil = new ADM_PerfilUsuarioDTO();
        }
        private void gvPerfil_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles belong to rows that are not data rows, such as the auto filter row,
            // so they carry no profile.
            if (e.RowHandle < 0) return;

            // Only left-button double-clicks load a profile; single clicks just move the focus,
            // since the grid is read-only and opens no editor.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                // The grid's row object is passed in directly, so edits are read back into a new
                // object by the Perfil getter, not into this row.
                Perfil = (ADM_PerfilUsuarioDTO)gvPerfil.GetFocusedRow();
            }
        }
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // Deleting needs its own permission, separate from the one saving checks, and has
                // no check on the description.
                if (!_negocios.PermiteExcluirTela("PERFIL"))
                {
                    XtraMessageBox.Show("O USUÁRIO NÃO TEM PERMISSÃO PARA EXCLUIR.", "ATENÇÃO");
                    return;
                }
                // Deletes the profile that is loaded in the form, so if nothing was loaded the
                // code passed is 0.
                if (_negocios.ExcluirPerfilDoUsuario(Perfil))
                    XtraMessageBox.Show("PERFIL EXCLUIDO COM SUCESSO.", "SUCESSO");
                else XtraMessageBox.Show("OCORREU UM ERRO DURANTE O PROCESSO.", "ERRO");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private void frmPerfil_Load(object sender, EventArgs e)
        {
            // The business layer is expected to fill the grid through ListaPerfils.
            _negocios.RetornaTodosPerfils();
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns the binding source, which was created with it, so disposing the
            // container also releases the binding source.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a four-column table whose first three columns hold the edit panel over the three
        /// buttons, with the grid spanning both rows of the last column. The grid shows
        /// description, blocked types and the document flag, and keeps Codigo and DataCadastro
        /// bound but hidden. The description is upper-cased and limited to 250 characters. Each
        /// combo item uses its text as its value. The BeginInit/EndInit and Suspend/ResumeLayout
        /// pairs hold back processing until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPerfil));
            gvPerfil = new GridView();
            gcPerfil = new DevExpress.XtraGrid.GridControl();
            BSPerfilDoUsuarioDTO = new BindingSource(components);
            txtDescricao = new TextEdit();
            btnLimpar = new SimpleButton();
            btnSalvar = new SimpleButton();
            pnlPrincipal = new PanelControl();
            ckVisualizaDocumentos = new CheckEdit();
            lblBloqueioAcionamento = new LabelControl();
            ccbBloqueioAcionamento = new CheckedComboBoxEdit();
            lblDescricao = new LabelControl();
            tlpPrincipal = new TableLayoutPanel();
            btnExcluir = new SimpleButton();
            colCodigo = new GridColumn();
            colDescricao = new GridColumn();
            colDataCadastro = new GridColumn();
            colBloquearTipoAcionamento = new GridColumn();
            colBloqueiaVisualizarDocumentos = new GridColumn();
            ((ISupportInitialize)gvPerfil).BeginInit();
            ((ISupportInitialize)gcPerfil).BeginInit();
            ((ISupportInitialize)BSPerfilDoUsuarioDTO).BeginInit();
            ((ISupportInitialize)txtDescricao.Properties).BeginInit();
            ((ISupportInitialize)pnlPrincipal).BeginInit();
            pnlPrincipal.SuspendLayout();
            ((ISupportInitialize)ckVisualizaDocumentos.Properties).BeginInit();
            ((ISupportInitialize)ccbBloqueioAcionamento.Properties).BeginInit();
            tlpPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvPerfil
            // 
            gvPerfil.Columns.AddRange(new GridColumn[] { colCodigo, colDescricao, colDataCadastro, colBloquearTipoAcionamento, colBloqueiaVisualizarDocumentos });
            gvPerfil.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gvPerfil.GridControl = gcPerfil;
            gvPerfil.Name = "gvPerfil";
            gvPerfil.OptionsBehavior.Editable = false;
            gvPerfil.OptionsBehavior.ReadOnly = true;
            gvPerfil.OptionsDetail.EnableMasterViewMode = false;
            gvPerfil.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvPerfil.OptionsSelection.EnableAppearanceHideSelection = false;
            gvPerfil.OptionsView.ColumnAutoWidth = false;
            gvPerfil.OptionsView.ShowAutoFilterRow = true;
            gvPerfil.OptionsView.ShowGroupPanel = false;
            gvPerfil.OptionsView.ShowViewCaption = true;
            gvPerfil.ViewCaption = "LISTA DE PERFIS";
            gvPerfil.RowClick += new RowClickEventHandler(gvPerfil_RowClick);
            // 
            // gcPerfil
            // 
            gcPerfil.AccessibleName = "";
            gcPerfil.DataSource = BSPerfilDoUsuarioDTO;
            gcPerfil.Dock = DockStyle.Fill;
            gcPerfil.Location = new Point(402, 3);
            gcPerfil.MainView = gvPerfil;
            gcPerfil.Name = "gcPerfil";
            tlpPrincipal.SetRowSpan(gcPerfil, 2);
            gcPerfil.Size = new Size(395, 207);
            gcPerfil.TabIndex = 4;
            gcPerfil.ViewCollection.AddRange(new BaseView[] { gvPerfil });
            // 
            // BSPerfilDoUsuarioDTO
            // 
            BSPerfilDoUsuarioDTO.DataSource = typeof(ADM_PerfilUsuarioDTO);
            // 
            // txtDescricao
            // 
            txtDescricao.Location = new Point(84, 36);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Properties.CharacterCasing = CharacterCasing.Upper;
            txtDescricao.Properties.MaxLength = 250;
            txtDescricao.Size = new Size(213, 20);
            txtDescricao.TabIndex = 1;
            // 
            // btnLimpar
            // 
            btnLimpar.AllowFocus = false;
            btnLimpar.Anchor = AnchorStyles.None;
            btnLimpar.Appearance.BackColor = Color.FromArgb(255, 255, 192);
            btnLimpar.Appearance.Options.UseBackColor = true;
            btnLimpar.ImageOptions.Image = Properties.Resources.clear_16x16;
            btnLimpar.Location = new Point(152, 176);
            btnLimpar.Name = "btnLimpar";
            btnLimpar.Size = new Size(94, 30);
            btnLimpar.TabIndex = 2;
            btnLimpar.Text = "LIMPAR";
            btnLimpar.Click += new EventHandler(btnLimpar_Click);
            // 
            // btnSalvar
            // 
            btnSalvar.AllowFocus = false;
            btnSalvar.Anchor = AnchorStyles.None;
            btnSalvar.Appearance.BackColor = Color.FromArgb(192, 255, 192);
            btnSalvar.Appearance.Options.UseBackColor = true;
            btnSalvar.ImageOptions.Image = Properties.Resources.apply_16x16;
            btnSalvar.Location = new Point(19, 176);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(94, 30);
            btnSalvar.TabIndex = 1;
            btnSalvar.Text = "SALVAR";
            btnSalvar.Click += new EventHandler(btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            tlpPrincipal.SetColumnSpan(pnlPrincipal, 3);
            pnlPrincipal.Controls.Add(ckVisualizaDocumentos);
            pnlPrincipal.Controls.Add(lblBloqueioAcionamento);
            pnlPrincipal.Controls.Add(ccbBloqueioAcionamento);
            pnlPrincipal.Controls.Add(txtDescricao);
            pnlPrincipal.Controls.Add(lblDescricao);
            pnlPrincipal.Dock = DockStyle.Fill;
            pnlPrincipal.Location = new Point(3, 3);
            pnlPrincipal.Name = "pnlPrincipal";
            pnlPrincipal.Size = new Size(393, 164);
            pnlPrincipal.TabIndex = 0;
            // 
            // ckVisualizaDocumentos
            // 
            ckVisualizaDocumentos.Location = new Point(57, 122);
            ckVisualizaDocumentos.Name = "ckVisualizaDocumentos";
            ckVisualizaDocumentos.Properties.Caption = "Bloquear Visualização Dados Sensiveis (RG ,CPF ...)";
            ckVisualizaDocumentos.Size = new Size(273, 20);
            ckVisualizaDocumentos.TabIndex = 4;
            // 
            // lblBloqueioAcionamento
            // 
            lblBloqueioAcionamento.Location = new Point(84, 62);
            lblBloqueioAcionamento.Name = "lblBloqueioAcionamento";
            lblBloqueioAcionamento.Size = new Size(142, 13);
            lblBloqueioAcionamento.TabIndex = 3;
            lblBloqueioAcionamento.Text = "Bloquear tipo de acionamento";
            // 
            // ccbBloqueioAcionamento
            // 
            ccbBloqueioAcionamento.EditValue = "";
            ccbBloqueioAcionamento.Location = new Point(84, 81);
            ccbBloqueioAcionamento.Name = "ccbBloqueioAcionamento";
            ccbBloqueioAcionamento.Properties.AllowMultiSelect = true;
            ccbBloqueioAcionamento.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            ccbBloqueioAcionamento.Properties.Items.AddRange(new CheckedListBoxItem[] {
                new CheckedListBoxItem("PORTÃO PEDESTRE", "PORTÃO PEDESTRE"),
                new CheckedListBoxItem("ARMARIO", "ARMARIO"),
                new CheckedListBoxItem("EXAUSTOR", "EXAUSTOR"),
                new CheckedListBoxItem("OUTROS", "OUTROS"),
                new CheckedListBoxItem("PORTÃO VEICULO", "PORTÃO VEICULO")});
            ccbBloqueioAcionamento.Properties.NullText = "Selecione os tipos desejados";
            ccbBloqueioAcionamento.Size = new Size(213, 20);
            ccbBloqueioAcionamento.TabIndex = 2;
            ccbBloqueioAcionamento.ToolTip = "Marque os tipos desejados para que não apareçam na tela de atendimento";
            // 
            // lblDescricao
            // 
            lblDescricao.Location = new Point(84, 17);
            lblDescricao.Name = "lblDescricao";
            lblDescricao.Size = new Size(46, 13);
            lblDescricao.TabIndex = 0;
            lblDescricao.Text = "Descrição";
            // 
            // tlpPrincipal
            // 
            tlpPrincipal.BackgroundImage = Properties.Resources.BackGroundCinza1920x1080;
            tlpPrincipal.BackgroundImageLayout = ImageLayout.Stretch;
            tlpPrincipal.ColumnCount = 4;
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66333F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66333F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66333F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.01001F));
            tlpPrincipal.Controls.Add(pnlPrincipal, 0, 0);
            tlpPrincipal.Controls.Add(gcPerfil, 3, 0);
            tlpPrincipal.Controls.Add(btnSalvar, 0, 1);
            tlpPrincipal.Controls.Add(btnExcluir, 2, 1);
            tlpPrincipal.Controls.Add(btnLimpar, 1, 1);
            tlpPrincipal.Dock = DockStyle.Fill;
            tlpPrincipal.Location = new Point(0, 0);
            tlpPrincipal.Name = "tlpPrincipal";
            tlpPrincipal.RowCount = 2;
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 80F));
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tlpPrincipal.Size = new Size(800, 213);
            tlpPrincipal.TabIndex = 3;
            // 
            // btnExcluir
            // 
            btnExcluir.AllowFocus = false;
            btnExcluir.Anchor = AnchorStyles.None;
            btnExcluir.Appearance.BackColor = Color.FromArgb(255, 192, 192);
            btnExcluir.Appearance.Options.UseBackColor = true;
            btnExcluir.ImageOptions.Image = Properties.Resources.cancel_16x16;
            btnExcluir.Location = new Point(285, 179);
            btnExcluir.Name = "btnExcluir";
            btnExcluir.Size = new Size(94, 25);
            btnExcluir.TabIndex = 5;
            btnExcluir.Text = "EXCLUIR";
            btnExcluir.Click += new EventHandler(btnExcluir_Click);
            // 
            // colCodigo
            // 
            colCodigo.FieldName = "Codigo";
            colCodigo.Name = "colCodigo";
            // 
            // colDescricao
            // 
            colDescricao.FieldName = "Descricao";
            colDescricao.Name = "colDescricao";
            colDescricao.Visible = true;
            colDescricao.VisibleIndex = 0;
            // 
            // colDataCadastro
            // 
            colDataCadastro.FieldName = "DataCadastro";
            colDataCadastro.Name = "colDataCadastro";
            // 
            // colBloquearTipoAcionamento
            // 
            colBloquearTipoAcionamento.FieldName = "BloquearTipoAcionamento";
            colBloquearTipoAcionamento.Name = "colBloquearTipoAcionamento";
            colBloquearTipoAcionamento.Visible = true;
            colBloquearTipoAcionamento.VisibleIndex = 1;
            // 
            // colBloqueiaVisualizarDocumentos
            // 
            colBloqueiaVisualizarDocumentos.FieldName = "BloqueiaVisualizarDocumentos";
            colBloqueiaVisualizarDocumentos.Name = "colBloqueiaVisualizarDocumentos";
            colBloqueiaVisualizarDocumentos.Visible = true;
            colBloqueiaVisualizarDocumentos.VisibleIndex = 2;
            // 
            // frmPerfil
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 213);
            this.Controls.Add(tlpPrincipal);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPerfil";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PERFIL";
            this.Load += new EventHandler(frmPerfil_Load);
            ((ISupportInitialize)gvPerfil).EndInit();
            ((ISupportInitialize)gcPerfil).EndInit();
            ((ISupportInitialize)BSPerfilDoUsuarioDTO).EndInit();
            ((ISupportInitialize)txtDescricao.Properties).EndInit();
            ((ISupportInitialize)pnlPrincipal).EndInit();
            pnlPrincipal.ResumeLayout(false);
            pnlPrincipal.PerformLayout();
            ((ISupportInitialize)ckVisualizaDocumentos.Properties).EndInit();
            ((ISupportInitialize)ccbBloqueioAcionamento.Properties).EndInit();
            tlpPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Shows one booking's guests in a read-only grid and lets staff record whether a guest came. The
 * Load handler fills the grid for the client and booking given to the constructor. A left
 * double-click on a data row puts that guest into the Convidado property, whose setter fills the
 * side fields and turns saving on or off. Saving reads Convidado back, which copies the checkbox
 * into Presente, and passes it to ReservasNegocios with the client, booking, event and unit codes.
 * _convidado holds the selected guest and is shared by the grid handler, the property and the save
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.Classes;
using Rennerio.Negocios.Base;
using static Rennerio.WindowsForms.V2.Properties.Resources;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    /// <summary>
    /// Guest list for one amenity booking; staff pick a guest by double-click, tick attendance and
    /// save it through ReservasNegocios.
    /// </summary>
    public class frmConvidados : Form, IReservasView
    {
        /// <summary>
        /// CodigoCliente and CodigoReserva choose which guests are loaded. With CodigoEvento and
        /// Unidade, they are passed unchanged on every save.
        /// </summary>
        public int CodigoCliente { get; set; }

        public int CodigoReserva { get; set; }

        public int CodigoEvento { get; set; }

        public string Unidade { get; set; }

        private ReservasNegocios _negocios;

        /// <summary>
        /// Null until a row is double-clicked, and null again after a successful save. Once a row
        /// is chosen, it is the very item the grid's list holds, not a copy.
        /// </summary>
        private APT_ConvidadoReservaDTO _convidado;

        private GridView gvConvidado;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoReserva;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colSobrenome;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefone;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colDataAprovacao;
        private DevExpress.XtraGrid.Columns.GridColumn colAprovado;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoChave;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoUsuarioAprovou;
        private DevExpress.XtraGrid.Columns.GridColumn colDesaprovado;
        private DevExpress.XtraGrid.Columns.GridColumn colPresente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraGrid.GridControl gcConvidado;
        private BindingSource BSConvidadoDTO;
        private TableLayoutPanel tlpPrincipal;
        private SimpleButton btnSalvar;
        private PanelControl pnlPrincipal;
        private TextEdit txtSobrenome;
        private CheckEdit ckCompareceu;
        private LabelControl lblSobrenome;
        private LabelControl lblNome;
        private TextEdit txtNome;
        private TextEdit txtConvidadoPor;
        private LabelControl labelControl1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// pCodigo is stored as CodigoEvento. Data is not fetched here; the grid is filled only
        /// when the form loads.
        /// </summary>
        public frmConvidados(int pCodigoCliente, int pCodigoReserva, int pCodigo, string pUnidade)
        {
            InitializeComponent();
            CodigoCliente = pCodigoCliente;
            CodigoReserva = pCodigoReserva;
            // The business object takes this form as its view, so it must exist before the
            // Convidado setter runs, since that setter calls it.
            _negocios = new ReservasNegocios(this);
            Unidade = pUnidade;
            CodigoEvento = pCodigo;
        }

        /// <summary>
        /// The getter always pulls the checkbox into Presente, so whatever is saved carries the
        /// attendance state shown on screen.
        /// </summary>
        public APT_ConvidadoReservaDTO Convidado
        {
            get
            {
                // Returns a blank guest instead of null when nothing is selected.
                if (_convidado == null)
                    _convidado = new APT_ConvidadoReservaDTO();

                _convidado.Presente = ckCompareceu.Checked;

                return _convidado;
            }
            set
            {
                _convidado = value;

                // _convidado keeps the null, so the getter later builds a fresh blank guest. This
                // local blank object only serves to clear the fields.
                if (value == null)
                    value = new APT_ConvidadoReservaDTO();

                txtNome.Text = value.Nome;
                txtSobrenome.Text = value.Sobrenome;

                // The "invited by" box shows the user held in CodigoUsuarioAprovou, blank when no
                // user is found.
                var usuario = _negocios.RetornaUsuario(value.CodigoUsuarioAprovou);
                if (usuario == null)
                {
                    txtConvidadoPor.Text = "";
                }
                else
                {
                    txtConvidadoPor.Text = usuario.Nome;
                }
                // The setter never changes ckCompareceu.Enabled, so after a save clears the form,
                // the checkbox keeps the enabled state from the last double-click.
                ckCompareceu.Checked = value.Presente;
                // Saving is only enabled for a guest that has a stored code; a blank guest (code
                // 0) leaves it off.
                btnSalvar.Enabled = value.Codigo > 0;
            }
        }

        /// <summary>
        /// Required by IReservasView; this window does not show bookings, so the value is ignored.
        /// </summary>
        public List<APT_ReservaAreaComumDTO> ListaReservas { set { } }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // The old attendance is saved first because reading Convidado below writes the
            // checkbox into the same object the grid holds. On failure it is restored, so that
            // object keeps its earlier value and does not show an attendance that was never
            // stored.
            var presenteAnterior = _convidado?.Presente ?? false;
            bool salvo;
            try
            {
                // Convidado is read through its getter here, so the object sent carries Presente
                // equal to the checkbox.
                salvo = _negocios.AtualizarConvidado(CodigoCliente, CodigoReserva, Convidado, CodigoEvento, Unidade);
            }
            catch (Exception)
            {
                // AtualizarConvidado reports a failure by logging and rethrowing it.
                salvo = false;
            }
            if (salvo)
            {
                // Clearing the guest empties the fields and disables the save button, so the same
                // guest is not saved twice by accident.
                Convidado = null;
                XtraMessageBox.Show("Salvo com sucesso", "Sucesso");
            }
            else
            {
                if (_convidado != null)
                    _convidado.Presente = presenteAnterior;
                XtraMessageBox.Show("Erro ao salvar", "Atenção");
            }
        }

        /// <summary>
        /// The grid is filled once on load for the client and booking given to the constructor; it
        /// is not reloaded after a save.
        /// </summary>
        private void frmConvidados_Load(object sender, EventArgs e)
        {
            BSConvidadoDTO.DataSource = _negocios.RetornaListaConvidadoPorClienteCodigoReserva(CodigoCliente, CodigoReserva);
            // The detail boxes only display data. Their values come from the grid through the
            // Convidado setter, never from typing.
            txtConvidadoPor.Enabled = false;
            txtNome.Enabled = false;
            txtSobrenome.Enabled = false;
            // Saving stays off until a double-click selects a guest.
            btnSalvar.Enabled = false;
        }

        private void gvConvidado_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles are special rows such as the auto-filter row, which have no
                // guest behind them.
                if (e.RowHandle >= 0)
                {
                    // GetRow returns the bound list item, so this is the object later edited and
                    // saved.
                    var model = (APT_ConvidadoReservaDTO)gvConvidado.GetRow(e.RowHandle);

                    // A single click only moves the grid's focus; the detail side changes only on
                    // a left double-click.
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        Convidado = model;
                        // A guest already marked present is shown but locked, so attendance can be
                        // set but not undone here. This overrides the button state the setter
                        // chose.
                        if(model.Presente)
                        {
                            // The checkbox is locked as well, because the getter copies its state
                            // into Presente on save.
                            ckCompareceu.Enabled = false;
                            btnSalvar.Enabled = false;
                        } 
                        else
                        {
                            // Both are turned back on explicitly, or the locked state left by a
                            // guest chosen earlier who was already present would carry over.
                            ckCompareceu.Enabled = true;
                            btnSalvar.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                // Errors are both shown to the user and written to the error log.
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// The components container owns BSConvidadoDTO. The controls in Controls are disposed by
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a four-column table: the detail panel spans the first three columns, the save
        /// button sits in the fixed 40-pixel bottom row, and the grid fills the last column across
        /// both rows. Only Nome, Sobrenome, Telefone and Presente are visible columns. The grid is
        /// read-only with an auto-filter row, and the RowClick, Click and Load handlers are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConvidados));
            gvConvidado = new GridView();
            colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoReserva = new DevExpress.XtraGrid.Columns.GridColumn();
            colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            colSobrenome = new DevExpress.XtraGrid.Columns.GridColumn();
            colTelefone = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            colDataAprovacao = new DevExpress.XtraGrid.Columns.GridColumn();
            colAprovado = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoChave = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoUsuarioAprovou = new DevExpress.XtraGrid.Columns.GridColumn();
            colDesaprovado = new DevExpress.XtraGrid.Columns.GridColumn();
            colPresente = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            gcConvidado = new DevExpress.XtraGrid.GridControl();
            BSConvidadoDTO = new BindingSource(components);
            tlpPrincipal = new TableLayoutPanel();
            pnlPrincipal = new PanelControl();
            txtConvidadoPor = new TextEdit();
            labelControl1 = new LabelControl();
            txtSobrenome = new TextEdit();
            ckCompareceu = new CheckEdit();
            lblSobrenome = new LabelControl();
            lblNome = new LabelControl();
            txtNome = new TextEdit();
            btnSalvar = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gvConvidado).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcConvidado).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BSConvidadoDTO).BeginInit();
            tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlPrincipal).BeginInit();
            pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtConvidadoPor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSobrenome.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ckCompareceu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNome.Properties).BeginInit();
            SuspendLayout();
            // 
            // gvConvidado
            // 
            gvConvidado.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colCodigo,
                colCodigoCliente,
                colCodigoReserva,
                colNome,
                colSobrenome,
                colTelefone,
                colEmail,
                colDataCadastro,
                colDataAprovacao,
                colAprovado,
                colCodigoChave,
                colCodigoUsuarioAprovou,
                colDesaprovado,
                colPresente,
                colCodigoImagem});
            gvConvidado.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gvConvidado.GridControl = gcConvidado;
            gvConvidado.Name = "gvConvidado";
            gvConvidado.OptionsBehavior.Editable = false;
            gvConvidado.OptionsBehavior.ReadOnly = true;
            gvConvidado.OptionsDetail.EnableMasterViewMode = false;
            gvConvidado.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvConvidado.OptionsSelection.EnableAppearanceFocusedRow = false;
            gvConvidado.OptionsSelection.EnableAppearanceHideSelection = false;
            gvConvidado.OptionsView.ColumnAutoWidth = false;
            gvConvidado.OptionsView.ShowAutoFilterRow = true;
            gvConvidado.OptionsView.ShowGroupPanel = false;
            gvConvidado.OptionsView.ShowViewCaption = true;
            gvConvidado.ViewCaption = "LISTA DE CONVIDADOS";
            gvConvidado.RowClick += new RowClickEventHandler(gvConvidado_RowClick);
            // 
            // colCodigo
            // 
            colCodigo.FieldName = "Codigo";
            colCodigo.Name = "colCodigo";
            // 
            // colCodigoCliente
            // 
            colCodigoCliente.FieldName = "CodigoCliente";
            colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colCodigoReserva
            // 
            colCodigoReserva.FieldName = "CodigoReserva";
            colCodigoReserva.Name = "colCodigoReserva";
            // 
            // colNome
            // 
            colNome.FieldName = "Nome";
            colNome.Name = "colNome";
            colNome.Visible = true;
            colNome.VisibleIndex = 0;
            // 
            // colSobrenome
            // 
            colSobrenome.FieldName = "Sobrenome";
            colSobrenome.Name = "colSobrenome";
            colSobrenome.Visible = true;
            colSobrenome.VisibleIndex = 1;
            // 
            // colTelefone
            // 
            colTelefone.FieldName = "Telefone";
            colTelefone.Name = "colTelefone";
            colTelefone.Visible = true;
            colTelefone.VisibleIndex = 2;
            // 
            // colEmail
            // 
            colEmail.FieldName = "Email";
            colEmail.Name = "colEmail";
            // 
            // colDataCadastro
            // 
            colDataCadastro.FieldName = "DataCadastro";
            colDataCadastro.Name = "colDataCadastro";
            // 
            // colDataAprovacao
            // 
            colDataAprovacao.FieldName = "DataAprovacao";
            colDataAprovacao.Name = "colDataAprovacao";
            // 
            // colAprovado
            // 
            colAprovado.FieldName = "Aprovado";
            colAprovado.Name = "colAprovado";
            // 
            // colCodigoChave
            // 
            colCodigoChave.FieldName = "CodigoChave";
            colCodigoChave.Name = "colCodigoChave";
            // 
            // colCodigoUsuarioAprovou
            // 
            colCodigoUsuarioAprovou.FieldName = "CodigoUsuarioAprovou";
            colCodigoUsuarioAprovou.Name = "colCodigoUsuarioAprovou";
            // 
            // colDesaprovado
            // 
            colDesaprovado.FieldName = "Desaprovado";
            colDesaprovado.Name = "colDesaprovado";
            // 
            // colPresente
            // 
            colPresente.FieldName = "Presente";
            colPresente.Name = "colPresente";
            colPresente.Visible = true;
            colPresente.VisibleIndex = 3;
            // 
            // colCodigoImagem
            // 
            colCodigoImagem.FieldName = "CodigoImagem";
            colCodigoImagem.Name = "colCodigoImagem";
            // 
            // gcConvidado
            // 
            gcConvidado.DataSource = BSConvidadoDTO;
            gcConvidado.Dock = DockStyle.Fill;
            gcConvidado.Location = new System.Drawing.Point(282, 3);
            gcConvidado.MainView = gvConvidado;
            gcConvidado.Name = "gcConvidado";
            tlpPrincipal.SetRowSpan(gcConvidado, 2);
            gcConvidado.Size = new System.Drawing.Size(371, 364);
            gcConvidado.TabIndex = 4;
            gcConvidado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gvConvidado});
            // 
            // BSConvidadoDTO
            // 
            BSConvidadoDTO.DataSource = typeof(APT_ConvidadoReservaDTO);
            // 
            // tlpPrincipal
            // 
            tlpPrincipal.BackgroundImage = BackGroundCinza1920x1080;
            tlpPrincipal.BackgroundImageLayout = ImageLayout.Stretch;
            tlpPrincipal.ColumnCount = 4;
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66333F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66333F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.45122F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 57.31707F));
            tlpPrincipal.Controls.Add(pnlPrincipal, 0, 0);
            tlpPrincipal.Controls.Add(gcConvidado, 3, 0);
            tlpPrincipal.Controls.Add(btnSalvar, 1, 1);
            tlpPrincipal.Dock = DockStyle.Fill;
            tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            tlpPrincipal.Name = "tlpPrincipal";
            tlpPrincipal.RowCount = 2;
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tlpPrincipal.Size = new System.Drawing.Size(656, 370);
            tlpPrincipal.TabIndex = 1;
            // 
            // pnlPrincipal
            // 
            tlpPrincipal.SetColumnSpan(pnlPrincipal, 3);
            pnlPrincipal.Controls.Add(txtConvidadoPor);
            pnlPrincipal.Controls.Add(labelControl1);
            pnlPrincipal.Controls.Add(txtSobrenome);
            pnlPrincipal.Controls.Add(ckCompareceu);
            pnlPrincipal.Controls.Add(lblSobrenome);
            pnlPrincipal.Controls.Add(lblNome);
            pnlPrincipal.Controls.Add(txtNome);
            pnlPrincipal.Dock = DockStyle.Fill;
            pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            pnlPrincipal.Name = "pnlPrincipal";
            pnlPrincipal.Size = new System.Drawing.Size(273, 324);
            pnlPrincipal.TabIndex = 0;
            // 
            // txtConvidadoPor
            // 
            txtConvidadoPor.Location = new System.Drawing.Point(9, 160);
            txtConvidadoPor.Name = "txtConvidadoPor";
            txtConvidadoPor.Size = new System.Drawing.Size(259, 20);
            txtConvidadoPor.TabIndex = 15;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(9, 141);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(74, 13);
            labelControl1.TabIndex = 14;
            labelControl1.Text = "Convidado por:";
            // 
            // txtSobrenome
            // 
            txtSobrenome.Location = new System.Drawing.Point(9, 104);
            txtSobrenome.Name = "txtSobrenome";
            txtSobrenome.Size = new System.Drawing.Size(259, 20);
            txtSobrenome.TabIndex = 13;
            // 
            // ckCompareceu
            // 
            ckCompareceu.Location = new System.Drawing.Point(82, 231);
            ckCompareceu.Name = "ckCompareceu";
            ckCompareceu.Properties.Caption = "Compareceu";
            ckCompareceu.Size = new System.Drawing.Size(98, 20);
            ckCompareceu.TabIndex = 11;
            // 
            // lblSobrenome
            // 
            lblSobrenome.Location = new System.Drawing.Point(9, 85);
            lblSobrenome.Name = "lblSobrenome";
            lblSobrenome.Size = new System.Drawing.Size(58, 13);
            lblSobrenome.TabIndex = 6;
            lblSobrenome.Text = "Sobrenome:";
            // 
            // lblNome
            // 
            lblNome.Location = new System.Drawing.Point(9, 40);
            lblNome.Name = "lblNome";
            lblNome.Size = new System.Drawing.Size(31, 13);
            lblNome.TabIndex = 2;
            lblNome.Text = "Nome:";
            // 
            // txtNome
            // 
            txtNome.Location = new System.Drawing.Point(9, 59);
            txtNome.Name = "txtNome";
            txtNome.Size = new System.Drawing.Size(259, 20);
            txtNome.TabIndex = 3;
            // 
            // btnSalvar
            // 
            btnSalvar.AllowFocus = false;
            btnSalvar.Anchor = AnchorStyles.None;
            btnSalvar.ImageOptions.Image = apply_16x16;
            btnSalvar.Location = new System.Drawing.Point(117, 335);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new System.Drawing.Size(92, 30);
            btnSalvar.TabIndex = 1;
            btnSalvar.Text = "ATUALIZAR";
            btnSalvar.Click += new EventHandler(btnSalvar_Click);
            // 
            // frmConvidados
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(656, 370);
            Controls.Add(tlpPrincipal);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmConvidados";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "LISTA DE CONVIDADOS";
            Load += new EventHandler(frmConvidados_Load);
            ((System.ComponentModel.ISupportInitialize)gvConvidado).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConvidado).EndInit();
            ((System.ComponentModel.ISupportInitialize)BSConvidadoDTO).EndInit();
            tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlPrincipal).EndInit();
            pnlPrincipal.ResumeLayout(false);
            pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtConvidadoPor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSobrenome.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ckCompareceu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNome.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}

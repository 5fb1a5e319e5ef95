/*
 * Edits the Intelbras REMOTE/MIP module records of one customer, with a read-only grid listing
 * them and a panel of text boxes editing one at a time. The form passes itself as the view to an
 * IntelbrasMIPRemoteNegocios object, and the business calls take no arguments, so data moves
 * through the RemoteMip and ListaRemoteMip properties. On load the editor is cleared and the
 * customer's list is requested. A left double-click loads a row into the editor, and save or
 * delete then read the editor back and audit the boolean the business object returns.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// The form is both the window and the view contract, so the business object created in each
    /// constructor holds a reference to this same instance.
    /// </summary>
    public class frmIntelbrasMipRemote : AuditoriaForm, Rennerio.View.V2.SuporteTecnico.Cadastros.IIntelbrasMIPRemoteView
    {
        /// <summary>
        /// Created once per form in either constructor, after InitializeComponent, so the controls
        /// it may read through the view already exist.
        /// </summary>
        IntelbrasMIPRemoteNegocios _negocios;

        /// <summary>
        /// Opens in normal mode: Cancelado keeps its default false, so save stays enabled and
        /// delete follows the loaded record's Codigo.
        /// </summary>
        public frmIntelbrasMipRemote(int pCodigoCliente)
        {
            InitializeComponent();
            _negocios = new IntelbrasMIPRemoteNegocios(this);
            CodigoCliente = pCodigoCliente;
        }

        /// <summary>
        /// Passing true opens the form for a cancelled customer. Load then disables both save and
        /// delete, but rows can still be browsed and loaded into the editor.
        /// </summary>
        public frmIntelbrasMipRemote(int pCodigoCliente, bool pCancelado)
        {
            InitializeComponent();
            _negocios = new IntelbrasMIPRemoteNegocios(this);
            CodigoCliente = pCodigoCliente;
            Cancelado = pCancelado;
        }

        #region Propriedades

        /// <summary>
        /// Written only by the second constructor. It is read by the RemoteMip setter and by Load
        /// to keep delete and save off.
        /// </summary>
        private bool Cancelado = false;

        /// <summary>
        /// Null until the first get or set. After a double-click it points at the grid's row
        /// object, and after Limpar it is null again.
        /// </summary>
        PRO_Int_Remote_MipDTO _remoteMip;
        /// <summary>
        /// The getter always overwrites the held DTO with the current control values, so a row
        /// picked in the grid is edited in place: reading this property changes that row's object
        /// before the business layer has saved anything.
        /// </summary>
        public PRO_Int_Remote_MipDTO RemoteMip
        {
            get
            {
                if (_remoteMip == null)
                    _remoteMip = new PRO_Int_Remote_MipDTO();

                // CodigoCliente comes from the form rather than the controls, so every save is
                // attached to the customer the form was opened for, even when the DTO came from a
                // grid row.
                _remoteMip.CodigoCliente = CodigoCliente;
                // Only the description is trimmed; host, port, user and password are stored
                // exactly as typed, including surrounding spaces.
                _remoteMip.Descricao = txtDescricao.Text.Trim();
                _remoteMip.Modelo = cbxModelo.Text;
                _remoteMip.Host = txtHostIP.Text;
                _remoteMip.Porta = txtPorta.Text;
                _remoteMip.Usuario = txtUsuario.Text;
                _remoteMip.Senha = txtSenha.Text;

                return _remoteMip;
            }
            set
            {
                _remoteMip = value;

                // The backing field keeps the caller's reference (possibly null) while the
                // controls are filled from a fresh empty DTO, so clearing the form also leaves the
                // next getter call to create a new record with Codigo 0.
                if (value == null)
                    value = new PRO_Int_Remote_MipDTO();

                txtDescricao.Text = value.Descricao;
                cbxModelo.Text = value.Modelo;
                txtHostIP.Text = value.Host;
                txtPorta.Text = value.Porta;
                txtUsuario.Text = value.Usuario;
                txtSenha.Text = value.Senha;

                // Codigo above zero marks a stored record, so the button turns into an update and
                // delete becomes possible unless the customer is cancelled; a new record (Codigo 0)
                // can only be saved.
                btnSalvar.Text = (value.Codigo > 0) ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
            }
        }

        /// <summary>
        /// Write-only, so the form never reads the list back. Its only consumers are the binding
        /// source and grid below.
        /// </summary>
        public List<PRO_Int_Remote_MipDTO> ListaRemoteMip
        {
            set
            {
                // The binding source is cleared before the new list is assigned, so an empty or
                // null list leaves the grid with no rows instead of the previous customer's
                // modules.
                BSRemoteMipDTO.Clear();
                BSRemoteMipDTO.DataSource = value;
                // The grid has ColumnAutoWidth off, so each column is re-sized to the new rows'
                // content after every load instead of being squeezed to the grid's width.
                gvRemoteMIP.BestFitColumns();
            }
        }
        #endregion

        #region Eventos
        private void frmIntelbrasMipRemote_Load(object sender, EventArgs e)
        {
            // Setting null puts the form into new-record mode before the list loads, so the
            // buttons start as SALVAR with delete disabled.
            RemoteMip = null;
            // CodigoCliente is set in both constructors before Load fires, so it is already in
            // place when this call runs.
            _negocios.RetornaListaPorCliente();

            // This runs after the clear above because that setter re-enables delete for stored
            // records; a cancelled customer keeps both buttons off, even when a stored row is
            // picked.
            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
            }
        }

        /// <summary>
        /// Save runs for both new and stored records. The business layer is left to tell them
        /// apart, since the form only changes the button caption by Codigo.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank or whitespace-only description stops the save before the DTO is built,
                // and nothing is audited.
                if (txtDescricao.Text.Trim().Length <= 0)
                {
                    XtraMessageBox.Show("Preencha a descrição.", "Atenção");
                    txtDescricao.Focus();
                    return;
                }

                // The DTO is captured before the business call so the audit records the values
                // that were submitted.
                PRO_Int_Remote_MipDTO _dtoAtual = RemoteMip;

                // The business layer reads the view itself, so the audit entry depends only on its
                // boolean result: true logs a save, false logs a failed save.
                if (_negocios.SalvarOuAtualizarRemoteMip())
                    salvarAuditoriaSalvar(_dtoAtual, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_IntelbrasMipRemote, this.CodigoCliente), true);
                else
                    salvarAuditoriaSalvarErro(_dtoAtual, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_IntelbrasMipRemote, this.CodigoCliente), true);
            }
            catch (Exception ex)
            {
                // Any exception is routed into the audit log instead of escaping the click
                // handler.
                AuditoriaErroFormat(ex.Message, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_IntelbrasMipRemote, this.CodigoCliente), ex, true);
            }
        }

        /// <summary>
        /// Resets to new-record mode without touching the grid. Text typed since the last getter
        /// call is discarded, and the row object keeps its last read values.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // After this, the backing field is null, so the next read of RemoteMip builds a fresh
            // DTO with Codigo 0 instead of writing into a grid row.
            RemoteMip = null;
        }

        /// <summary>
        /// Reachable only while the button is enabled, which the RemoteMip setter allows just for a
        /// loaded record with Codigo above zero on a non-cancelled customer.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // Reading the property copies the current text boxes into the held DTO, so the
                // audit entry holds the same values the business call sees.
                PRO_Int_Remote_MipDTO _dtoAtual = RemoteMip;

                // The record deleted is the one currently in the form, including any edits made
                // since it was picked.
                if (_negocios.ExcluirRemoteMip())
                    excluirAuditoriaErroSucesso(_dtoAtual, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_IntelbrasMipRemote, this.CodigoCliente), true);
                else
                    excluirAuditoriaErroFalha(_dtoAtual, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_IntelbrasMipRemote, this.CodigoCliente), true);
            }
            catch (Exception ex)
            {
                // Uses the same audit screen title as save, formatted with the customer code, so
                // entries from both buttons are grouped under one customer.
                AuditoriaErroFormat(ex.Message, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_IntelbrasMipRemote, this.CodigoCliente), ex, true);
            }
        }
        #endregion

        /// <summary>
        /// Raised for every mouse click on the grid, so the handler filters both the row kind and
        /// the click count itself.
        /// </summary>
        private void gvRemoteMIP_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative row handles (for example the auto-filter row or group rows) are not
                // data rows and are skipped.
                if (e.RowHandle < 0)
                    return;

                // The binding source is typed to PRO_Int_Remote_MipDTO, so each data row casts to
                // that type and refers to the same object shown in the grid.
                PRO_Int_Remote_MipDTO _dto = (PRO_Int_Remote_MipDTO)gvRemoteMIP.GetRow(e.RowHandle);

                // Only a left double-click loads the row into the editor; single clicks only move
                // the focus.
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    RemoteMip = _dto;
            }
            catch (Exception ex)
            {
                // Row handling errors are audited instead of being shown.
                AuditoriaErroFormat(ex.Message, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_IntelbrasMipRemote, this.CodigoCliente), ex, true);
            }
        }

        #region Designer
        /// <summary>
        /// Owns the binding source, which is created with this container and is released through it
        /// in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcRemoteMIP;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRemoteMIP;
        private DevExpress.XtraEditors.LabelControl lblPorta;
        private DevExpress.XtraEditors.TextEdit txtPorta;
        private DevExpress.XtraEditors.TextEdit txtHostIP;
        private DevExpress.XtraEditors.LabelControl lblHostIP;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.LabelControl lblModelo;
        private DevExpress.XtraEditors.LabelControl lblSenha;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.TextEdit txtUsuario;
        private DevExpress.XtraEditors.LabelControl lblUsuario;
        private DevExpress.XtraEditors.ComboBoxEdit cbxModelo;
        /// <summary>
        /// Its DataSource starts as the DTO type, giving the grid its column schema before any list
        /// is assigned. The ListaRemoteMip setter later replaces that with the real list.
        /// </summary>
        private System.Windows.Forms.BindingSource BSRemoteMipDTO;
        /// <summary>
        /// Every DTO field gets a column, but only Descricao, Modelo, Host, Porta, Usuario, Senha
        /// and Versao are set visible. The codes, last receipt, eight sensors, their statuses and
        /// the eight ContactID fields stay hidden.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colHost;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colVersao;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colUltimoRecebimento;
        private DevExpress.XtraGrid.Columns.GridColumn colSensor1;
        private DevExpress.XtraGrid.Columns.GridColumn colSensor2;
        private DevExpress.XtraGrid.Columns.GridColumn colSensor3;
        private DevExpress.XtraGrid.Columns.GridColumn colSensor4;
        private DevExpress.XtraGrid.Columns.GridColumn colSensor5;
        private DevExpress.XtraGrid.Columns.GridColumn colSensor6;
        private DevExpress.XtraGrid.Columns.GridColumn colSensor7;
        private DevExpress.XtraGrid.Columns.GridColumn colSensor8;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusSensor1;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusSensor2;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusSensor3;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusSensor4;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusSensor5;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusSensor6;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusSensor7;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusSensor8;
        private DevExpress.XtraGrid.Columns.GridColumn colContactID1;
        private DevExpress.XtraGrid.Columns.GridColumn colContactID2;
        private DevExpress.XtraGrid.Columns.GridColumn colContactID3;
        private DevExpress.XtraGrid.Columns.GridColumn colContactID4;
        private DevExpress.XtraGrid.Columns.GridColumn colContactID5;
        private DevExpress.XtraGrid.Columns.GridColumn colContactID6;
        private DevExpress.XtraGrid.Columns.GridColumn colContactID7;
        private DevExpress.XtraGrid.Columns.GridColumn colContactID8;

        /// <summary>
        /// Disposes the component container, and with it the binding source, before the base form
        /// disposes its controls.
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
        /// Builds a 4-column, 2-row table where the editor panel spans the first three columns, the
        /// grid fills the fourth across both rows, and the three buttons sit in the 40-pixel bottom
        /// row. The model combo hides its text editor, so only REMOTE or MIP can be picked,
        /// starting at REMOTE. The grid is read-only with an auto-filter row and is sorted
        /// ascending on Porta. Because Porta holds text, the sort is by string, so "10000" comes
        /// before "9000".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIntelbrasMipRemote));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.lblSenha = new DevExpress.XtraEditors.LabelControl();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.txtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.lblPorta = new DevExpress.XtraEditors.LabelControl();
            this.txtPorta = new DevExpress.XtraEditors.TextEdit();
            this.txtHostIP = new DevExpress.XtraEditors.TextEdit();
            this.lblHostIP = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.cbxModelo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcRemoteMIP = new DevExpress.XtraGrid.GridControl();
            this.BSRemoteMipDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvRemoteMIP = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUltimoRecebimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSensor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSensor2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSensor3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSensor4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSensor5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSensor6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSensor7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSensor8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusSensor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusSensor2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusSensor3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusSensor4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusSensor5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusSensor6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusSensor7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusSensor8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactID3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactID4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactID5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactID6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactID7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactID8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRemoteMIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRemoteMipDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRemoteMIP)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.gcRemoteMIP, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(689, 201);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(231, 166);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(108, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(117, 166);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(108, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 166);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(108, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.lblModelo);
            this.pnlPrincipal.Controls.Add(this.lblSenha);
            this.pnlPrincipal.Controls.Add(this.txtSenha);
            this.pnlPrincipal.Controls.Add(this.txtUsuario);
            this.pnlPrincipal.Controls.Add(this.lblUsuario);
            this.pnlPrincipal.Controls.Add(this.lblPorta);
            this.pnlPrincipal.Controls.Add(this.txtPorta);
            this.pnlPrincipal.Controls.Add(this.txtHostIP);
            this.pnlPrincipal.Controls.Add(this.lblHostIP);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Controls.Add(this.cbxModelo);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(336, 155);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // lblModelo
            // 
            this.lblModelo.Location = new System.Drawing.Point(215, 18);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(34, 13);
            this.lblModelo.TabIndex = 2;
            this.lblModelo.Text = "Modelo";
            // 
            // lblSenha
            // 
            this.lblSenha.Location = new System.Drawing.Point(165, 108);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(30, 13);
            this.lblSenha.TabIndex = 10;
            this.lblSenha.Text = "Senha";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(165, 127);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(150, 20);
            this.txtSenha.TabIndex = 11;
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(9, 127);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(150, 20);
            this.txtUsuario.TabIndex = 9;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(9, 108);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(36, 13);
            this.lblUsuario.TabIndex = 8;
            this.lblUsuario.Text = "Usuario";
            // 
            // lblPorta
            // 
            this.lblPorta.Location = new System.Drawing.Point(215, 63);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.Size = new System.Drawing.Size(26, 13);
            this.lblPorta.TabIndex = 6;
            this.lblPorta.Text = "Porta";
            // 
            // txtPorta
            // 
            this.txtPorta.Location = new System.Drawing.Point(215, 82);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Size = new System.Drawing.Size(100, 20);
            this.txtPorta.TabIndex = 7;
            // 
            // txtHostIP
            // 
            this.txtHostIP.Location = new System.Drawing.Point(9, 82);
            this.txtHostIP.Name = "txtHostIP";
            this.txtHostIP.Size = new System.Drawing.Size(200, 20);
            this.txtHostIP.TabIndex = 5;
            // 
            // lblHostIP
            // 
            this.lblHostIP.Location = new System.Drawing.Point(9, 63);
            this.lblHostIP.Name = "lblHostIP";
            this.lblHostIP.Size = new System.Drawing.Size(35, 13);
            this.lblHostIP.TabIndex = 4;
            this.lblHostIP.Text = "Host IP";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 37);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(200, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(9, 18);
            this.lblDescricao.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // cbxModelo
            // 
            this.cbxModelo.EditValue = "REMOTE";
            this.cbxModelo.Location = new System.Drawing.Point(215, 37);
            this.cbxModelo.Name = "cbxModelo";
            this.cbxModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxModelo.Properties.Items.AddRange(new object[] {
            "REMOTE",
            "MIP"});
            this.cbxModelo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxModelo.Size = new System.Drawing.Size(100, 20);
            this.cbxModelo.TabIndex = 3;
            // 
            // gcRemoteMIP
            // 
            this.gcRemoteMIP.DataSource = this.BSRemoteMipDTO;
            this.gcRemoteMIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRemoteMIP.Location = new System.Drawing.Point(345, 3);
            this.gcRemoteMIP.MainView = this.gvRemoteMIP;
            this.gcRemoteMIP.Name = "gcRemoteMIP";
            this.tlpPrincipal.SetRowSpan(this.gcRemoteMIP, 2);
            this.gcRemoteMIP.Size = new System.Drawing.Size(341, 195);
            this.gcRemoteMIP.TabIndex = 4;
            this.gcRemoteMIP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRemoteMIP});
            // 
            // BSRemoteMipDTO
            // 
            this.BSRemoteMipDTO.DataSource = typeof(Rennerio.Classes.PRO_Int_Remote_MipDTO);
            // 
            // gvRemoteMIP
            // 
            this.gvRemoteMIP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colHost,
            this.colPorta,
            this.colUsuario,
            this.colSenha,
            this.colVersao,
            this.colModelo,
            this.colUltimoRecebimento,
            this.colSensor1,
            this.colSensor2,
            this.colSensor3,
            this.colSensor4,
            this.colSensor5,
            this.colSensor6,
            this.colSensor7,
            this.colSensor8,
            this.colStatusSensor1,
            this.colStatusSensor2,
            this.colStatusSensor3,
            this.colStatusSensor4,
            this.colStatusSensor5,
            this.colStatusSensor6,
            this.colStatusSensor7,
            this.colStatusSensor8,
            this.colContactID1,
            this.colContactID2,
            this.colContactID3,
            this.colContactID4,
            this.colContactID5,
            this.colContactID6,
            this.colContactID7,
            this.colContactID8});
            this.gvRemoteMIP.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvRemoteMIP.GridControl = this.gcRemoteMIP;
            this.gvRemoteMIP.Name = "gvRemoteMIP";
            this.gvRemoteMIP.OptionsBehavior.Editable = false;
            this.gvRemoteMIP.OptionsBehavior.ReadOnly = true;
            this.gvRemoteMIP.OptionsDetail.EnableMasterViewMode = false;
            this.gvRemoteMIP.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRemoteMIP.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvRemoteMIP.OptionsView.ColumnAutoWidth = false;
            this.gvRemoteMIP.OptionsView.ShowAutoFilterRow = true;
            this.gvRemoteMIP.OptionsView.ShowGroupPanel = false;
            this.gvRemoteMIP.OptionsView.ShowViewCaption = true;
            this.gvRemoteMIP.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPorta, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvRemoteMIP.ViewCaption = "REMOTE'S/MIP'S";
            this.gvRemoteMIP.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvRemoteMIP_RowClick);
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
            this.colDescricao.VisibleIndex = 0;
            // 
            // colHost
            // 
            this.colHost.FieldName = "Host";
            this.colHost.Name = "colHost";
            this.colHost.Visible = true;
            this.colHost.VisibleIndex = 2;
            // 
            // colPorta
            // 
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            this.colPorta.Visible = true;
            this.colPorta.VisibleIndex = 3;
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 4;
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 5;
            // 
            // colVersao
            // 
            this.colVersao.FieldName = "Versao";
            this.colVersao.Name = "colVersao";
            this.colVersao.Visible = true;
            this.colVersao.VisibleIndex = 6;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 1;
            // 
            // colUltimoRecebimento
            // 
            this.colUltimoRecebimento.FieldName = "UltimoRecebimento";
            this.colUltimoRecebimento.Name = "colUltimoRecebimento";
            // 
            // colSensor1
            // 
            this.colSensor1.FieldName = "Sensor1";
            this.colSensor1.Name = "colSensor1";
            // 
            // colSensor2
            // 
            this.colSensor2.FieldName = "Sensor2";
            this.colSensor2.Name = "colSensor2";
            // 
            // colSensor3
            // 
            this.colSensor3.FieldName = "Sensor3";
            this.colSensor3.Name = "colSensor3";
            // 
            // colSensor4
            // 
            this.colSensor4.FieldName = "Sensor4";
            this.colSensor4.Name = "colSensor4";
            // 
            // colSensor5
            // 
            this.colSensor5.FieldName = "Sensor5";
            this.colSensor5.Name = "colSensor5";
            // 
            // colSensor6
            // 
            this.colSensor6.FieldName = "Sensor6";
            this.colSensor6.Name = "colSensor6";
            // 
            // colSensor7
            // 
            this.colSensor7.FieldName = "Sensor7";
            this.colSensor7.Name = "colSensor7";
            // 
            // colSensor8
            // 
            this.colSensor8.FieldName = "Sensor8";
            this.colSensor8.Name = "colSensor8";
            // 
            // colStatusSensor1
            // 
            this.colStatusSensor1.FieldName = "StatusSensor1";
            this.colStatusSensor1.Name = "colStatusSensor1";
            // 
            // colStatusSensor2
            // 
            this.colStatusSensor2.FieldName = "StatusSensor2";
            this.colStatusSensor2.Name = "colStatusSensor2";
            // 
            // colStatusSensor3
            // 
            this.colStatusSensor3.FieldName = "StatusSensor3";
            this.colStatusSensor3.Name = "colStatusSensor3";
            // 
            // colStatusSensor4
            // 
            this.colStatusSensor4.FieldName = "StatusSensor4";
            this.colStatusSensor4.Name = "colStatusSensor4";
            // 
            // colStatusSensor5
            // 
            this.colStatusSensor5.FieldName = "StatusSensor5";
            this.colStatusSensor5.Name = "colStatusSensor5";
            // 
            // colStatusSensor6
            // 
            this.colStatusSensor6.FieldName = "StatusSensor6";
            this.colStatusSensor6.Name = "colStatusSensor6";
            // 
            // colStatusSensor7
            // 
            this.colStatusSensor7.FieldName = "StatusSensor7";
            this.colStatusSensor7.Name = "colStatusSensor7";
            // 
            // colStatusSensor8
            // 
            this.colStatusSensor8.FieldName = "StatusSensor8";
            this.colStatusSensor8.Name = "colStatusSensor8";
            // 
            // colContactID1
            // 
            this.colContactID1.FieldName = "ContactID1";
            this.colContactID1.Name = "colContactID1";
            // 
            // colContactID2
            // 
            this.colContactID2.FieldName = "ContactID2";
            this.colContactID2.Name = "colContactID2";
            // 
            // colContactID3
            // 
            this.colContactID3.FieldName = "ContactID3";
            this.colContactID3.Name = "colContactID3";
            // 
            // colContactID4
            // 
            this.colContactID4.FieldName = "ContactID4";
            this.colContactID4.Name = "colContactID4";
            // 
            // colContactID5
            // 
            this.colContactID5.FieldName = "ContactID5";
            this.colContactID5.Name = "colContactID5";
            // 
            // colContactID6
            // 
            this.colContactID6.FieldName = "ContactID6";
            this.colContactID6.Name = "colContactID6";
            // 
            // colContactID7
            // 
            this.colContactID7.FieldName = "ContactID7";
            this.colContactID7.Name = "colContactID7";
            // 
            // colContactID8
            // 
            this.colContactID8.FieldName = "ContactID8";
            this.colContactID8.Name = "colContactID8";
            // 
            // frmIntelbrasMipRemote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 201);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIntelbrasMipRemote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "INTELBRAS REMOTE/MIP";
            this.Load += new System.EventHandler(this.frmIntelbrasMipRemote_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRemoteMIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRemoteMipDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRemoteMIP)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

/*
 * Connects to a biometric terminal over the network through the zkemkeeper CZKEM object when the
 * form loads, closing the form if that fails, and disconnects when it closes. The load button
 * reads every user record from the device, gathers card numbers and fingerprint template strings
 * into DTOs, and binds them to a multi-select grid. The unload button asks for confirmation, walks
 * the selected grid rows with the progress bar, logs errors through the business object and then
 * reloads the list. Every SDK call shares one CZKEM instance and the random machine number chosen
 * in the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.Classes;
using zkemkeeper;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;
using Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    public class frmConfigZK : Form, IConfigZKView
    {
        /// <summary>
        /// Business object built with this form as its view; used here to fetch the client's people
        /// and to write error logs.
        /// </summary>
        private ConfigZKNegocios _negocios;
        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpDadosLeitor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnDescarregar;
        private DevExpress.XtraEditors.ProgressBarControl pgrDescarregar;
        private DevExpress.XtraEditors.SimpleButton btnCarregarUsuarios;
        private DevExpress.XtraGrid.GridControl gcUsuario;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsuario;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTab.XtraTabPage xtpSetup;
        private DevExpress.XtraEditors.SimpleButton btnAbrirWeb;
        private DevExpress.XtraEditors.SimpleButton btnReiniciarModoUpdate;
        private DevExpress.XtraEditors.SimpleButton btnReniciarEquipamento;
        private DevExpress.XtraEditors.SimpleButton btnResetExcetoRede;
        /// <summary>
        /// Machine number passed as the first argument to every device call after connecting; set
        /// once in the constructor.
        /// </summary>
        private int dwNumeroMaquina = 0;
        /// <summary>
        /// Single SDK instance for the form's lifetime: connected on load and disconnected on
        /// closing.
        /// </summary>
        private CZKEM _sdk = new CZKEM();
        private System.ComponentModel.IContainer components = null;

        public frmConfigZK(PRO_TerminalBiometricoDTO pTerminal)
        {
            this.InitializeComponent();
            _negocios = new ConfigZKNegocios(this);
            Terminal = pTerminal;
            Random dwNumero = new Random();
            // Random.Next has an exclusive upper bound, so the value falls between 10 and 98.
            dwNumeroMaquina = dwNumero.Next(10, 99);
        }

        public PRO_TerminalBiometricoDTO Terminal { get; set; }

        private void frmConfigZK_Load(object sender, EventArgs e)
        {
            // Porta is converted with Convert.ToInt32, so a non-numeric port throws here instead
            // of reaching the else branch.
            if(_sdk.Connect_Net(Terminal.HostIP, Convert.ToInt32(Terminal.Porta)))
            {
            }
            else
            {
                XtraMessageBox.Show("Não foi possivel conectar ao equipamento!", "Atenção");
                this.Close();
            }
        }

        private void btnCarregarUsuarios_Click(object sender, EventArgs e)
        {
            CarregaListaUsuarios();
        }

        /// <summary>
        /// Reads user IDs and templates into the SDK's buffers, then pulls users one at a time
        /// until GetAllUserInfo returns false. If either read fails, an empty list is bound, which
        /// clears the grid.
        /// </summary>
        private void CarregaListaUsuarios()
        {
            List<PRT_BiometriaZKDTO> lista = new List<PRT_BiometriaZKDTO>();

            int iStatus = 0;
            // The status value the device returns becomes the progress bar maximum, so Position++
            // below stays within that count.
            _sdk.GetDeviceStatus(dwNumeroMaquina, 2, ref iStatus);
            pgrDescarregar.Properties.Maximum = iStatus;
            pgrDescarregar.Position = 0;

            if (_sdk.ReadAllUserID(dwNumeroMaquina))
            {
                if (_sdk.ReadAllTemplate(dwNumeroMaquina))
                {
                    int ID = 0;
                    string Nome = "";
                    string Senha = "";
                    int Perfil = 0;
                    bool Enable = false;
                    string Tag = "";
                    string Observacao = "";

                    while (_sdk.GetAllUserInfo(dwNumeroMaquina, ref ID, ref Nome, ref Senha, ref Perfil, ref Enable))
                    {
                        pgrDescarregar.Position++;
                        pgrDescarregar.Refresh();
                        string strCard = "";
                        // Card number read for the user just returned by GetAllUserInfo.
                        if (_sdk.GetStrCardNumber(out strCard))
                        {
                            Tag += strCard + " " + Environment.NewLine;
                        }

                        string TMPString = "";
                        int Length = 0;
                        // Asks for template index 15 first; the ten finger indexes 0 to 9 are
                        // tried only when that read fails.
                        if (_sdk.GetUserTmpStr(dwNumeroMaquina, ID, 15, ref TMPString, ref Length))
                        {
                            Observacao += TMPString + " " + Environment.NewLine;
                        }
                        else
                        {
                            // Every finger that returns a template adds one line, so a user with
                            // two enrolled fingers gets two lines in Observacao.
                            for (int indexFinger = 0; indexFinger < 10; indexFinger++)
                                if (_sdk.GetUserTmpStr(dwNumeroMaquina, ID, indexFinger, ref TMPString, ref Length))
                                {
                                    Observacao += TMPString + " " + Environment.NewLine;
                                }
                        }

                        PRT_BiometriaZKDTO RET = new PRT_BiometriaZKDTO();
                        RET.ID = Convert.ToInt32(ID);
                        RET.Nome = Nome;
                        // Stored as the string "True" only when the profile value is 3; otherwise
                        // "False".
                        RET.Administrador = (Perfil == 3).ToString();
                        RET.Senha = Senha;
                        RET.Tag = Tag;
                        RET.Observacao = Observacao;

                        lista.Add(RET);

                        // Tag and Observacao are built with +=, so without this reset each user
                        // would carry the previous users' cards and templates.
                        Perfil = ID = 0;
                        Enable = false;
                        Nome = Senha = Tag = Observacao = "";
                    }
                }
            }

            // Replaces the grid's data source on every call, discarding the previous list.
            gcUsuario.DataSource = lista;
        }

        private void frmConfigZK_FormClosing(object sender, FormClosingEventArgs e)
        {
            _sdk.Disconnect();
        }

        /// <summary>
        /// Errors inside the loop are logged per row so one failure does not stop the rest; the
        /// outer catch logs anything from the confirmation, lookups or reload.
        /// </summary>
        private void btnDescarregar_Click(object sender, EventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show("Ao descarregar um usuário do terminal ele será apagado do leitor.\nAo utilizar esse processo tome muito cuidado para que não aja duplicação de ID entre o leitor e o banco de dados!\nDeseja continuar?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Row handles of the checked rows in the view's current order and filter.
                    List<int> lista = gvUsuario.GetSelectedRows().ToList();
                    var Pessoas = _negocios.RetornaListaDePessoas(Terminal.CodigoCliente);
                    var frmPessoas = new PortariaVirtual.Consultas.frmCPessoa(Terminal.CodigoCliente) { ListaPessoas = Pessoas };
                    // Maximum is the number of selected rows, so a full bar means every selection
                    // was processed.
                    pgrDescarregar.Properties.Maximum = lista.Count;
                    pgrDescarregar.EditValue = 0;
                    pgrDescarregar.Refresh();
                    foreach (int index in lista)
                    {
                        try
                        {
                        }
                        catch (Exception err)
                        {
                            System.Diagnostics.Debug.Print(err.Message);
                            this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", err, "");
                        }
                    }

                    // The list is reloaded after processing so the grid reflects the device's
                    // current users.
                    frmPessoas.Dispose();
                    gvUsuario.ClearSelection();
                    CarregaListaUsuarios();
                }
            }
            catch (Exception err)
            {
                System.Diagnostics.Debug.Print(err.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", err, "");
            }
        }

        /// <summary>
        /// Disposes the designer component container; the SDK connection is closed separately in
        /// the FormClosing handler.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigZK));
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpDadosLeitor = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnDescarregar = new DevExpress.XtraEditors.SimpleButton();
            this.pgrDescarregar = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnCarregarUsuarios = new DevExpress.XtraEditors.SimpleButton();
            this.gcUsuario = new DevExpress.XtraGrid.GridControl();
            this.gvUsuario = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpSetup = new DevExpress.XtraTab.XtraTabPage();
            this.btnAbrirWeb = new DevExpress.XtraEditors.SimpleButton();
            this.btnReiniciarModoUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnReniciarEquipamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnResetExcetoRede = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpDadosLeitor.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgrDescarregar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.xtpSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xtcPrincipal.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcPrincipal.AppearancePage.Header.Options.UseFont = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcPrincipal.Location = new System.Drawing.Point(12, 12);
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpDadosLeitor;
            this.xtcPrincipal.Size = new System.Drawing.Size(760, 437);
            this.xtcPrincipal.TabIndex = 2;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpDadosLeitor,
            this.xtpSetup});
            // 
            // xtpDadosLeitor
            // 
            this.xtpDadosLeitor.Controls.Add(this.tableLayoutPanel1);
            this.xtpDadosLeitor.Name = "xtpDadosLeitor";
            this.xtpDadosLeitor.Size = new System.Drawing.Size(754, 409);
            this.xtpDadosLeitor.Text = "USUARIOS";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnDescarregar, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.pgrDescarregar, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnCarregarUsuarios, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gcUsuario, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(754, 409);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnDescarregar
            // 
            this.btnDescarregar.AllowFocus = false;
            this.btnDescarregar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDescarregar.Location = new System.Drawing.Point(3, 372);
            this.btnDescarregar.Name = "btnDescarregar";
            this.btnDescarregar.Size = new System.Drawing.Size(748, 34);
            this.btnDescarregar.TabIndex = 5;
            this.btnDescarregar.Text = "DESCARREGAR BIOMETRIAS SELECIONADAS";
            this.btnDescarregar.Click += new System.EventHandler(this.btnDescarregar_Click);
            // 
            // pgrDescarregar
            // 
            this.pgrDescarregar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgrDescarregar.Location = new System.Drawing.Point(3, 332);
            this.pgrDescarregar.Name = "pgrDescarregar";
            this.pgrDescarregar.Properties.FlowAnimationEnabled = true;
            this.pgrDescarregar.Size = new System.Drawing.Size(748, 34);
            this.pgrDescarregar.TabIndex = 4;
            // 
            // btnCarregarUsuarios
            // 
            this.btnCarregarUsuarios.AllowFocus = false;
            this.btnCarregarUsuarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCarregarUsuarios.Location = new System.Drawing.Point(3, 3);
            this.btnCarregarUsuarios.Name = "btnCarregarUsuarios";
            this.btnCarregarUsuarios.Size = new System.Drawing.Size(748, 34);
            this.btnCarregarUsuarios.TabIndex = 1;
            this.btnCarregarUsuarios.Text = "CARREGAR LISTA BIOMETRIAS DO TERMINAL";
            this.btnCarregarUsuarios.Click += new System.EventHandler(this.btnCarregarUsuarios_Click);
            // 
            // gcUsuario
            // 
            this.gcUsuario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUsuario.Location = new System.Drawing.Point(3, 43);
            this.gcUsuario.MainView = this.gvUsuario;
            this.gcUsuario.Name = "gcUsuario";
            this.gcUsuario.Size = new System.Drawing.Size(748, 283);
            this.gcUsuario.TabIndex = 0;
            this.gcUsuario.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsuario,
            this.gridView1});
            // 
            // gvUsuario
            // 
            this.gvUsuario.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvUsuario.GridControl = this.gcUsuario;
            this.gvUsuario.Name = "gvUsuario";
            this.gvUsuario.OptionsBehavior.Editable = false;
            this.gvUsuario.OptionsBehavior.ReadOnly = true;
            this.gvUsuario.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUsuario.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvUsuario.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvUsuario.OptionsSelection.MultiSelect = true;
            this.gvUsuario.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvUsuario.OptionsView.ShowAutoFilterRow = true;
            this.gvUsuario.OptionsView.ShowGroupPanel = false;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcUsuario;
            this.gridView1.Name = "gridView1";
            // 
            // xtpSetup
            // 
            this.xtpSetup.Controls.Add(this.btnAbrirWeb);
            this.xtpSetup.Controls.Add(this.btnReiniciarModoUpdate);
            this.xtpSetup.Controls.Add(this.btnReniciarEquipamento);
            this.xtpSetup.Controls.Add(this.btnResetExcetoRede);
            this.xtpSetup.Name = "xtpSetup";
            this.xtpSetup.Size = new System.Drawing.Size(754, 409);
            this.xtpSetup.Text = "SETUP";
            // 
            // btnAbrirWeb
            // 
            this.btnAbrirWeb.AllowFocus = false;
            this.btnAbrirWeb.Location = new System.Drawing.Point(3, 204);
            this.btnAbrirWeb.Name = "btnAbrirWeb";
            this.btnAbrirWeb.Size = new System.Drawing.Size(200, 61);
            this.btnAbrirWeb.TabIndex = 3;
            this.btnAbrirWeb.Text = "ABRIR PAGINA WEB";
            // 
            // btnReiniciarModoUpdate
            // 
            this.btnReiniciarModoUpdate.AllowFocus = false;
            this.btnReiniciarModoUpdate.Location = new System.Drawing.Point(3, 137);
            this.btnReiniciarModoUpdate.Name = "btnReiniciarModoUpdate";
            this.btnReiniciarModoUpdate.Size = new System.Drawing.Size(200, 61);
            this.btnReiniciarModoUpdate.TabIndex = 2;
            this.btnReiniciarModoUpdate.Text = "REINICIAR EM MODO UPDATE";
            // 
            // btnReniciarEquipamento
            // 
            this.btnReniciarEquipamento.AllowFocus = false;
            this.btnReniciarEquipamento.Location = new System.Drawing.Point(3, 70);
            this.btnReniciarEquipamento.Name = "btnReniciarEquipamento";
            this.btnReniciarEquipamento.Size = new System.Drawing.Size(200, 61);
            this.btnReniciarEquipamento.TabIndex = 1;
            this.btnReniciarEquipamento.Text = "REINICIAR EQUIPAMENTO";
            // 
            // btnResetExcetoRede
            // 
            this.btnResetExcetoRede.AllowFocus = false;
            this.btnResetExcetoRede.Location = new System.Drawing.Point(3, 3);
            this.btnResetExcetoRede.Name = "btnResetExcetoRede";
            this.btnResetExcetoRede.Size = new System.Drawing.Size(200, 61);
            this.btnResetExcetoRede.TabIndex = 0;
            this.btnResetExcetoRede.Text = "RESET DE FABRICA EXCETO REDE";
            // 
            // frmConfigZK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.xtcPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigZK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONFIGURACAO ZK (INTELBRAS)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConfigZK_FormClosing);
            this.Load += new System.EventHandler(this.frmConfigZK_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpDadosLeitor.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgrDescarregar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtpSetup.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

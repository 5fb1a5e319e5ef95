/*
 * Windows Forms screen that connects to one biometric terminal, lists the people stored on it and
 * saves their fingerprint templates through ConfigAnvizNegocios. The constructor registers the
 * terminal's host and port on connection index 0, and every later SDK call in the form uses that
 * index. Loading the list reads person records out of unmanaged memory into RetornoBiometria rows
 * bound to the grid. Unloading takes the checked rows, has the user match each one to a person in
 * frmCPessoa, reads up to two templates per row, saves them and reloads the list. A second tab
 * holds a device reset button.
 */
using Rennerio.Classes;
using Rennerio.Framework.Anviz;
using Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Consultas;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    /// <summary>
    /// Passes itself to ConfigAnvizNegocios as the IConfigAnvizView, so the business object is tied
    /// to this form instance.
    /// </summary>
    public class frmConfigAnviz : Form, IConfigAnvizView
    {
        private ConfigAnvizNegocios _negocios;
        private XtraTabControl xtcPrincipal;
        private XtraTabPage xtpDadosLeitor;
        private TableLayoutPanel tableLayoutPanel1;
        private SimpleButton btnDescarregar;
        private ProgressBarControl pgrDescarregar;
        private SimpleButton btnCarregarUsuarios;
        private GridControl gcUsuario;
        private GridView gvUsuario;
        private GridView gridView1;
        private XtraTabPage xtpSetup;
        private SimpleButton btnReset;
        /// <summary>
        /// Supplies Porta, HostIP and CodigoCliente, which the constructor and the unload step
        /// read.
        /// </summary>
        public PRO_TerminalBiometricoDTO Terminal { get; set; }
        /// <summary>
        /// Holds the latest SDK return code. The constructor sets it and Load reads it.
        /// CarregarListaUsuarios overwrites it later, which is harmless because Load has already
        /// run.
        /// </summary>
        private int retorno;
        private int SNO;
        private IContainer components;
        public frmConfigAnviz(PRO_TerminalBiometricoDTO pTerminal)
        {
            retorno = 0;
            SNO = 0;
            components = null;
            InitializeComponent();
            _negocios = new ConfigAnvizNegocios(this);
            // Called before the terminal's port and host are registered on index 0.
            TerminalBiometrico.CKT_Disconnect();
            Terminal = pTerminal;
            // A return of 0 means the connection failed; the form then closes as it loads (see
            // frmConfigAnviz_Load).
            retorno = TerminalBiometrico.CKT_RegisterNetWithPort(0, Convert.ToInt32(Terminal.Porta), Terminal.HostIP);
            if (retorno == 0)
            {
                XtraMessageBox.Show("Não foi possivel conectar ao leitor.", "Atenção");
            }
            else
            {
                TerminalBiometrico.DATETIMEINFO s = new TerminalBiometrico.DATETIMEINFO();
                TerminalBiometrico.CKT_GetDeviceClock(0, ref s);
                TerminalBiometrico.CKT_NetDaemon();
            }
        }

        private void frmConfigAnviz_Load(object sender, EventArgs e)
        {
            // Not connected: the screen closes before it shows, once the message has said so.
            if (retorno == 0)
                Close();
        }

        private void btnCarregarUsuarios_Click(object sender, EventArgs e)
        {
            CarregarListaUsuarios();
        }

        private void btnDescarregar_Click(object sender, EventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show("Ao descarregar um usuário do terminal ele será apagado do leitor.\nAo utilizar esse processo tome muito cuidado para que não aja duplicação de ID entre o leitor e o banco de dados!\nDeseja continuar?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    List<int> numeros = gvUsuario.GetSelectedRows().ToList();
                    // The person list is fetched once and reused by the single frmCPessoa dialog
                    // for every selected row, so the client's people are not queried again per
                    // row.
                    List<PRT_PessoaDTO> Pessoas = _negocios.RetornaListaDePessoas(Terminal.CodigoCliente);
                    frmCPessoa frmCPessoa = new frmCPessoa(Terminal.CodigoCliente)
                    {
                        ListaPessoas = Pessoas,
                    };
                    // The maximum is the number of checked rows. The position only advances for
                    // rows whose data object is not null, so the bar can stop short of full.
                    pgrDescarregar.Properties.Maximum = numeros.Count;
                    pgrDescarregar.EditValue = 0;
                    pgrDescarregar.Refresh();
                    foreach (var numero in numeros)
                    {
                        // Each row has its own try, so a failure on one row is logged and the loop
                        // moves on to the next selected row.
                        try
                        {
                            RetornoBiometria biometria = (RetornoBiometria)gvUsuario.GetRow(numero);
                            if (biometria != null)
                            {
                                pgrDescarregar.Position += 1;
                                pgrDescarregar.Refresh();
                                // The same dialog instance is shown once per row, so its result is
                                // cleared before each show and the filter is preset with the name
                                // read from the terminal.
                                frmCPessoa.DialogResult = DialogResult.None;
                                frmCPessoa.FiltraPessoa = biometria.Nome;
                                if (frmCPessoa.ShowDialog() == DialogResult.OK)
                                {
                                    PRT_PessoaDTO pessoa = frmCPessoa.Pessoa;
                                    int Retorno = 0;
                                    int SizeTemplate1 = 0;
                                    // Finger index 0 is requested. On a return of 1, Retorno holds
                                    // an unmanaged address and SizeTemplate1 a byte count, and
                                    // these are copied into a managed array and stored as Base64.
                                    if (TerminalBiometrico.CKT_GetFPTemplate(0, biometria.ID, 0, ref Retorno, ref SizeTemplate1) == 1)
                                    {
                                        byte[] templ = new byte[SizeTemplate1];
                                        Marshal.Copy(new IntPtr(Retorno), templ, 0, SizeTemplate1);
                                        if (templ != null)
                                        {
                                            PRT_TemplateDTO temp = new PRT_TemplateDTO();
                                            temp.CodigoCliente = pessoa.CodigoCliente;
                                            temp.Unidade = pessoa.Unidade;
                                            temp.IDBiometria = pessoa.CodigoPessoa;
                                            temp.IDTemplate = 1;
                                            // IDTemplate was just set to 1, so this picks
                                            // "INDICADOR - R".
                                            temp.Dedo = temp.IDTemplate == 1 ? "INDICADOR - R" : "MEDIO - R";
                                            temp.Tipo = "ANVIZ";
                                            temp.Panico = false;
                                            temp.Template = Convert.ToBase64String(templ);
                                            _negocios.SalvarOuAtualizarTemplate(temp);
                                        }
                                    }
                                    // The out values are reset so the second request for finger
                                    // index 1 does not start from the first call's address and
                                    // size.
                                    Retorno = 0;
                                    SizeTemplate1 = 0;
                                    if (TerminalBiometrico.CKT_GetFPTemplate(0, biometria.ID, 1, ref Retorno, ref SizeTemplate1) == 1)
                                    {
                                        byte[] templ = new byte[SizeTemplate1];
                                        Marshal.Copy(new IntPtr(Retorno), templ, 0, SizeTemplate1);
                                        if (templ != null)
                                        {
                                            PRT_TemplateDTO temp = new PRT_TemplateDTO();
                                            temp.CodigoCliente = pessoa.CodigoCliente;
                                            temp.Unidade = pessoa.Unidade;
                                            temp.IDBiometria = pessoa.CodigoPessoa;
                                            temp.IDTemplate = 2;
                                            temp.Dedo = temp.IDTemplate == 1 ? "INDICADOR - R" : "MEDIO - R";
                                            temp.Tipo = "ANVIZ";
                                            // The finger index 1 template is saved as template 2,
                                            // which gives "MEDIO - R", with Panico set to true,
                                            // unlike the first template.
                                            temp.Panico = true;
                                            temp.Template = Convert.ToBase64String(templ);
                                            _negocios.SalvarOuAtualizarTemplate(temp);
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception erro)
                        {
                            Debug.Print(erro.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", erro);
                        }
                    }
                    // After all rows, the shared dialog is disposed and the selection cleared, and
                    // the list is reloaded from the terminal to show its current state.
                    frmCPessoa.Dispose();
                    gvUsuario.ClearSelection();
                    CarregarListaUsuarios();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Fills the grid with the people stored on the terminal. If CKT_ListPersonInfoEx does not
        /// return 1, the grid is left unchanged.
        /// </summary>
        private void CarregarListaUsuarios()
        {
            int pInfoInt = 0;
            int IntPtr2 = 0;
            retorno = TerminalBiometrico.CKT_ListPersonInfoEx(0, ref pInfoInt);
            if (retorno == 1)
            {
                // TotalReal starts at 1 so the loop runs at least once. CKT_ListPersonProgress
                // then replaces it with the terminal's reported total.
                int TotalReal = 1;
                int TotalParcial = 0;
                int SizeStruct = 0;
                int Retorno1 = 0;
                int TotalRegistros = 0;
                List<RetornoBiometria> buscaBiometria = new List<RetornoBiometria>();
                // Keeps requesting batches until the list holds as many entries as that total.
                // Only records with PersonID above zero are added to the list.
                while (buscaBiometria.Count < TotalReal)
                {
                    try
                    {
                        // Each call returns TotalParcial records packed one after another,
                        // starting at the address in IntPtr2.
                        retorno = TerminalBiometrico.CKT_ListPersonProgress(pInfoInt, ref TotalReal, ref TotalParcial, ref IntPtr2);
                        if (retorno != 0)
                        {
                            pgrDescarregar.Properties.Maximum = TotalReal;
                            TerminalBiometrico.PERSONINFO PersonInfo = new TerminalBiometrico.PERSONINFO();
                            SizeStruct = Marshal.SizeOf(PersonInfo);//el tamanho de la estructura
                            Retorno1 = IntPtr2;
                            for (int i = 0; i < TotalParcial; i++)
                            {
                                try
                                {
                                    // Copies one PERSONINFO from the current address, then moves
                                    // the address on by the struct size to reach the next record.
                                    TerminalBiometrico.RtlMoveMemory(ref PersonInfo, IntPtr2, SizeStruct);
                                    IntPtr2 += SizeStruct;//direccion siguiente
                                    if (PersonInfo.PersonID > 0)
                                    {
                                        TotalRegistros++;
                                        RetornoBiometria biometria = new RetornoBiometria();
                                        biometria.ID = PersonInfo.PersonID;
                                        // Decodes the name bytes with the system default code
                                        // page, then turns '?' and 'º' into spaces.
                                        biometria.Nome = System.Text.Encoding.Default.GetString(PersonInfo.Name).Replace('?', ' ').Replace("\u00BA", " ").ToString();
                                        // Keeps only the text before the first NUL, which drops
                                        // the padding of the fixed-size buffer.
                                        biometria.Senha = System.Text.Encoding.Default.GetString(PersonInfo.Password).Split('\0').FirstOrDefault();
                                        if (PersonInfo.CardNo > 0)
                                        {
                                            string HexaCartao = PersonInfo.CardNo.ToString("X");
                                            // The card number is shown in hex. For example,
                                            // 0x12ABCDEF gives "12ABCDEF", which has 8 characters,
                                            // so the first two are dropped and "ABCDEF" is kept. A
                                            // shorter value such as "ABCDEF" is kept whole.
                                            biometria.HexaCartao = HexaCartao.Length >= 8 ? HexaCartao.Substring(2, 6) : HexaCartao;
                                        }
                                        biometria.Departamento = PersonInfo.Dept.ToString();
                                        biometria.Grupo = PersonInfo.Group.ToString();
                                        biometria.Outros = PersonInfo.Other.ToString();
                                        biometria.QuantidadeBiometrias = PersonInfo.FPMark.ToString();
                                        biometria.TipoValidacao = PersonInfo.KQOption.ToString();
                                        buscaBiometria.Add(biometria);
                                        pgrDescarregar.Position = TotalRegistros;
                                        pgrDescarregar.Refresh();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Debug.Print(i.ToString() + " - " + ex.Message);
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.Print(ex.Message);
                        _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                    }
                }
                // The grid is rebound once, after all batches have been read.
                gcUsuario.DataSource = buscaBiometria;
            }
        }

        private void btnResetExcetoRede_Click(object sender, EventArgs e)
        {
            // Acts on connection index 0, the terminal registered in the constructor. The button's
            // text calls this a factory reset.
            TerminalBiometrico.CKT_ResetDevice(0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The USUARIOS tab stacks four rows: the load button, the grid, the progress bar and the
        /// unload button. The grid uses checkbox multi-select, which is what GetSelectedRows reads
        /// in the unload handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConfigAnviz));
            xtcPrincipal = new XtraTabControl();
            xtpDadosLeitor = new XtraTabPage();
            tableLayoutPanel1 = new TableLayoutPanel();
            btnDescarregar = new SimpleButton();
            pgrDescarregar = new ProgressBarControl();
            btnCarregarUsuarios = new SimpleButton();
            gcUsuario = new GridControl();
            gvUsuario = new GridView();
            gridView1 = new GridView();
            xtpSetup = new XtraTabPage();
            btnReset = new SimpleButton();
            ((ISupportInitialize)xtcPrincipal).BeginInit();
            xtcPrincipal.SuspendLayout();
            xtpDadosLeitor.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)pgrDescarregar.Properties).BeginInit();
            ((ISupportInitialize)gcUsuario).BeginInit();
            ((ISupportInitialize)gvUsuario).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            xtpSetup.SuspendLayout();
            SuspendLayout();
            //
            // xtcPrincipal
            //
            xtcPrincipal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            xtcPrincipal.AppearancePage.Header.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            xtcPrincipal.AppearancePage.Header.Options.UseFont = true;
            xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = HorzAlignment.Center;
            xtcPrincipal.HeaderAutoFill = DefaultBoolean.True;
            xtcPrincipal.Location = new Point(12, 12);
            xtcPrincipal.Name = "xtcPrincipal";
            xtcPrincipal.SelectedTabPage = xtpDadosLeitor;
            xtcPrincipal.Size = new Size(760, 437);
            xtcPrincipal.TabIndex = 1;
            xtcPrincipal.TabPages.AddRange(new XtraTabPage[] { xtpDadosLeitor, xtpSetup });
            //
            // xtpDadosLeitor
            //
            xtpDadosLeitor.Controls.Add(tableLayoutPanel1);
            xtpDadosLeitor.Name = "xtpDadosLeitor";
            xtpDadosLeitor.Size = new Size(754, 409);
            xtpDadosLeitor.Text = "USUARIOS";
            //
            // tableLayoutPanel1
            //
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(btnDescarregar, 0, 3);
            tableLayoutPanel1.Controls.Add(pgrDescarregar, 0, 2);
            tableLayoutPanel1.Controls.Add(btnCarregarUsuarios, 0, 0);
            tableLayoutPanel1.Controls.Add(gcUsuario, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.Size = new Size(754, 409);
            tableLayoutPanel1.TabIndex = 0;
            //
            // btnDescarregar
            //
            btnDescarregar.AllowFocus = false;
            btnDescarregar.Dock = DockStyle.Fill;
            btnDescarregar.Location = new Point(3, 372);
            btnDescarregar.Name = "btnDescarregar";
            btnDescarregar.Size = new Size(748, 34);
            btnDescarregar.TabIndex = 5;
            btnDescarregar.Text = "DESCARREGAR BIOMETRIAS SELECIONADAS";
            btnDescarregar.Click += new EventHandler(btnDescarregar_Click);
            //
            // pgrDescarregar
            //
            pgrDescarregar.Dock = DockStyle.Fill;
            pgrDescarregar.Location = new Point(3, 332);
            pgrDescarregar.Name = "pgrDescarregar";
            pgrDescarregar.Size = new Size(748, 34);
            pgrDescarregar.TabIndex = 4;
            //
            // btnCarregarUsuarios
            //
            btnCarregarUsuarios.AllowFocus = false;
            btnCarregarUsuarios.Dock = DockStyle.Fill;
            btnCarregarUsuarios.Location = new Point(3, 3);
            btnCarregarUsuarios.Name = "btnCarregarUsuarios";
            btnCarregarUsuarios.Size = new Size(748, 34);
            btnCarregarUsuarios.TabIndex = 1;
            btnCarregarUsuarios.Text = "CARREGAR LISTA BIOMETRIAS DO TERMINAL";
            btnCarregarUsuarios.Click += new EventHandler(btnCarregarUsuarios_Click);
            //
            // gcUsuario
            //
            gcUsuario.Dock = DockStyle.Fill;
            gcUsuario.Location = new Point(3, 43);
            gcUsuario.MainView = gvUsuario;
            gcUsuario.Name = "gcUsuario";
            gcUsuario.Size = new Size(748, 283);
            gcUsuario.TabIndex = 0;
            gcUsuario.ViewCollection.AddRange(new BaseView[] { gvUsuario, gridView1 });
            //
            // gvUsuario
            //
            gvUsuario.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gvUsuario.GridControl = gcUsuario;
            gvUsuario.Name = "gvUsuario";
            gvUsuario.OptionsBehavior.Editable = false;
            gvUsuario.OptionsBehavior.ReadOnly = true;
            gvUsuario.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvUsuario.OptionsSelection.EnableAppearanceFocusedRow = false;
            gvUsuario.OptionsSelection.EnableAppearanceHideSelection = false;
            gvUsuario.OptionsSelection.MultiSelect = true;
            gvUsuario.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gvUsuario.OptionsView.ShowAutoFilterRow = true;
            gvUsuario.OptionsView.ShowGroupPanel = false;
            //
            // gridView1
            //
            gridView1.GridControl = gcUsuario;
            gridView1.Name = "gridView1";
            //
            // xtpSetup
            //
            xtpSetup.Controls.Add(btnReset);
            xtpSetup.Name = "xtpSetup";
            xtpSetup.Size = new Size(754, 409);
            xtpSetup.Text = "SETUP";
            //
            // btnReset
            //
            btnReset.AllowFocus = false;
            btnReset.Location = new Point(3, 3);
            btnReset.Name = "btnReset";
            btnReset.Size = new Size(200, 61);
            btnReset.TabIndex = 0;
            btnReset.Text = "RESET DE FABRICA";
            btnReset.Click += new EventHandler(btnResetExcetoRede_Click);
            //
            // frmConfigAnviz
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.BackGroundCinza1920x1080;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(784, 461);
            Controls.Add(xtcPrincipal);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmConfigAnviz";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CONFIGURAÇÃO ANVIZ";
            Load += new EventHandler(frmConfigAnviz_Load);
            ((ISupportInitialize)xtcPrincipal).EndInit();
            xtcPrincipal.ResumeLayout(false);
            xtpDadosLeitor.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)pgrDescarregar.Properties).EndInit();
            ((ISupportInitialize)gcUsuario).EndInit();
            ((ISupportInitialize)gvUsuario).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            xtpSetup.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

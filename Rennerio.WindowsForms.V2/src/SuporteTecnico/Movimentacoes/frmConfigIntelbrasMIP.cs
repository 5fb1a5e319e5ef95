/*
 * Shows a client's users and devices in two DevExpress grids and sends records to a device reached
 * through the PRO_Int_Remote_MipDTO given at construction. The form passes itself to
 * ConfigIntelbrasMIPNegocios as its view, and the business layer fills the grids by assigning
 * ListaUsuario and ListaDispositivos. The two send handlers take the user rows from the grid and
 * the Chaveiros, Controles and Templates lists from the business layer, turn each record into
 * bytes with a static Criar… method, and open one csConexaoIntelbrasMIP per record with a resource
 * code and an action name. The device handler sends one request, waits for its signal and count,
 * then queries each id in turn. Every connection shares _remoteMip, and every business call uses
 * CodigoCliente.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    /// <summary>
    /// Of the public properties, only ListaUsuario and ListaDispositivos update controls. The other
    /// list and DTO properties only store what is assigned to them.
    /// </summary>
    public class frmConfigIntelbrasMIP : Form, IConfigIntelbrasMIPView
    {
        /// <summary>
        /// Assigned once in the constructor and passed unchanged as the first argument of every
        /// csConexaoIntelbrasMIP this form opens.
        /// </summary>
        private PRO_Int_Remote_MipDTO _remoteMip;
        /// <summary>
        /// Holds a reference back to this form, so calls on it can reach the view setters while
        /// they run.
        /// </summary>
        private ConfigIntelbrasMIPNegocios _negocios;

        /// <summary>
        /// The client key passed to every business-layer lookup here. It has a public setter, so a
        /// caller can change it before Load runs.
        /// </summary>
        public int CodigoCliente { get; set; }

        public List<PRT_Int_ControlesDTO> ListControle { get; set; }
        public List<PRO_Int_PerfilDTO> ListaPerfis { get; set; }
        public PRO_Int_PerfilDTO Perfil { get; set; }
        public List<PRT_Int_ChaveiroDTO> ListChaveiro { get; set; }
        public List<PRT_Int_TemplateDTO> ListTemplate { get; set; }



        /// <summary>
        /// The business layer is given this form as its view, so it can push lists back into the
        /// setters below.
        /// </summary>
        public frmConfigIntelbrasMIP(PRO_Int_Remote_MipDTO pRemote, int pCodigoCliente)
        {
            // The binding sources that the list setters write to exist only after this call, so it
            // comes before the business layer is given a reference to the form.
            InitializeComponent();

            _negocios = new ConfigIntelbrasMIPNegocios(this);
            _remoteMip = pRemote;
            CodigoCliente = pCodigoCliente;
        }


        #region USUARIO   

        public PRT_Int_UsuarioDTO Usuario { get; set; }
        /// <summary>
        /// Write-only: clears the binding source, then rebinds it to the new list. Reading back
        /// goes through TodasUsuarios.
        /// </summary>
        public List<PRT_Int_UsuarioDTO> ListaUsuario
        {
            set
            {
                BSUsuarioDTO.Clear();
                // gcUsuarios is bound to BSUsuarioDTO, so assigning the new list here is what
                // refreshes the user grid.
                BSUsuarioDTO.DataSource = value;
            }
        }

        #endregion

        /// <summary>
        /// Starts with no user selected, then asks the business layer for the users and devices.
        /// The business layer is expected to fill the grids through the ListaUsuario and
        /// ListaDispositivos setters.
        /// </summary>
        private void frmConfigIntelbrasMIP_Load(object sender, EventArgs e)
        {
            Usuario = null;

            // Users are requested before devices, and both requests use the same client code set
            // in the constructor.
            _negocios.RetornaListaUsuarioPorCliente(CodigoCliente);
            _negocios.RetornaListaDispositivosPorCliente(CodigoCliente);
        }

        /// <summary>
        /// Returns the rows of the user grid as DTOs, so sending uses what the grid shows, not a
        /// fresh read from the business layer.
        /// </summary>
        private List<PRT_Int_UsuarioDTO> TodasUsuarios
        {
            get
            {
                List<PRT_Int_UsuarioDTO> _MyList = new List<PRT_Int_UsuarioDTO>();
                for (int i = 0; i < gvUsuarios.RowCount; i++)
                {
                    // The cast relies on BSUsuarioDTO being typed to PRT_Int_UsuarioDTO, so each
                    // data row is one of those DTOs.
                    _MyList.Add((PRT_Int_UsuarioDTO)gvUsuarios.GetRow(i));
                }
                // Rows are read in the grid's current view order, which follows the user's sort
                // and filter, then reordered by Numero. Rows hidden by a filter are not in
                // RowCount and are never sent.
                return _MyList.OrderBy(c => c.Numero).ToList();
            }
        }

        /// <summary>
        /// This is an async void event handler, so no caller awaits it. The try/catch below is the
        /// only place its exceptions are handled.
        /// </summary>
        private async void btnEnviar_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled before any list is read, so it stays disabled for the
                // whole run, including the business-layer calls.
                btnEnviar.Enabled = false;
                List<PRT_Int_UsuarioDTO> usuarios = TodasUsuarios;
                // These three lists are looked up by client code, while the users come from the
                // grid. A grid filter therefore narrows only the users, not the Chaveiros,
                // Controles or Templates.
                List<PRT_Int_ChaveiroDTO> Chaveiros = _negocios.RetornaChaveiroPorUsuario(CodigoCliente);
                List<PRT_Int_ControlesDTO> Controles = _negocios.RetornaControlePorUsuario(CodigoCliente);
                List<PRT_Int_TemplateDTO> Templates = _negocios.RetornaTemplatePorUsuario(CodigoCliente);

                // One progress step per record across all four lists: 10 users, 4 fobs, 3 remotes
                // and 2 templates give a Maximum of 19.
                pbSincronizar.Maximum = usuarios.Count + Chaveiros.Count + Controles.Count + Templates.Count;
                // Starting from 0 means an earlier run, full or partial, does not carry over into
                // this one's progress.
                pbSincronizar.Value = 0;



                // Resources are sent in a fixed order: users first, then fobs, remotes and
                // templates. Each type goes with its own resource code: 1, 6, 7 or 58.
                foreach (var usuario in usuarios)
                {
                    // If building the payload throws, the loop stops and the catch shows the
                    // message. Records already sent stay sent.
                    byte[] UsuarioEnviar = ConfigIntelbrasMIPNegocios.CriarEnvioUsuarioBit(usuario);

                    // A new connection is opened and disposed for each record, and the 1.5 second
                    // delay runs before it is disposed. Sending n records therefore takes at least
                    // 1.5 × n seconds.
                    using (new csConexaoIntelbrasMIP(_remoteMip, "Sincronizar", 1, "INCLUIR_RECURSO", UsuarioEnviar))
                    {
                        // Value goes up once per record and Maximum is the total record count, so
                        // a full run ends with Value equal to Maximum.
                        pbSincronizar.Value++;
                        // The await hands control back to the UI thread. The button stays disabled
                        // until the send ends, so a second click cannot start another send.
                        await Task.Delay(1500);
                    }
                }

                foreach(var chaveiro in Chaveiros)
                {
                    byte[] ChaveiroEnviar = ConfigIntelbrasMIPNegocios.CriarEnvioChaveiroBit(chaveiro);

                    // The connection object is never referenced by name. Whatever it sends happens
                    // in its constructor and its Dispose at the end of this block.
                    using (new csConexaoIntelbrasMIP(_remoteMip, "Sincronizar", 6, "INCLUIR_RECURSO", ChaveiroEnviar))
                    {
                        pbSincronizar.Value++;
                        await Task.Delay(1500);
                    }
                }

                foreach (var controle in Controles)
                {
                    byte[] ControleEnviar = ConfigIntelbrasMIPNegocios.CriarEnvioControleBit(controle);

                    using (new csConexaoIntelbrasMIP(_remoteMip, "Sincronizar", 7, "INCLUIR_RECURSO", ControleEnviar))
                    {
                        pbSincronizar.Value++;
                        await Task.Delay(1500);
                    }
                }

                foreach (var template in Templates)
                {
                    byte[] TemplateEnviar = ConfigIntelbrasMIPNegocios.CriarEnvioTemplateBit(template);

                    using (new csConexaoIntelbrasMIP(_remoteMip, "Sincronizar", 58, "INCLUIR_RECURSO", TemplateEnviar))
                    {
                        pbSincronizar.Value++;
                        await Task.Delay(1500);
                    }
                }

                // Resets the bar after a full successful send. If an exception ends the send
                // early, the bar keeps its partial value.
                pbSincronizar.Maximum = 0;
                // Reached only after all four loops finish without an exception.
                XtraMessageBox.Show("Todos os usuários foram enviados com sucesso!");
            }
            catch (Exception ex)
            {
                // Only ex.Message is shown. Nothing sent before the failure is undone, and the
                // remaining records are skipped.
                XtraMessageBox.Show("Ocorreu um erro: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success and on failure, so the button is enabled again after either
                // outcome.
                btnEnviar.Enabled = true;
            }
        }

        /// <summary>
        /// Sends the same records in the same order as btnEnviar_Click, but with ALTERAR_RECURSO in
        /// place of INCLUIR_RECURSO.
        /// </summary>
        private async void btnAtualizar_Click(object sender, EventArgs e)
        {
            // This handler does not disable any button while it runs and has no finally block.
            try
            {             
                List<PRT_Int_UsuarioDTO> usuarios = TodasUsuarios;
                List<PRT_Int_ChaveiroDTO> Chaveiros = _negocios.RetornaChaveiroPorUsuario(CodigoCliente);
                List<PRT_Int_ControlesDTO> Controles = _negocios.RetornaControlePorUsuario(CodigoCliente);
                List<PRT_Int_TemplateDTO> Templates = _negocios.RetornaTemplatePorUsuario(CodigoCliente);

                // Maximum uses the same total as the insert path: the sum of the four list counts.
                pbSincronizar.Maximum = usuarios.Count + Chaveiros.Count + Controles.Count + Templates.Count;
                pbSincronizar.Value = 0;



                foreach (var usuario in usuarios)
                {
                    byte[] UsuarioEnviar = ConfigIntelbrasMIPNegocios.CriarEnvioUsuarioBit(usuario);

                    // The resource codes match the insert path (1, 6, 7, 58). Only the action
                    // string differs.
                    using (new csConexaoIntelbrasMIP(_remoteMip, "Sincronizar", 1, "ALTERAR_RECURSO", UsuarioEnviar))
                    {
                        pbSincronizar.Value++;
                        await Task.Delay(1500);
                    }
                }

                foreach (var chaveiro in Chaveiros)
                {
                    byte[] ChaveiroEnviar = ConfigIntelbrasMIPNegocios.CriarEnvioChaveiroBit(chaveiro);

                    using (new csConexaoIntelbrasMIP(_remoteMip, "Sincronizar", 6, "ALTERAR_RECURSO", ChaveiroEnviar))
                    {
                        pbSincronizar.Value++;
                        await Task.Delay(1500);
                    }
                }

                foreach (var controle in Controles)
                {
                    byte[] ControleEnviar = ConfigIntelbrasMIPNegocios.CriarEnvioControleBit(controle);

                    using (new csConexaoIntelbrasMIP(_remoteMip, "Sincronizar", 7, "ALTERAR_RECURSO", ControleEnviar))
                    {
                        pbSincronizar.Value++;
                        await Task.Delay(1500);
                    }
                }

                foreach (var template in Templates)
                {
                    byte[] TemplateEnviar = ConfigIntelbrasMIPNegocios.CriarEnvioTemplateBit(template);

                    using (new csConexaoIntelbrasMIP(_remoteMip, "Sincronizar", 58, "ALTERAR_RECURSO", TemplateEnviar))
                    {
                        pbSincronizar.Value++;
                        await Task.Delay(1500);
                    }
                }

                // Unlike the insert path, this one never resets the progress bar, so it stays full
                // after a successful run.
                XtraMessageBox.Show("Todos os usuários foram atualizados com sucesso!");
            }
            catch (Exception ex)
            {
                // Works like the insert path's catch: earlier records stay sent and the rest are
                // skipped.
                XtraMessageBox.Show("Ocorreu um erro: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unlike the send handlers, this one has no try/catch, so an exception from a connection
        /// or a business call is not handled here.
        /// </summary>
        private async void btnDispoMIP_Click(object sender, EventArgs e)
        {
            // A fixed one-byte payload, sent with resource code 23 and the action "URGENTE".
            byte[] dados = { 0x4B };
            // Only the response count, qtdDispositivos, is read from this connection. Each device
            // is then fetched with its own BUSCAR_RECURSO connection inside this one.
            using (csConexaoIntelbrasMIP conexao = new csConexaoIntelbrasMIP(_remoteMip, "Dispositivo", 23, "URGENTE", dados))
            {
                // Waits at most 15 seconds, off the UI thread, for the connection to set
                // manualReset; after a timeout no device is queried.
                bool respondeu = await Task.Run(() => conexao.manualReset.WaitOne(TimeSpan.FromSeconds(15)));
                // The wait returns false when the 15 seconds run out without manualReset being
                // set.
                if (!respondeu)
                {
                    XtraMessageBox.Show("O dispositivo não respondeu.");
                    // Returning inside the using block still disposes conexao.
                    return;
                }

                // Read only after the wait succeeded, so this is the value the connection holds at
                // the moment it signalled.
                int Quant = conexao.qtdDispositivos;
                // Created once outside the loop and cleared at the start of each pass, so each
                // query sends only the current id.
                var bytes = new List<byte>();

                // Queries ids 2 through Quant in turn, so no query is sent for id 1, and none at
                // all when Quant is 0 or 1.
                for (int i = 2; i <= Quant; i++)
                {
                    bytes.Clear();
                    // The id width is chosen from the total count, not from i: when Quant is at
                    // most 255 every id takes one byte followed by three zero bytes, and above
                    // that every id takes two bytes followed by two zero bytes. Both layouts fill
                    // four bytes per id.
                    if (Quant <= 255)
                    {
                        // Quant is at most 255 on this branch and i never exceeds Quant, so this
                        // call cannot throw. For example, i = 5 gives the payload { 0x05, 0x00,
                        // 0x00, 0x00 }.
                        byte sequenciaBits = GerarByteAPartirDoNumero(i);

                        bytes.Add(sequenciaBits);
                        byte[] idBytes = new byte[3];
                        // A new byte array is all zeros, which supplies the three trailing zero
                        // bytes.
                        bytes.AddRange(idBytes);
                    }
                    else
                    {
                        // Low byte first, as the one-byte ids: i = 300 gives { 0x2C, 0x01 }.
                        byte[] sequenciaBits = GerarBytesAPartirDoNumeroMaior(i);
                        Array.Reverse(sequenciaBits);

                        // With Quant above 255, i = 300 gives the payload { 0x2C, 0x01, 0x00, 0x00
                        // }. An i above 65535 would reach the ArgumentException in
                        // GerarBytesAPartirDoNumeroMaior.
                        bytes.AddRange(sequenciaBits);
                        byte[] id2Bytes = new byte[2];
                        bytes.AddRange(id2Bytes);
                    }
                    // Together with the delay inside the using block, each id takes at least 3
                    // seconds. Quant = 10 means 9 queries, so at least 27 seconds in all.
                    await Task.Delay(1500);

                    // Each query is one connection with resource code 4 and the four-byte id
                    // payload built above.
                    using (csConexaoIntelbrasMIP conexao2 = new csConexaoIntelbrasMIP(_remoteMip, "Buscar", 4, "BUSCAR_RECURSO", bytes.ToArray()))
                    {
                        // The delay runs while conexao2 is still open, before it is disposed and
                        // the device list is reloaded.
                        await Task.Delay(1500);

                        // Clears the grid and reloads the device list for the client after each
                        // single query, so the grid is refreshed once per id rather than once at
                        // the end.
                        BSDispositivos.Clear();
                        // The business layer is expected to return the reloaded list through the
                        // ListaDispositivos setter, which rebinds gcMIP.
                        _negocios.RetornaListaDispositivosPorCliente(CodigoCliente);
                    }
                }
            }
        }

        /// <summary>
        /// Accepts 0 to 255 and throws ArgumentException outside that range; the caller only passes
        /// values up to 255.
        /// </summary>
        public byte GerarByteAPartirDoNumero(int numero)
        {
            // Both bounds are inclusive, so 0 and 255 are accepted.
            if (numero >= 0 && numero <= 255)
            {
                // Inside 0 to 255 the cast keeps the value unchanged.
                return (byte)numero;
            }
            else
            {
                throw new ArgumentException("Número fora do intervalo suportado (0-255)");
            }
        }

        /// <summary>
        /// Accepts 0 to 65535 and returns two bytes, high byte first: 258 gives { 0x01, 0x02 }.
        /// Throws ArgumentException outside that range.
        /// </summary>
        public byte[] GerarBytesAPartirDoNumeroMaior(int numero)
        {
            // Both bounds are inclusive, so every value that fits in two unsigned bytes is
            // accepted.
            if (numero >= 0 && numero <= 65535)
            {
                byte[] bytes = new byte[2];
                // Shifting right by 8 leaves the high byte: 300 >> 8 = 1. The next line's cast
                // keeps only the low 8 bits: (byte)300 = 0x2C.
                bytes[0] = (byte)(numero >> 8);
                bytes[1] = (byte)(numero);
                return bytes;
            }
            else
            {
                throw new ArgumentException("Número fora do intervalo suportado (0-65535)");
            }
        }

        /// <summary>
        /// Write-only, like ListaUsuario. Clearing and rebinding BSDispositivos refreshes gcMIP,
        /// the grid bound to it.
        /// </summary>
        public List<PRO_Int_DispositivosDTO> ListaDispositivos
        {
            set
            {
                BSDispositivos.Clear();
                BSDispositivos.DataSource = value;
            }
        }

        private void BSDispositivos_CurrentChanged(object sender, EventArgs e)
        {

        }

        #region Designer

        private IContainer components = null;

        /// <summary>
        /// The three binding sources are created with this.components as their container, so
        /// disposing components releases them along with the form.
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
        /// Builds two tab pages. SINCRONIZAR holds the user grid, the progress bar and the send and
        /// update buttons. DISPOSITIVOS NO MIP holds the device grid and its load button. It also
        /// binds each grid to its binding source and wires Load and the three Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigIntelbrasMIP));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtpSincronizar = new DevExpress.XtraTab.XtraTabPage();
            this.tpUsuario = new DevExpress.Utils.Layout.TablePanel();
            this.gcUsuarios = new DevExpress.XtraGrid.GridControl();
            this.BSUsuarioDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvUsuarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAtualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.xtpDownload = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gcMIP = new DevExpress.XtraGrid.GridControl();
            this.BSDispositivos = new System.Windows.Forms.BindingSource(this.components);
            this.gvMIP = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndereco1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoRemoteMIP1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColetaBiometria1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDispoMIP = new DevExpress.XtraEditors.SimpleButton();
            this.colCodigo4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCodigoCliente4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDescricao3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCodigoRemoteMIP2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colModelo2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colColetaBiometria2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDataCadastro4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCodigo2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCodigoCliente2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDescricao2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEndereco = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCodigoRemoteMIP = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colModelo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colColetaBiometria = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDataCadastro2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.BSCarregadoDoMIP = new System.Windows.Forms.BindingSource(this.components);
            this.pbSincronizar = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtpSincronizar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpUsuario)).BeginInit();
            this.tpUsuario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUsuarioDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuarios)).BeginInit();
            this.xtpDownload.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDispositivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCarregadoDoMIP)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtpSincronizar;
            this.xtraTabControl1.Size = new System.Drawing.Size(797, 541);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpSincronizar,
            this.xtpDownload});
            // 
            // xtpSincronizar
            // 
            this.xtpSincronizar.Controls.Add(this.tpUsuario);
            this.xtpSincronizar.Name = "xtpSincronizar";
            this.xtpSincronizar.Size = new System.Drawing.Size(795, 516);
            this.xtpSincronizar.Text = "SINCRONIZAR";
            // 
            // tpUsuario
            // 
            this.tpUsuario.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29.96F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30.04F)});
            this.tpUsuario.Controls.Add(this.gcUsuarios);
            this.tpUsuario.Controls.Add(this.pbSincronizar);
            this.tpUsuario.Controls.Add(this.btnAtualizar);
            this.tpUsuario.Controls.Add(this.btnEnviar);
            this.tpUsuario.Location = new System.Drawing.Point(-1, 0);
            this.tpUsuario.Name = "tpUsuario";
            this.tpUsuario.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 451F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 27F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F)});
            this.tpUsuario.Size = new System.Drawing.Size(797, 505);
            this.tpUsuario.TabIndex = 0;
            // 
            // gcUsuarios
            // 
            this.gcUsuarios.DataSource = this.BSUsuarioDTO;
            this.gcUsuarios.Location = new System.Drawing.Point(3, 3);
            this.gcUsuarios.MainView = this.gvUsuarios;
            this.gcUsuarios.Name = "gcUsuarios";
            this.gcUsuarios.Size = new System.Drawing.Size(791, 445);
            this.gcUsuarios.TabIndex = 3;
            this.gcUsuarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsuarios});
            // 
            // BSUsuarioDTO
            // 
            this.BSUsuarioDTO.DataSource = typeof(Rennerio.Classes.PRT_Int_UsuarioDTO);
            // 
            // gvUsuarios
            // 
            this.gvUsuarios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colNumero,
            this.colNome,
            this.colSenha,
            this.colStatus,
            this.colDataCadastro});
            this.gvUsuarios.GridControl = this.gcUsuarios;
            this.gvUsuarios.Name = "gvUsuarios";
            this.gvUsuarios.OptionsView.ShowGroupPanel = false;
            this.gvUsuarios.OptionsView.ShowViewCaption = true;
            this.gvUsuarios.ViewCaption = "LISTA DE USUARIOS";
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
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 0;
            // 
            // colNumero
            // 
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 1;
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 2;
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 3;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Location = new System.Drawing.Point(401, 454);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(393, 21);
            this.btnAtualizar.TabIndex = 1;
            this.btnAtualizar.Text = "Atualizar Usuarios";
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // btnEnviar
            // 
            this.btnEnviar.Location = new System.Drawing.Point(3, 454);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(392, 21);
            this.btnEnviar.TabIndex = 0;
            this.btnEnviar.Text = "Enviar Usuarios";
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // xtpDownload
            // 
            this.xtpDownload.Controls.Add(this.tableLayoutPanel1);
            this.xtpDownload.Name = "xtpDownload";
            this.xtpDownload.Size = new System.Drawing.Size(795, 516);
            this.xtpDownload.Text = "DISPOSITIVOS NO MIP";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.gcMIP, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnDispoMIP, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(-1, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 462F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(796, 510);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gcMIP
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gcMIP, 3);
            this.gcMIP.DataSource = this.BSDispositivos;
            this.gcMIP.Location = new System.Drawing.Point(3, 3);
            this.gcMIP.MainView = this.gvMIP;
            this.gcMIP.Name = "gcMIP";
            this.gcMIP.Size = new System.Drawing.Size(790, 456);
            this.gcMIP.TabIndex = 4;
            this.gcMIP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMIP});
            // 
            // BSDispositivos
            // 
            this.BSDispositivos.DataSource = typeof(Rennerio.Classes.PRO_Int_DispositivosDTO);
            this.BSDispositivos.CurrentChanged += new System.EventHandler(this.BSDispositivos_CurrentChanged);
            // 
            // gvMIP
            // 
            this.gvMIP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo3,
            this.colCodigoCliente3,
            this.colDescricao,
            this.colEndereco1,
            this.colCodigoRemoteMIP1,
            this.colModelo1,
            this.colColetaBiometria1,
            this.colDataCadastro3});
            this.gvMIP.GridControl = this.gcMIP;
            this.gvMIP.Name = "gvMIP";
            this.gvMIP.OptionsView.ShowGroupPanel = false;
            this.gvMIP.OptionsView.ShowViewCaption = true;
            this.gvMIP.ViewCaption = "LISTA DE DISPOSTIVOS";
            // 
            // colCodigo3
            // 
            this.colCodigo3.FieldName = "Codigo";
            this.colCodigo3.Name = "colCodigo3";
            this.colCodigo3.Visible = true;
            this.colCodigo3.VisibleIndex = 0;
            // 
            // colCodigoCliente3
            // 
            this.colCodigoCliente3.FieldName = "CodigoCliente";
            this.colCodigoCliente3.Name = "colCodigoCliente3";
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // colEndereco1
            // 
            this.colEndereco1.FieldName = "Endereco";
            this.colEndereco1.Name = "colEndereco1";
            this.colEndereco1.Visible = true;
            this.colEndereco1.VisibleIndex = 2;
            // 
            // colCodigoRemoteMIP1
            // 
            this.colCodigoRemoteMIP1.FieldName = "CodigoRemoteMIP";
            this.colCodigoRemoteMIP1.Name = "colCodigoRemoteMIP1";
            this.colCodigoRemoteMIP1.Visible = true;
            this.colCodigoRemoteMIP1.VisibleIndex = 3;
            // 
            // colModelo1
            // 
            this.colModelo1.FieldName = "Modelo";
            this.colModelo1.Name = "colModelo1";
            this.colModelo1.Visible = true;
            this.colModelo1.VisibleIndex = 4;
            // 
            // colColetaBiometria1
            // 
            this.colColetaBiometria1.FieldName = "ColetaBiometria";
            this.colColetaBiometria1.Name = "colColetaBiometria1";
            this.colColetaBiometria1.Visible = true;
            this.colColetaBiometria1.VisibleIndex = 5;
            // 
            // colDataCadastro3
            // 
            this.colDataCadastro3.FieldName = "DataCadastro";
            this.colDataCadastro3.Name = "colDataCadastro3";
            // 
            // btnDispoMIP
            // 
            this.btnDispoMIP.AllowFocus = false;
            this.btnDispoMIP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDispoMIP.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.autorenew;
            this.btnDispoMIP.Location = new System.Drawing.Point(268, 465);
            this.btnDispoMIP.Name = "btnDispoMIP";
            this.btnDispoMIP.Size = new System.Drawing.Size(259, 19);
            this.btnDispoMIP.TabIndex = 13;
            this.btnDispoMIP.Text = "CARREGAR DO MIP";
            this.btnDispoMIP.Click += new System.EventHandler(this.btnDispoMIP_Click);
            // 
            // colCodigo4
            // 
            this.colCodigo4.FieldName = "Codigo";
            this.colCodigo4.Name = "colCodigo4";
            // 
            // colCodigoCliente4
            // 
            this.colCodigoCliente4.FieldName = "CodigoCliente";
            this.colCodigoCliente4.Name = "colCodigoCliente4";
            // 
            // colDescricao3
            // 
            this.colDescricao3.FieldName = "Descricao";
            this.colDescricao3.Name = "colDescricao3";
            this.colDescricao3.Visible = true;
            this.colDescricao3.VisibleIndex = 0;
            // 
            // colCodigoRemoteMIP2
            // 
            this.colCodigoRemoteMIP2.FieldName = "CodigoRemoteMIP";
            this.colCodigoRemoteMIP2.Name = "colCodigoRemoteMIP2";
            // 
            // colModelo2
            // 
            this.colModelo2.FieldName = "Modelo";
            this.colModelo2.Name = "colModelo2";
            // 
            // colColetaBiometria2
            // 
            this.colColetaBiometria2.FieldName = "ColetaBiometria";
            this.colColetaBiometria2.Name = "colColetaBiometria2";
            // 
            // colDataCadastro4
            // 
            this.colDataCadastro4.FieldName = "DataCadastro";
            this.colDataCadastro4.Name = "colDataCadastro4";
            // 
            // colCodigo2
            // 
            this.colCodigo2.FieldName = "Codigo";
            this.colCodigo2.Name = "colCodigo2";
            // 
            // colCodigoCliente2
            // 
            this.colCodigoCliente2.FieldName = "CodigoCliente";
            this.colCodigoCliente2.Name = "colCodigoCliente2";
            // 
            // colDescricao2
            // 
            this.colDescricao2.FieldName = "Descricao";
            this.colDescricao2.Name = "colDescricao2";
            this.colDescricao2.Visible = true;
            this.colDescricao2.VisibleIndex = 0;
            // 
            // colEndereco
            // 
            this.colEndereco.FieldName = "Endereco";
            this.colEndereco.Name = "colEndereco";
            this.colEndereco.Visible = true;
            this.colEndereco.VisibleIndex = 1;
            // 
            // colCodigoRemoteMIP
            // 
            this.colCodigoRemoteMIP.FieldName = "CodigoRemoteMIP";
            this.colCodigoRemoteMIP.Name = "colCodigoRemoteMIP";
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            // 
            // colColetaBiometria
            // 
            this.colColetaBiometria.FieldName = "ColetaBiometria";
            this.colColetaBiometria.Name = "colColetaBiometria";
            // 
            // colDataCadastro2
            // 
            this.colDataCadastro2.FieldName = "DataCadastro";
            this.colDataCadastro2.Name = "colDataCadastro2";
            // 
            // pbSincronizar
            // 
            this.pbSincronizar.Location = new System.Drawing.Point(3, 481);
            this.pbSincronizar.Name = "pbSincronizar";
            this.pbSincronizar.Size = new System.Drawing.Size(791, 21);
            this.pbSincronizar.TabIndex = 2;
            // 
            // frmConfigIntelbrasMIP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 549);
            this.Controls.Add(this.xtraTabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmConfigIntelbrasMIP";
            this.Text = "CONFIGURAÇÕES DO MIP";
            this.Load += new System.EventHandler(this.frmConfigIntelbrasMIP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtpSincronizar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpUsuario)).EndInit();
            this.tpUsuario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUsuarioDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuarios)).EndInit();
            this.xtpDownload.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDispositivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCarregadoDoMIP)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtpSincronizar;
        private DevExpress.Utils.Layout.TablePanel tpUsuario;
        private DevExpress.XtraEditors.SimpleButton btnAtualizar;
        private DevExpress.XtraEditors.SimpleButton btnEnviar;
        private DevExpress.XtraTab.XtraTabPage xtpDownload;
        private DevExpress.XtraGrid.GridControl gcUsuarios;
        /// <summary>
        /// The view TodasUsuarios reads rows from, so its sort and filter decide which users are
        /// sent.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsuarios;
        /// <summary>
        /// Typed to PRT_Int_UsuarioDTO in InitializeComponent; TodasUsuarios relies on this when it
        /// casts each row.
        /// </summary>
        private System.Windows.Forms.BindingSource BSUsuarioDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        /// <summary>
        /// Shows the Numero field, the same value TodasUsuarios orders rows by before sending.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl gcMIP;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMIP;
        /// <summary>
        /// The binding source behind gcMIP. Both the ListaDispositivos setter and btnDispoMIP_Click
        /// clear it.
        /// </summary>
        private System.Windows.Forms.BindingSource BSDispositivos;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCodigo2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCodigoCliente2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDescricao2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEndereco;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCodigoRemoteMIP;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colModelo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colColetaBiometria;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDataCadastro2;
        private System.Windows.Forms.BindingSource BSCarregadoDoMIP;
        private DevExpress.XtraEditors.SimpleButton btnDispoMIP;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo3;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colEndereco1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRemoteMIP1;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo1;
        private DevExpress.XtraGrid.Columns.GridColumn colColetaBiometria1;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCodigo4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCodigoCliente4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDescricao3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCodigoRemoteMIP2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colModelo2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colColetaBiometria2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDataCadastro4;
        /// <summary>
        /// Shared by the insert and update handlers, which each set its Maximum and reset its Value
        /// at the start of a run.
        /// </summary>
        private System.Windows.Forms.ProgressBar pbSincronizar;

        #endregion
    }
}

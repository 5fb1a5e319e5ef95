/*
 * Manages the users and fingerprint templates of one ZK terminal. It reads the terminal's user
 * list into the equipment grid and copies checked users and their templates into the database
 * through ConfigZKNegocios. It also writes checked database users back to the terminal, deletes or
 * renames terminal users, and sends audio, relay and restart commands. The business object
 * receives this form as IConfigZKView and fills the database grid through the view setters. One
 * shared connection, _conexao, is opened in the constructor, used by the terminal handlers and
 * disconnected when the form closes. Fingerprint collection is the one handler that opens its own
 * connection.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Framework.ZK;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Processador.Cadastros;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigZK : Form, IConfigZKView
    {
        /// <summary>
        /// Terminal passed in by the caller. Its CodigoCliente is stamped on every user and
        /// template this form saves or writes.
        /// </summary>
        private PRO_TerminalBiometricoDTO _terminal;
        /// <summary>
        /// Business layer, built with this form as its view. Its templatesBanco list is the only
        /// template source for sending users to the terminal, so sending uses whatever templates
        /// that list holds when the button is pressed.
        /// </summary>
        private ConfigZKNegocios _negocios;
        private frmBiometriaZK cadastroBiometriaZK = null;
        /// <summary>
        /// Shared terminal connection used by every handler except tsmColetaBiometria_Click.
        /// </summary>
        private csConexaoZK _conexao;
        /// <summary>
        /// Users last read from the terminal. It stays null until
        /// btnCarregarUsuariosEquipamento_Click runs, and the new-user handler computes the next ID
        /// from it.
        /// </summary>
        private List<PRT_BiometriaZKDTO> _biometrias;
        private List<PRT_TemplateZKDTO> _templates;
        /// <summary>
        /// The second csConexaoZK argument is random in 10..98, because Random.Next excludes its
        /// upper bound.
        /// </summary>
        public frmConfigZK(PRO_TerminalBiometricoDTO pTerminal)
        {
            InitializeComponent();
            this._negocios = new ConfigZKNegocios((IConfigZKView)this);
            this._terminal = pTerminal;
            Random r = new Random();
            this._conexao = new csConexaoZK(this._terminal, r.Next(10,99), false);
            // The lookup is filled from the Audios enum, and btnTocar_Click casts the selected
            // EditValue back to Audios.
            this.luAudios.Properties.DataSource = UtilClasses.RetornaListaParaEnum<Audios>();
            Cursor.Current = Cursors.Default;
        }
        private void frmConfigZK_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Called by the business layer. Invoke marshals the binding onto the grid's UI thread and
        /// waits for it, so the setter can be used from a worker thread.
        /// </summary>
        public List<PRT_BiometriaZKDTO> BiometriasBanco
        {
            set
            {
                this.gcBiometriasBanco.Invoke(new MethodInvoker(() =>
                {
                    this.gcBiometriasBanco.DataSource = value;
                    this.gcBiometriasBanco.RefreshDataSource();
                }));
            }
        }
        /// <summary>
        /// Binds to the same database grid as BiometriasBanco, so whichever setter runs last
        /// decides what the grid shows.
        /// </summary>
        public List<PRT_DispositivoDTO> Dipositivos { set => gcBiometriasBanco.Invoke(new MethodInvoker(() =>
        {
            this.gcBiometriasBanco.DataSource = value;
            this.gcBiometriasBanco.RefreshDataSource();
        })); }

        /// <summary>
        /// Reads the terminal's users into the equipment grid. The device is disabled during the
        /// read and re-enabled in finally, so a failed read does not leave the terminal disabled.
        /// </summary>
        private void btnCarregarUsuariosEquipamento_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            _conexao.zkConexao.EnableDevice(_conexao.MaquinaN, false);
            try
            {
                _conexao.zkConexao.RefreshData(_conexao.MaquinaN);//the parameter is Machine number
                _conexao.zkConexao.ReadAllUserID(_conexao.MaquinaN);//read all the user information to the memory
                // RetornaListaUsuario only makes sense after the refresh and read-all calls above
                // have loaded the terminal's memory.
                _biometrias = _conexao.RetornaListaUsuario();
                this.gcUsuariosCadastrados.Invoke(new MethodInvoker(() =>
                {
                    this.gcUsuariosCadastrados.DataSource = _biometrias;
                    this.gcUsuariosCadastrados.RefreshDataSource();
                }));
                // These buttons start disabled in the designer and are enabled only after a
                // successful read, so the actions that depend on _biometrias cannot run before it
                // is filled.
                this.btnDescarregarBiometriasSelecionadas.Enabled = true;
                this.btnDeletarBiometriaSelecionadas.Enabled = true;
                this.btnCadastrarUsuario.Enabled = true;
            }
            finally
            {
                _conexao.zkConexao.EnableDevice(_conexao.MaquinaN, true);
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnCarregarUsuariosBanco_Click(object sender, EventArgs e)
        {
            // The call's result is not read here. The database grid changes only through the view
            // setters above.
            _negocios.RetornaListaBiometriasZKPorCliente(this._terminal.CodigoCliente);
        }

        private void btnTocar_Click(object sender, EventArgs e)
        {
            // A null EditValue means nothing is chosen (the NullText is showing), so no audio is
            // sent.
            if (this.luAudios.EditValue != null) this._conexao.TocarAudio((Audios)this.luAudios.EditValue);
        }

        /// <summary>
        /// For each checked terminal row, this stamps the client, clears the apartment and resets
        /// admin and panic to "N". It asks about panic only for a valid ID, saves the user, then
        /// reads that user's templates from the terminal and saves each one linked to the user's
        /// ID.
        /// </summary>
        private void btnDescarregarBiometriasSelecionadas_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                int[] rowhandles = this.gvUsuariosCadastrados.GetSelectedRows();
                if (rowhandles != null && rowhandles.Length > 0)
                {
                    foreach (int rowhandle in rowhandles)
                    {
                        PRT_BiometriaZKDTO usuario = (PRT_BiometriaZKDTO)this.gvUsuariosCadastrados.GetRow(rowhandle);
                        if (usuario != null)
                        {
                            usuario.CodigoCliente = this._terminal.CodigoCliente;
                            usuario.NumeroApartamento = "";
                            usuario.Administrador = "N";
                            usuario.Panico = "N";
                            // Example: ID 25 prompts for panic. ID 0 or ID 999999999 becomes 0
                            // without a prompt, and the templates are then requested and saved
                            // with ID 0.
                            if(usuario.ID > 0 && usuario.ID < 999999999)
                            {
                                if (XtraMessageBox.Show("Esta biometria id " + usuario.ID.ToString() + " é de pânico?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    usuario.Panico = "S";
                                }
                            }
                            else
                            {
                                usuario.ID = 0;
                            }                            
                            // The user is saved before its templates, and each template takes
                            // usuario.ID as IDBiometria after any reset to 0.
                            _negocios.SalvarOuAtualizarBiometriaZK(usuario);
                            List<PRT_TemplateZKDTO> templates = _conexao.RetornaListaTemplatesPorID(usuario.ID,usuario);
                            if (templates != null && templates.Count > 0)
                            {
                                foreach (PRT_TemplateZKDTO template in templates)
                                {
                                    template.CodigoCliente = this._terminal.CodigoCliente;
                                    template.IDBiometria = usuario.ID;
                                    _negocios.SalvarOuAtualizarTemplateZK(template);
                                }
                            }
                        }
                    }
                }
                else XtraMessageBox.Show("Nenhuma linha selecionada");
            }
            catch (Exception ex)
            {
                // An exception stops the loop. Rows saved before it stay saved and the remaining
                // rows are skipped.
                XtraMessageBox.Show(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
            // Runs after both the normal path and the catch, because the catch does not rethrow.
            Cursor.Current = Cursors.Default;
            this.gvUsuariosCadastrados.ClearSelection();
        }

        /// <summary>
        /// Writes each checked database user to the terminal, then the templates from
        /// _negocios.templatesBanco whose IDBiometria equals that user's ID. Matching uses the ID
        /// only, not the client code.
        /// </summary>
        private void btnEnviarParaEquipamento_Click(object sender, EventArgs e)
        {
            // Application.UseWaitCursor affects every open form until it is reset at the end of
            // this handler.
            Application.UseWaitCursor = true;
            try
            {
                int[] rowhandles = this.gvBiometriasBanco.GetSelectedRows();
                if (rowhandles != null && rowhandles.Length > 0)
                {
                    foreach (int rowhandle in rowhandles)
                    {
                        PRT_BiometriaZKDTO itemDTO = (PRT_BiometriaZKDTO)this.gvBiometriasBanco.GetRow(rowhandle);
                        if (itemDTO != null)
                        {
                            _conexao.GravarUsuario(itemDTO);
                            var template = _negocios.templatesBanco.Where(w => w.IDBiometria == itemDTO.ID).ToList();
                            if(template != null && template.Count > 0)
                            {
                                foreach (PRT_TemplateZKDTO templateZK in template)
                                {
                                    _conexao.GravarTemplate(templateZK);
                                }
                            }
                        }
                    }
                }
                else XtraMessageBox.Show("Nenhuma linha selecionada");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
            this.gvBiometriasBanco.ClearSelection();
            Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Removes the checked users from the terminal by ID. The grid is not reloaded, so removed
        /// rows stay visible until the terminal list is read again.
        /// </summary>
        private void btnDeletarBiometriaSelecionadas_Click(object sender, EventArgs e)
        {
            try
            {
                int[] rowhandles = this.gvUsuariosCadastrados.GetSelectedRows();
                if (rowhandles != null && rowhandles.Length > 0)
                {
                    foreach (int rowhandle in rowhandles)
                    {
                        PRT_BiometriaZKDTO itemDTO = (PRT_BiometriaZKDTO)this.gvUsuariosCadastrados.GetRow(rowhandle);
                        if (itemDTO != null)
                        {
                            _conexao.ExcluirUsuario(itemDTO.ID);
                        }
                    }
                }
                else XtraMessageBox.Show("Nenhuma linha selecionada");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private void btnAcionarRele_Click(object sender, EventArgs e)
        {
            _conexao.Acionar(5);
        }

        private void btnReiniciar_Click(object sender, EventArgs e)
        {
            _conexao.ReiniciarEquipamento();
        }

        private void btnCadastrarUsuario_Click(object sender, EventArgs e)
        {
            cadastroBiometriaZK = new frmBiometriaZK();
            cadastroBiometriaZK.ShowDialog(); 
        }
        /// <summary>
        /// Negative row handles belong to non-data rows such as the auto-filter row, so only real
        /// data rows open the context menu.
        /// </summary>
        private void gvUsuariosCadastrados_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if(e.RowHandle >= 0)
            {
                if (e.Button == MouseButtons.Right) this.cmsBiometriasEquipamento.Show(Control.MousePosition);
            }           
        }

        /// <summary>
        /// Acts on the focused row, not the checked rows. It opens a separate connection instead of
        /// using _conexao, and errors are shown but not logged.
        /// </summary>
        private void tsmColetaBiometria_Click(object sender, EventArgs e)
        {
            PRT_BiometriaZKDTO objectSelected = (PRT_BiometriaZKDTO)this.gvUsuariosCadastrados.GetFocusedRow();
            if(objectSelected != null)
            {
                try
                {
                    csConexaoZK conexao = new csConexaoZK(_terminal, 5, false);
                    conexao.Coleta(objectSelected.ID.ToString(), 0, false);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "Atenção");
                }
            }
        }

        private void gvBiometriasBanco_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if(e.RowHandle >= 0 && e.Clicks == 2 && e.Button == MouseButtons.Right)
            {
                
            }
        }

        /// <summary>
        /// Creates a user on the terminal only, with ID = highest ID in _biometrias + 1. Example:
        /// IDs 3, 7 and 12 give 13. An empty list gives LastOrDefault 0, so the ID is 1.
        /// </summary>
        private void btnCadastrarUsuario_Click_1(object sender, EventArgs e)
        {
            frmUsuarioZK fomulario = new frmUsuarioZK();
            if(fomulario.ShowDialog() == DialogResult.OK)
            {
                // _biometrias is not updated after the write, so the next ID is always computed
                // from the list as last read from the terminal.
                int ID = this._biometrias.Select(s => s.ID).OrderBy(o => o).LastOrDefault() + 1;
                PRT_BiometriaZKDTO biometria = new PRT_BiometriaZKDTO();
                biometria.ID = ID;
                biometria.Nome = fomulario.txtUsuario.Text;
                biometria.NumeroApartamento = "";
                biometria.Observacao = "";
                biometria.Panico = "N";
                biometria.RotaUniversal = 0;
                biometria.Senha = "";
                // The card number typed in the dialog becomes the user's Tag.
                biometria.Tag = fomulario.txtCartaoNumero.Text;
                biometria.CodigoCliente = this._terminal.CodigoCliente;
                biometria.Codigo = 0;
                biometria.Bloqueado = "N";
                biometria.Administrador = "N";
                _conexao.GravarUsuario(biometria);
            }
        }

        private void luAudios_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void frmConfigZK_Shown(object sender, EventArgs e)
        {

        }

        private void frmConfigZK_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        private void frmConfigZK_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the shared connection. Connections opened by tsmColetaBiometria_Click are not
            // touched here.
            this._conexao.zkConexao.Disconnect();
        }

        /// <summary>
        /// For each checked terminal row, this opens the user dialog and writes the row back with
        /// the new name. ID and Tag are kept and the other fields are reset to defaults. Cancelling
        /// the dialog skips only that row, and the loop moves on to the next checked row.
        /// </summary>
        private void mODIFICARUSUÁRIOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int[] rowhandles = this.gvUsuariosCadastrados.GetSelectedRows();
                if (rowhandles != null && rowhandles.Length > 0)
                {
                    foreach (int rowhandle in rowhandles)
                    {
                        PRT_BiometriaZKDTO itemDTO = (PRT_BiometriaZKDTO)this.gvUsuariosCadastrados.GetRow(rowhandle);
                        if (itemDTO != null)
                        {
                            _conexao.RetornaDeviceInfo();
                            frmUsuarioZK fomulario = new frmUsuarioZK();
                            if (fomulario.ShowDialog() != DialogResult.OK)
                            {
                                continue;
                            }

                            itemDTO.ID = itemDTO.ID;
                            itemDTO.Nome = fomulario.txtUsuario.Text;
                            itemDTO.NumeroApartamento = "";
                            itemDTO.Observacao = "";
                            itemDTO.Panico = "N";
                            itemDTO.RotaUniversal = 0;
                            itemDTO.Senha = "";
                            itemDTO.Tag = itemDTO.Tag;
                            itemDTO.CodigoCliente = this._terminal.CodigoCliente;
                            itemDTO.Codigo = 0;
                            itemDTO.Bloqueado = "N";
                            itemDTO.Administrador = "N";
                            _conexao.GravarUsuario(itemDTO);
                        }
                    }
                }
                else XtraMessageBox.Show("Nenhuma linha selecionada");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Green only when Bloqueado is exactly "N". Any other value, null included, paints the row
        /// red.
        /// </summary>
        private void gvUsuariosCadastrados_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                PRT_BiometriaZKDTO objeto = (PRT_BiometriaZKDTO)gvUsuariosCadastrados.GetRow(e.RowHandle);
                if (objeto != null)
                {
                    e.Appearance.BackColor = objeto.Bloqueado == "N" ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                }
            }
        }

        /// <summary>
        /// Same colouring rule as the equipment grid, applied to the database grid's rows.
        /// </summary>
        private void gvBiometriasBanco_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                PRT_BiometriaZKDTO objeto = (PRT_BiometriaZKDTO)gvBiometriasBanco.GetRow(e.RowHandle);
                if (objeto != null)
                {
                    e.Appearance.BackColor = objeto.Bloqueado == "N" ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                }
            }
        }
    }
}

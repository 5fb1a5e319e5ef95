/*
 * Finds call recordings on the PABX host and downloads them. When the form is shown, it reads the
 * extension list over SSH with the asterisk CLI into dbRamal, loads the clients through the
 * business object, and presets the client and today's date. Searching lists the day's folder over
 * SFTP, keeps files whose names contain the chosen client's phone numbers or the chosen extension
 * between hyphens, and binds them to the grid. Downloading and double-clicking rebuild the remote
 * path from _dataPesquisa, so they act on the folder last listed, not on the date now in the
 * editor. Each operation opens and closes its own connection.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Renci.SshNet;
using Renci.SshNet.Sftp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.Processador.Movimentacoes
{
    public partial class frmConfigurarPABX : Form, IConfigurarPABXView
    {
        #region Parametros

        /// <summary>
        /// Built with this form as its view; every connection takes its host from
        /// _negocios.Parametro.HostPABX.
        /// </summary>
        private ConfigurarPABXNegocios _negocios;
        /// <summary>
        /// Date of the last search whose folder existed; until the first such search it holds
        /// default(DateTime).
        /// </summary>
        private DateTime _dataPesquisa;

        #endregion

        #region Construtor - Destruidor

        public frmConfigurarPABX()
        {
            InitializeComponent();
            // ListaClientes writes to BSClienteDTO, which only exists once InitializeComponent has
            // run.
            _negocios = new ConfigurarPABXNegocios(this);
        }

        /// <summary>
        /// Evento criado para carregar os dados do formulário inicial.
        /// </summary>
        /// <param name="sender">Parametro opcional.</param>
        /// <param name="e">Parametro opcional.</param>
        private void frmConfigurarPABX_Shown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // Extensions load first, so an SSH failure here stops the client list from loading
                // and is rethrown after the cursor is reset.
                ListaRamais();
                _negocios.RetornaTodos();
                // Selects the first row of whatever the lookup holds after RetornaTodos.
                luCliente.ItemIndex = 0;
                dtData.EditValue = DateTime.Now;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                throw ex;
            }

            Cursor = Cursors.Default;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Part of the view contract: the getter copies the binding source's items into a new list,
        /// and the setter replaces the lookup's data source.
        /// </summary>
        public List<PRT_ClienteDTO> ListaClientes
        {
            get { return BSClienteDTO.List.Cast<PRT_ClienteDTO>().ToList(); }
            set { BSClienteDTO.Clear(); BSClienteDTO.DataSource = value; }
        }

        /// <summary>
        /// Retorna a lista de ramais do PABX
        /// </summary>
        private void ListaRamais()
        {
            // Port 22; the connection is opened and closed inside this call.
            SshClient Cliente = new SshClient(_negocios.Parametro.HostPABX, 22, "root", "<senha-pabx>");
            try
            {
                Cliente.Connect();
                var reader = Cliente.RunCommand("asterisk -x \"sip show peers\"");

                // Splits the command output into lines, accepting either line-break form.
                List<string> list = reader.Result.Split(new[] { "\n\r", "\n" }, StringSplitOptions.None).ToList();

                // Drops the first line and the last two so only the rows between them are parsed;
                // output with fewer than three lines makes RemoveAt throw, and the catch rethrows
                // it.
                list.RemoveAt(0);
                list.RemoveAt(list.Count - 1);
                list.RemoveAt(list.Count - 1);

                List<long> nRamais = new List<long>();

                if (list != null && list.Count > 0)
                {
                    foreach (string item in list)
                    {
                        try
                        {
                            // The first token is the text before the first space. If it holds "/",
                            // the number after the slash is parsed: for "200/200 x", start 4 and
                            // length 4 give "200 ", which trims to 200. Rows with no space or no
                            // number throw and are skipped by the empty catch.
                            if (item.Substring(0, item.IndexOf(" ")).Contains("/"))
                                this.Invoke(new MethodInvoker(() =>
                                        dbRamal.Properties.Items.Add(
                                            long.Parse(item.Substring(item.IndexOf("/") + 1, item.IndexOf(" ") - item.IndexOf("/")).Trim()))
                                        )
                                        );
                            else
                                this.Invoke(new MethodInvoker(() =>
                                        dbRamal.Properties.Items.Add(
                                            long.Parse(item.Substring(0, item.IndexOf(" "))))
                                        )
                                        );
                        }
                        catch { }
                    }
                }
                this.Invoke(new MethodInvoker(() =>
                {
                    dbRamal.SelectedIndex = 0;
                }));

                // Disconnect runs on both the success path and the failure path.
                Cliente.Disconnect();
            }
            catch (Exception err)
            {
                Cliente.Disconnect();
                throw err;
            }
        }

        /// <summary>
        /// Evento criado para alterar as opções de pesquisa na mudança dos Radio Buttons.
        /// </summary>
        /// <param name="sender">Parametro opcional.</param>
        /// <param name="e">Parametro opcional.</param>
        private void rgTipos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "Cliente" and 1 is "Ramais"; both editors sit at the same spot, so only
            // visibility and the group caption change.
            if (rgTipos.SelectedIndex == 0)
            {
                luCliente.Visible = true;
                dbRamal.Visible = false;
                gcClienteRamal.Text = "CLIENTE";
            }
            else
            {
                luCliente.Visible = false;
                dbRamal.Visible = true;
                gcClienteRamal.Text = "RAMAL";
            }
        }

        /// <summary>
        /// Evento que da inicio ao processamento de um Evento selecionado.
        /// </summary>
        /// <param name="sender">Parametro opcional.</param>
        /// <param name="e">Parametro opcional.</param>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            // Port 22; a new SFTP session is opened for each search.
            SftpClient Cliente = new SftpClient(_negocios.Parametro.HostPABX, 22, "root", "<senha-pabx>");

            try
            {
                // A null EditValue converts to DateTime.MinValue, so the path is built for year 1.
                DateTime dataSelecionada = Convert.ToDateTime(dtData.EditValue);

                Cliente.Connect();
                // Starting at "/" makes the relative paths given to ListDirectory below resolve
                // from the root.
                Cliente.ChangeDirectory("/");
                // Month and day are padded to two digits, so month 3 and day 5 become "03/05". If
                // the folder is missing, the grid and _dataPesquisa keep their previous values.
                if (Cliente.Exists("/var/spool/asterisk/monitor/" + dataSelecionada.Year.ToString() + "/" + dataSelecionada.Month.ToString().PadLeft(2, '0') + "/" + dataSelecionada.Day.ToString().PadLeft(2, '0') + "/"))
                {
                    IEnumerable<Renci.SshNet.Sftp.SftpFile> arquivos;

                    // In client mode a name must contain one of the client's four phone numbers
                    // wrapped in hyphens; with no client selected, no file matches. In extension
                    // mode an empty selection searches for "--".
                    if (rgTipos.SelectedIndex == 0)
                    {
                        //Se for cliente
                        arquivos = (from w in Cliente.ListDirectory("var/spool/asterisk/monitor/" + dataSelecionada.Year.ToString() + "/" + dataSelecionada.Month.ToString().PadLeft(2, '0') + "/" + dataSelecionada.Day.ToString().PadLeft(2, '0') + "/")
                                    where luCliente.GetSelectedDataRow() != null && (w.Name.Contains("-" + ((PRT_ClienteDTO)luCliente.GetSelectedDataRow()).TelefoneUm + "-") || w.Name.Contains("-" + ((PRT_ClienteDTO)luCliente.GetSelectedDataRow()).TelefoneDois + "-") || w.Name.Contains("-" + ((PRT_ClienteDTO)luCliente.GetSelectedDataRow()).TelefoneTres + "-") || w.Name.Contains("-" + ((PRT_ClienteDTO)luCliente.GetSelectedDataRow()).TelefoneQuatro + "-"))
                                    orderby w.LastWriteTime
                                    select w);
                    }
                    else
                    {
                        //Senão for cliente - Filtra e busca pelo ramal
                        arquivos = (from w in Cliente.ListDirectory("var/spool/asterisk/monitor/" + dataSelecionada.Year.ToString() + "/" + dataSelecionada.Month.ToString().PadLeft(2, '0') + "/" + dataSelecionada.Day.ToString().PadLeft(2, '0') + "/")
                                    where w.Name.Contains("-" + dbRamal.SelectedItem?.ToString() + "-")
                                    orderby w.LastWriteTime
                                    select w);
                    }

                    // The queries are deferred, so the directory is listed here, while the
                    // connection is still open.
                    List<Arquivo> listaArquivos = new List<Arquivo>();

                    foreach (var item in arquivos)
                    {
                        if (item.FullName.Contains("/..") && item.FullName.Contains("/.")){ }
                        else
                        {
                            Arquivo arquivo = new Arquivo();
                            arquivo.Nome = item.Name;
                            arquivo.Data = item.LastWriteTime;
                            // Bytes to megabytes rounded to two places: 1,500,000 bytes gives
                            // 1.430511 and then 1.43. TamanhoTMP keeps the raw byte count, and
                            // uint.Parse throws OverflowException for files of 4 GiB or more,
                            // which ends the search.
                            arquivo.Tamanho = (Convert.ToDouble(item.Length) / 1024) / 1024; //Tamanho do arquivo em MB
                            arquivo.Tamanho = Math.Round(arquivo.Tamanho, 2); //Arrenda o valor da conversão em duas casas decimais
                            arquivo.TamanhoTMP = uint.Parse(item.Length.ToString());
                            listaArquivos.Add(arquivo);
                        }
                    }

                    // Saved only after the listing succeeds, for later downloads to reuse.
                    _dataPesquisa = dataSelecionada;
                    this.Invoke(new MethodInvoker(() =>
                    {
                        // Binding a new list straight to the grid replaces the BSArquivos binding
                        // set in the designer.
                        gcBaixarAudioListaArquivos.DataSource = listaArquivos;
                        gvBaixarAudioListaArquivos.BestFitColumns();
                    }));
                }

                Cliente.Disconnect();
            }
            catch (Exception erro)
            {
                Cliente.Disconnect();
                throw erro;
            }
        }

        private void BaixarSelecionados()
        {
            // The connection is opened before the folder dialog is shown; cancelling the dialog
            // just disconnects, with nothing downloaded and the selection kept.
            SftpClient Cliente = new SftpClient(_negocios.Parametro.HostPABX, 22, "root", "<senha-pabx>");

            try
            {
                // The dialog opens on My Documents on every call.
                fbdProcurar.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments).ToString();

                // Row handles are read once, before the loop, so the rows downloaded are the ones
                // selected when the button was pressed.
                int[] l_iSelectedRows = gvBaixarAudioListaArquivos.GetSelectedRows();

                Cliente.Connect();
                Cliente.ChangeDirectory("/");

                if (fbdProcurar.ShowDialog() == DialogResult.OK)
                {
                    for (int loop = 0; loop < l_iSelectedRows.Count(); loop++)
                    {
                        var row = (Arquivo)gvBaixarAudioListaArquivos.GetRow(l_iSelectedRows[loop]);

                        // The read buffer is set to the size of the file being downloaded.
                        Cliente.BufferSize = row.TamanhoTMP;

                        // File.Create truncates, so overwriting a longer file of the same name
                        // leaves no old tail after the new data.
                        using (Stream fileStream = File.Create(fbdProcurar.SelectedPath + "\\" + row.Nome))
                        {
                            // The download path is rebuilt from the date of the listed folder.
                            Cliente.DownloadFile("/var/spool/asterisk/monitor/" + _dataPesquisa.Year.ToString() + "/" + _dataPesquisa.Month.ToString().PadLeft(2, '0') + "/" + _dataPesquisa.Day.ToString().PadLeft(2, '0') + "/" + row.Nome, fileStream);
                        }
                    }

                    // Runs only after every file is written; the click handler treats an empty
                    // selection as the sign that the download finished.
                    gvBaixarAudioListaArquivos.ClearSelection();
                }

                Cliente.Disconnect();
            }
            catch (Exception erro)
            {
                Cliente.Disconnect();
                throw erro;
            }
        }

        #endregion

        #region Eventos

        private void btnBaixarSelecionados_Click(object sender, EventArgs e)
        {
            // The cursor and Enabled are restored on both the normal path and the failure path.
            Cursor = Cursors.WaitCursor;
            // The whole form is disabled while downloading.
            Enabled = false;

            try
            {
                // With no checked rows, the user is asked to select one and nothing connects.
                if (gvBaixarAudioListaArquivos.GetSelectedRows().Count() > 0)
                {
                    BaixarSelecionados();
                    // The selection stays when the folder dialog is cancelled.
                    if (gvBaixarAudioListaArquivos.GetSelectedRows().Count() == 0)
                        MessageBox.Show("Dowload concluido");
                }
                else
                    MessageBox.Show("SELECIONE UM ITEM PARA BAIXAR!");
            }
            catch (Exception erro)
            {
                Cursor = Cursors.Default;
                Enabled = true;
                throw erro;
            }

            Cursor = Cursors.Default;
            Enabled = true;
        }

        /// <summary>
        /// Evento criado para chamar o devido metodo de acordo com o botão do Mouse selecionado e o item do grid.
        /// </summary>
        /// <param name="sender">Parametro opcional.</param>
        /// <param name="e">Parametro opcional.</param>
        private void gvBaixarAudioListaArquivos_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative row handles are not data rows, so clicks on them do nothing; only a
                // left double-click acts.
                if (e.RowHandle >= 0)
                {
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                    {
                        string path = Environment.CurrentDirectory + "\\audiotmp.mp3";
                        // Port 22; the session is separate from the one used by the download
                        // button.
                        SftpClient Cliente = new SftpClient(_negocios.Parametro.HostPABX, 22, "root", "<senha-pabx>");

                        try
                        {
                            int[] l_iSelectedRows = gvBaixarAudioListaArquivos.GetSelectedRows();

                            Cliente.Connect();
                            Cliente.ChangeDirectory("/");

                            // Uses the focused row, not the checkbox selection.
                            var row = (Arquivo)gvBaixarAudioListaArquivos.GetFocusedRow();

                            Cliente.BufferSize = row.TamanhoTMP;

                            // The file goes to a fixed name in the current working directory.
                            using (Stream fileStream = File.OpenWrite(path))
                            {
                                Cliente.DownloadFile("var/spool/asterisk/monitor/" + _dataPesquisa.Year.ToString() + "/" + _dataPesquisa.Month.ToString().PadLeft(2, '0') + "/" + _dataPesquisa.Day.ToString().PadLeft(2, '0') + "/" + row.Nome, fileStream);
                            }

                            Cliente.Disconnect();
                        }
                        catch (Exception erro)
                        {
                            Cliente.Disconnect();
                            throw erro;
                        }
                        // The temporary file is removed only after the stream is closed; if the
                        // download throws, the exception is rethrown before this line runs.
                        File.Delete(path);

                    }
                }
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        #endregion
    }
}

/*
 * Lets an operator check people in one grid and facial terminals in another, then add each checked
 * person to, or remove them from, every checked terminal. The TipoFacial string given to the
 * constructor picks which terminal list the Load handler binds and which branch both button
 * handlers take; any value that matches no literal uses the IntFaciais path. The four terminal
 * properties rebuild their DTO lists from the grid's current check marks, and each handler loops
 * over terminals on the outside and people on the inside, moving pgrTerminal and pgrPessoas as it
 * goes. Two families are driven directly over HTTP with RestSharp by IntelbrasFacial and
 * IntelbrasFacialPorteiro, while the other two go through connection classes. Per-person errors go
 * to the debug output or into the shared log list, which is shown in frmEnvioFacialLogErro and
 * then cleared.
 */
using Rennerio.Classes;
using Rennerio.Framework.Utils;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.WindowsForms.Processador.Conexoes;
using Rennerio.WindowsForms.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Emgu.CV;
using RestSharp;
using Rennerio.Integracoes.Intelbras.Classes.Porteiro;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using NReco.VideoConverter;
using System.Diagnostics;
using System.IO;

namespace Rennerio.WindowsForms.Processador.Movimentacoes
{
    public partial class frmEnvioFacial : Form, IEnvioFacialView
    {
        #region [ATRIBUTOS PRIVADOS]

        /// <summary>
        /// Built in the constructor with this form passed as its view; it supplies the terminal
        /// lists, the person list and stored images looked up by code.
        /// </summary>
        private EnvioFacialNegocios _negocios;

        /// <summary>
        /// Compared against exact upper-case literals in Load and in both button handlers, so a
        /// value with different casing or spelling falls through to the IntFaciais branches.
        /// </summary>
        private string TipoFacial = "";


        /// <summary>
        /// Shared by every handler on this form, so entries pile up across terminals until one of
        /// the error dialogs shows them and clears the list.
        /// </summary>
        public List<string> log = new List<string>();
        #endregion

        #region [CONSTRUTOR}

        /// <summary>
        /// pTipo defaults to the literal of the first family tested in the Load handler.
        /// </summary>
        public frmEnvioFacial(string pTipo = "HIKVISION")
        {
            // InitializeComponent must run first so the binding sources and grids exist before the
            // business object or any handler touches them.
            InitializeComponent();
            // The business object receives this form as its IEnvioFacialView.
            _negocios = new EnvioFacialNegocios(this);
            TipoFacial = pTipo;
        }
        #endregion

        #region [PROPRIEDADES]

        public int CodigoCliente
        {
            get;
            set;
        }


        /// <summary>
        /// The getter returns bound people whose ValidadoFacial is true, regardless of which rows
        /// are checked; the setter clears the binding source before swapping in the new list.
        /// </summary>
        public List<PRT_PessoaDTO> Pessoas
        {
            get { return BSPessoaDTO.Cast<PRT_PessoaDTO>().Where(w => w.ValidadoFacial == true).ToList(); }
            set { BSPessoaDTO.Clear(); BSPessoaDTO.DataSource = value; }
        }

        #region [EQUIPAMENTOS]
        /// <summary>
        /// Each read builds a new list from gvFaciais' checked rows, so the handlers that read it
        /// once for Count and again in foreach get two separate lists taken from the same
        /// selection.
        /// </summary>
        private List<PRO_Hikvision_FacialDTO> HikFaciais
        {
            get
            {
                List<PRO_Hikvision_FacialDTO> lstFaciais = new List<PRO_Hikvision_FacialDTO>();
                int[] rows = gvFaciais.GetSelectedRows();

                if (rows != null && rows.Length > 0)
                {
                    foreach (var row in rows)
                    {
                        // The cast of Objeto to this family's DTO relies on Load having bound the
                        // list for the same TipoFacial that led the handler here.
                        PRO_Hikvision_FacialDTO tfacial = (PRO_Hikvision_FacialDTO)((TerminalFacial)gvFaciais.GetRow(row)).Objeto;
                        // Rows whose Objeto is null are skipped, so Count can be lower than the
                        // number of checked rows.
                        if (tfacial != null)
                            lstFaciais.Add(tfacial);

                    }
                }
                return lstFaciais;
            }
        }

        /// <summary>
        /// Same selection-to-DTO extraction as HikFaciais, used by the default branch of both
        /// handlers.
        /// </summary>
        private List<PRO_Intelbras_FacialDTO> IntFaciais
        {
            get
            {
                List<PRO_Intelbras_FacialDTO> lstFaciais = new List<PRO_Intelbras_FacialDTO>();
                int[] rows = gvFaciais.GetSelectedRows();
                if (rows != null && rows.Length > 0)
                {
                    foreach (var row in rows)
                    {
                        PRO_Intelbras_FacialDTO tfacial = (PRO_Intelbras_FacialDTO)((TerminalFacial)gvFaciais.GetRow(row)).Objeto;
                        if (tfacial != null)
                            lstFaciais.Add(tfacial);

                    }
                }
                return lstFaciais;
            }
        }

        /// <summary>
        /// Same selection-to-DTO extraction as HikFaciais, used by the INTELBRASPORTEIRO branches.
        /// </summary>
        private List<PRO_Int_PorteiroDTO> IntPorteiros
        {
            get
            {
                List<PRO_Int_PorteiroDTO> lstFaciais = new List<PRO_Int_PorteiroDTO>();
                int[] rows = gvFaciais.GetSelectedRows();
                if (rows != null && rows.Length > 0)
                {
                    foreach (var row in rows)
                    {
                        PRO_Int_PorteiroDTO tfacial = (PRO_Int_PorteiroDTO)((TerminalFacial)gvFaciais.GetRow(row)).Objeto;
                        if (tfacial != null)
                            lstFaciais.Add(tfacial);

                    }
                }
                return lstFaciais;
            }
        }

        /// <summary>
        /// Same selection-to-DTO extraction as HikFaciais, used by the CONTROLID branches.
        /// </summary>
        private List<PRO_ControlID_FacialDTO> ControlFaciais
        {
            get
            {
                List<PRO_ControlID_FacialDTO> lstFaciais = new List<PRO_ControlID_FacialDTO>();
                int[] rows = gvFaciais.GetSelectedRows();

                if (rows != null && rows.Length > 0)
                {
                    foreach (var row in rows)
                    {
                        PRO_ControlID_FacialDTO tfacial = (PRO_ControlID_FacialDTO)((TerminalFacial)gvFaciais.GetRow(row)).Objeto;
                        if (tfacial != null)
                            lstFaciais.Add(tfacial);

                    }
                }
                return lstFaciais;
            }
        }
        #endregion

        #endregion

        #region [EVENTOS]

        /// <summary>
        /// Fills the people grid through the business object first, then binds the terminal list
        /// that matches TipoFacial.
        /// </summary>
        private void frmEnvioFacial_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaPessoas();

            // Clearing drops the previously bound rows before the new DataSource replaces them.
            BSTerminalFacial.Clear();
            // Exact string tests in sequence: the first three literals each get their own list and
            // every other value gets RetornaListaFaciaisIntelbras.
            if (TipoFacial == "HIKVISION")
                BSTerminalFacial.DataSource = _negocios.RetornaListaFaciaisHikVision();
            else
                if (TipoFacial == "CONTROLID")
            {
                BSTerminalFacial.DataSource = _negocios.RetornaListaFaciaisControlID();
            }
            else
                if (TipoFacial == "INTELBRASPORTEIRO")
                BSTerminalFacial.DataSource = _negocios.RetornaListaPorteiroIntelbras();
            else
                BSTerminalFacial.DataSource = _negocios.RetornaListaFaciaisIntelbras();



            // Columns are sized after binding, then every terminal is checked so a send targets
            // all terminals unless the user unticks some.
            gvFaciais.BestFitColumns();
            gvFaciais.SelectAll();
        }

        /// <summary>
        /// Removes the checked people from every checked terminal, one terminal at a time, with the
        /// same four-way branching as btnEnviarPessoas_Click.
        /// </summary>
        private async void btnExcluirPessoas_Click(object sender, EventArgs e)
        {
            try
            {

                // Uses the checked rows rather than the Pessoas property, so people with
                // ValidadoFacial false are included; if RetornaSelecionados returns null,
                // Pessoas.Count throws and the outer catch shows that message.
                List<PRT_PessoaDTO> Pessoas = RetornaSelecionados();


                if (TipoFacial == "HIKVISION")
                {
                    // Maximum is the number of checked terminals, and the position advances once
                    // per terminal before that terminal's work starts.
                    pgrTerminal.Properties.Maximum = HikFaciais.Count;
                    pgrTerminal.Position = 1;

                    foreach (var item in HikFaciais)
                    {
                        pgrTerminal.Position += 1;
                        try
                        {
                            // One connection object per terminal, disposed by the using block
                            // after all people are processed; if the constructor throws, the catch
                            // below skips that terminal and the loop moves on.
                            using (var con = new csConexaoHikVisionFacial(item))
                            {
                                // pgrPessoas is reset for each terminal, so it shows progress
                                // through people on the current terminal only: with 5 people it
                                // climbs 1 to 5, then restarts at 0 on the next terminal.
                                pgrPessoas.Properties.Maximum = Pessoas.Count;
                                pgrPessoas.Position = 0;

                                foreach (var itemPessoa in Pessoas)
                                {
                                    pgrPessoas.Position += 1;
                                    try
                                    {
                                        // A failure for one person only reaches the debug output,
                                        // so the remaining people are still processed.
                                        con.DeletarPessoa(itemPessoa);
                                    }
                                    catch (Exception ex)
                                    {
                                        Debug.Print(ex.Message);
                                    }
                                    // Awaiting the delay returns control to the message loop, so
                                    // the progress bars repaint between the synchronous device
                                    // calls.
                                    await Task.Delay(100);
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                        }
                    }
                }
                else
                    if (TipoFacial == "CONTROLID")
                {
                    pgrTerminal.Properties.Maximum = ControlFaciais.Count;
                    pgrTerminal.Position = 1;

                    foreach (var item in ControlFaciais)
                    {
                        pgrTerminal.Position += 1;
                        try
                        {
                            using (var con = new csConexaoControlIDFacial(item))
                            {
                                pgrPessoas.Properties.Maximum = Pessoas.Count;
                                pgrPessoas.Position = 0;

                                foreach (var itemPessoa in Pessoas)
                                {
                                    pgrPessoas.Position += 1;
                                    try
                                    {
                                        // This branch removes a person by calling UsuarioExiste
                                        // with the person's code and true; no other removal call
                                        // is made for this family.
                                        con.UsuarioExiste(itemPessoa.CodigoPessoa, true);
                                    }
                                    catch (Exception ex)
                                    {
                                        Debug.Print(ex.Message);
                                    }
                                    await Task.Delay(100);
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                        }
                    }
                }
                else
                    if (TipoFacial == "INTELBRASPORTEIRO")
                {
                    // Here the position starts at 0 and advances after each terminal finishes;
                    // Refresh paints the reset bar before the first blocking HTTP call.
                    pgrTerminal.Properties.Maximum = IntPorteiros.Count;
                    pgrTerminal.Position = 0;

                    pgrTerminal.Refresh();

                    foreach (var item in IntPorteiros)
                    {
                        try
                        {
                            // IntelbrasFacialPorteiro advances pgrPessoas itself, so only the
                            // Maximum and the reset are set here.
                            pgrPessoas.Properties.Maximum = Pessoas.Count;
                            pgrPessoas.Position = 0;

                            try
                            {
                                // Passing true makes the helper take its removal path instead of
                                // adding users.
                                await IntelbrasFacialPorteiro(item, Pessoas, true);
                            }
                            catch (Exception ex)
                            {
                                Debug.Print(ex.Message);
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                        }
                        pgrTerminal.Position++;
                    }
                }
                else
                {
                    // Default branch for any TipoFacial value not matched above.
                    pgrTerminal.Properties.Maximum = IntFaciais.Count;
                    pgrTerminal.Position = 0;

                    pgrTerminal.Refresh();

                    foreach (var item in IntFaciais)
                    {
                        try
                        {
                            pgrPessoas.Properties.Maximum = Pessoas.Count;
                            pgrPessoas.Position = 0;

                            try
                            {
                                // With pExclusao true, IntelbrasFacial still runs its connection
                                // check, recreates the error folder and shows its own completion
                                // message for each terminal before this handler's final one.
                                await IntelbrasFacial(item, Pessoas, true);
                            }
                            catch (Exception ex)
                            {
                                Debug.Print(ex.Message);
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                        }
                        pgrTerminal.Position++;
                    }
                }

                // Shown whenever the loops finish, even if every device call failed, because those
                // errors are caught inside the loops.
                MessageBox.Show("Excluido com sucesso", "Atenção");

            }
            catch (Exception ex)
            {
                // Reached only by errors outside the per-terminal catches, such as
                // RetornaSelecionados returning null.
                MessageBox.Show(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Sends the checked people to every checked terminal; each family branch handles the two
        /// progress bars, the delays and error reporting in its own way.
        /// </summary>
        private async void btnEnviarPessoas_Click(object sender, EventArgs e)
        {
            try
            {
                // Same selection source as the delete handler; people are filtered only by the
                // image and response checks inside each family's code.
                List<PRT_PessoaDTO> Pessoas = RetornaSelecionados();


                if (TipoFacial == "HIKVISION")
                {
                    pgrTerminal.Properties.Maximum = HikFaciais.Count;
                    pgrTerminal.Position = 0;

                    foreach (var item in HikFaciais)
                    {
                        pgrTerminal.Position++;

                        try
                        {

                            // Unlike the ControlFaciais branch, no image is fetched here;
                            // EnviarPessoa receives only the person DTO.
                            using (var con = new csConexaoHikVisionFacial(item))
                            {
                                pgrPessoas.Properties.Maximum = Pessoas.Count;
                                pgrPessoas.Position = 0;

                                foreach (var itemPessoa in Pessoas)
                                {
                                    pgrPessoas.Position++;
                                    try
                                    {
                                        con.EnviarPessoa(itemPessoa);
                                    }
                                    catch (Exception ex)
                                    {
                                        Debug.Print(ex.Message);
                                    }
                                    await Task.Delay(100);
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                        }
                    }
                    // This branch shows a single completion message for the whole run.
                    MessageBox.Show("Finalizado envio", "Atenção");

                }
                else
                    if (TipoFacial == "CONTROLID")
                {
                    pgrTerminal.Properties.Maximum = ControlFaciais.Count;
                    pgrTerminal.Position = 0;

                    foreach (var item in ControlFaciais)
                    {
                        pgrTerminal.Position++;

                        try
                        {
                            using (var con = new csConexaoControlIDFacial(item))
                            {
                                pgrPessoas.Properties.Maximum = Pessoas.Count;
                                pgrPessoas.Position = 0;

                                // This loop has no await, so the UI thread stays busy for the
                                // whole terminal and pgrPessoas repaints only when the handler
                                // next yields.
                                foreach (var itemPessoa in Pessoas)
                                {
                                    try
                                    {
                                        pgrPessoas.Position++;
                                        // The image is sent only when CriarUsuario returns true; a
                                        // false result moves on to the next person without a log
                                        // entry.
                                        if (con.CriarUsuario(itemPessoa))
                                        {
                                            // The stored image is looked up by CodigoImagem and
                                            // sent under the person's code converted to a string.
                                            var imgDTO = _negocios.RetornaImagemPorCodigo(itemPessoa.CodigoImagem);
                                            var resp = con.EnviarImagem(imgDTO, itemPessoa.CodigoPessoa.ToString());

                                            // Any reply other than the exact text OK is logged
                                            // with the person's name and unit; for example, reply
                                            // X for Ana in unit 101 becomes X followed by Ana and
                                            // Und: 101.
                                            if (resp != "OK")
                                                log.Add(resp + "    " + itemPessoa.Nome + " Und:      " + itemPessoa.Unidade);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Debug.Print(ex.Message);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                        }
                    }
                    // The log is shown once after all terminals in this branch and then cleared,
                    // so the next run starts empty.
                    if (log != null && log.Count > 0)
                    {
                        using (V2.Processador.Movimentacoes.frmEnvioFacialLogErro tela = new V2.Processador.Movimentacoes.frmEnvioFacialLogErro(log))
                        {
                            tela.ShowDialog();
                            log.Clear();
                        }
                    }
                    MessageBox.Show("Finalizado envio", "Atenção");

                }
                else
                    if (TipoFacial == "INTELBRASPORTEIRO")
                {
                    // Same terminal loop as the delete handler, but without true, so people are
                    // added; this branch shows no final message of its own.
                    pgrTerminal.Properties.Maximum = IntPorteiros.Count;
                    pgrTerminal.Position = 0;

                    pgrTerminal.Refresh();

                    foreach (var item in IntPorteiros)
                    {
                        try
                        {
                            pgrPessoas.Properties.Maximum = Pessoas.Count;
                            pgrPessoas.Position = 0;

                            try
                            {
                                await IntelbrasFacialPorteiro(item, Pessoas);
                            }
                            catch (Exception ex)
                            {
                                Debug.Print(ex.Message);
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                        }
                        pgrTerminal.Position++;
                    }
                }
                else
                {
                    pgrTerminal.Properties.Maximum = IntFaciais.Count;
                    pgrTerminal.Position = 0;

                    pgrTerminal.Refresh();

                    foreach (var item in IntFaciais)
                    {
                        try
                        {
                            pgrPessoas.Properties.Maximum = Pessoas.Count;
                            pgrPessoas.Position = 0;

                            try
                            {
                                // Each IntelbrasFacial call also shows its own message when it ends.
                                await IntelbrasFacial(item, Pessoas);
                            }
                            catch (Exception ex)
                            {
                                Debug.Print(ex.Message);
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                        }
                        pgrTerminal.Position++;
                    }

                    // Shown after the per-terminal messages that IntelbrasFacial displays itself.
                    MessageBox.Show("Finalizado envio", "Atenção");
                }


            }
            catch (Exception ex)
            {
                // Catches only errors raised outside the inner per-terminal catches.
                MessageBox.Show(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Talks to one terminal over HTTP with network credentials: first a time query to test the
        /// connection, then, for each person, either a card lookup followed by removal or a card
        /// insert followed by a face replace. Every request uses a new RestClient built from Host,
        /// Porta, Usuario and Senha, and all calls run synchronously on the UI thread.
        /// </summary>
        private async Task IntelbrasFacial(PRO_Intelbras_FacialDTO pLeitorFacial, List<PRT_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            try
            {
                // A time query used only as a reachability and login check before any per-person
                // work.
                var client = new RestClient(new RestClientOptions("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/global.cgi?action=getCurrentTime") { Credentials = new System.Net.NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha) });
                var request = new RestRequest("", Method.Get);
                var response = client.Execute(request);

                // StatusCode 0 means RestSharp got no HTTP response at all, so ErrorException
                // carries the transport failure text, which is logged with the terminal's
                // description.
                if (response.StatusCode == 0)
                {
                    string erro = response.ErrorException.Message + "     :     " + pLeitorFacial.Descricao;
                    this.log.Add(erro);
                    erro = null;

                }
                // A 401 reply is logged as a wrong user or password for this terminal.
                if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    string erro = "Usuario ou Senha incorretos no receptor      :      " + pLeitorFacial.Descricao;
                    this.log.Add(erro);
                    erro = null;
                }

                // For any non-OK status with pending log entries, the dialog is shown and the log
                // cleared; the terminal is then skipped because the per-person block needs OK, and
                // a non-OK status with an empty log, such as 404, skips it without any message.
                if (response.StatusCode != System.Net.HttpStatusCode.OK && log.Count > 0)
                {
                    using (V2.Processador.Movimentacoes.frmEnvioFacialLogErro tela = new V2.Processador.Movimentacoes.frmEnvioFacialLogErro(log))
                    {
                        tela.ShowDialog();
                        log.Clear();
                    }
                }

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    try
                    {
                        try
                        {
                            // Directory.Delete without the recursive flag removes the folder only
                            // when it is empty; otherwise it throws, the catch swallows that, and
                            // photos saved by earlier runs stay.
                            Directory.Delete(Application.StartupPath + "\\FacialErro\\");
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                        }

                        // Makes sure the folder exists before any failed photo is saved into it.
                        if (!Directory.Exists(Application.StartupPath + "\\FacialErro\\")) Directory.CreateDirectory(Application.StartupPath + "\\FacialErro\\");

                        // Set when any face upload fails, so that the folder is opened in Explorer
                        // at the end.
                        var exErro = false;
                        foreach (var item in pPessoas)
                        {
                            // Advanced before each person's work, so with 5 people the bar reads 1
                            // through 5.
                            pgrPessoas.Position++;

                            if (pExclusao)
                            {
                                try
                                {

                                    // Looks up card records whose UserID equals the person's code;
                                    // the plain-text reply is read line by line, split on CRLF.
                                    client = new RestClient(new RestClientOptions("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/recordFinder.cgi?action=find" + "&name=AccessControlCard" + "&condition.UserID=" + item.CodigoPessoa) { Credentials = new System.Net.NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha) });
                                    request = new RestRequest("", Method.Get);
                                    response = client.Execute(request);

                                    if (response != null && response.StatusCode == System.Net.HttpStatusCode.OK)
                                    {
                                        if (response.Content.Contains("RecNo"))
                                        {
                                            // Keeps only the lines that contain RecNo; one person
                                            // may have several cards, and each is removed in turn.
                                            var strretorno = response.Content.Split(new string[] { "\r\n" }, StringSplitOptions.None).Where(w => w.Contains("RecNo")).ToList();

                                            foreach (var itemretorno in strretorno)
                                            {
                                                // Takes the text after the last equals sign, so a
                                                // line such as records[0].RecNo=12 gives 12, which
                                                // becomes the recno of the remove request.
                                                var ss = itemretorno.Split('=').LastOrDefault();

                                                client = new RestClient(new RestClientOptions("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/recordUpdater.cgi?action=remove" + "&name=AccessControlCard" + "&recno=" + ss) { Credentials = new System.Net.NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha) });
                                                request = new RestRequest("", Method.Get);
                                                response = client.Execute(request);
                                                if (response != null && response.StatusCode == System.Net.HttpStatusCode.OK)
                                                {
                                                }
                                            }
                                        }
                                        // At this point response holds the last remove reply if
                                        // records were found, otherwise the find reply.
                                        Debug.Print(response.Content);
                                    }
                                    else
                                    {

                                    }
                                }
                                catch (Exception ex)
                                {
                                    Debug.Print(ex.Message);
                                }

                            }
                            else
                            {

                                try
                                {
                                    // CardNo is the {0} placeholder that string.Format fills below
                                    // with the person's code, so CardNo and UserID carry the same
                                    // number.
                                    string url = "";
                                    // CardName is the name padded or cut to exactly 10 characters
                                    // and then URL-escaped: Ana becomes Ana plus seven spaces, and
                                    // Maria Aparecida becomes Maria Apar; a null Nome throws here
                                    // and the catch skips the person.
                                    url = "http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/recordUpdater.cgi?action=insert" + "&name=AccessControlCard" + "&CardNo={0}" +
                                        "&CardType=" + "0" +
                                         "&CardStatus=" + "0" +
                                         "&Password=" + "" +
                                         "&CardName=" + Uri.EscapeDataString(item.Nome.PadRight(10, ' ').Substring(0, 10)) +
                                         "&UserID=" + item.CodigoPessoa +
                                         "&Doors[0]=" + "0" +
                                         "&UseTime=" + "200" +
                                         "&ValidDateStart=" + "2020-03-09 00:00:00" +
                                         "&ValidDateEnd=" + "2035-03-01 00:00:00" +
                                         "&TimeSections[0]=" + "255";
                                    // string.Format fills {0}; any literal braces added to this
                                    // URL would need doubling.
                                    client = new RestClient(new RestClientOptions(string.Format(url, item.CodigoPessoa)) { Credentials = new System.Net.NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha) });
                                    request = new RestRequest("", Method.Get);
                                    response = client.Execute(request);

                                    if (response != null && response.StatusCode == System.Net.HttpStatusCode.OK)
                                    {
                                        Debug.Print(response.Content);
                                    }

                                    // Face data is handled only when CodigoImagem is positive;
                                    // otherwise only the card is created.
                                    if (item.CodigoImagem > 0)
                                    {
                                        // Blocks the UI thread for 50 ms before the stored image
                                        // is looked up.
                                        Thread.Sleep(50);

                                        var imgDTO = _negocios.RetornaImagemPorCodigo(item.CodigoImagem);
                                        if (imgDTO != null)
                                        {

                                            // Removes any existing face for this UserID first, so
                                            // the add below replaces it; the add is attempted
                                            // whatever this reply is.
                                            client = new RestClient(new RestClientOptions("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/FaceInfoManager.cgi?action=remove" + "&UserID=" + item.CodigoPessoa) { Credentials = new System.Net.NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha) });
                                            request = new RestRequest("", Method.Post);



                                            response = client.Execute(request);

                                            if (response != null && response.StatusCode == System.Net.HttpStatusCode.OK)
                                            {
                                            }
                                            else
                                            {

                                            }


                                            // The stored bytes are Base64-encoded; ValidaImage
                                            // takes the string by ref and may replace it, and the
                                            // face is sent only when it returns true.
                                            var faceImage = Convert.ToBase64String(imgDTO.Imagem);

                                            if (UtilForms.ValidaImage(ref faceImage))
                                            {

                                                client = new RestClient(new RestClientOptions("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/FaceInfoManager.cgi?action=add") { Credentials = new System.Net.NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha) });
                                                request = new RestRequest("", Method.Post);


                                                // AddJsonBody serializes this anonymous object into
                                                // a JSON body with UserID as a string, the same
                                                // 10-character name used for CardName, and PhotoData
                                                // as an array holding the single image.
                                                var lst = new
                                                {
                                                    UserID = item.CodigoPessoa.ToString(),
                                                    Info = new
                                                    {
                                                        UserName = item.Nome.PadRight(10, ' ').Substring(0, 10),
                                                        PhotoData = new string[] { faceImage }
                                                    }
                                                };



                                                request.AddJsonBody(lst);

                                                response = client.Execute(request);
                                                if (response != null && response.StatusCode == System.Net.HttpStatusCode.OK)
                                                {
                                                }
                                                else
                                                {
                                                    // A failed upload sets exErro, is logged with name
                                                    // and unit, and its Base64 image is written back to
                                                    // disk as a JPEG.
                                                    exErro = true;
                                                    log.Add("Erro Com a foto do Usuario:       " + item.Nome + " Und:      " + item.Unidade);

                                                    // The file name joins unit and name and turns
                                                    // invalid file-name characters into underscores; for
                                                    // example, unit 101 and name A/B give 101 - A_B.jpg.
                                                    using (var image = UtilForms.ConvertStringInImage(faceImage))
                                                        image.Save(Application.StartupPath + "\\FacialErro\\" + string.Concat((item.Unidade + " - " + item.Nome).Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c)) + ".jpg");

                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Debug.Print(ex.Message);
                                }
                            }
                            // The delay applies in both modes, letting the progress bar repaint
                            // between people.
                            await Task.Delay(100);
                        }
                        // The shared log is shown and cleared at the end of each terminal.
                        if (log != null && log.Count > 0)
                        {
                            using (V2.Processador.Movimentacoes.frmEnvioFacialLogErro tela = new V2.Processador.Movimentacoes.frmEnvioFacialLogErro(log))
                            {
                                tela.ShowDialog();
                                log.Clear();
                            }
                        }
                        // Both the dialog and this message are modal, so the calling loop moves to
                        // the next terminal only after the user closes them.
                        MessageBox.Show("Finalizado envio", "Atenção");

                        // Opens the folder of failed photos only if this terminal had at least one
                        // failed upload.
                        if (exErro == true)
                            Process.Start("explorer.exe", Application.StartupPath + "\\FacialErro\\");
                    }
                    catch (Exception ex)
                    {
                        // A failure here, for example while preparing the folder, ends this
                        // terminal's work with only a debug message.
                        Debug.Print(ex.Message);
                    }
                }


            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }
        /// <summary>
        /// Same per-person loop as IntelbrasFacial, but against a JSON API: every change is a POST
        /// whose body names a target and an action, built with PostPorteiro, Data and Item. Nothing
        /// in this method writes to log, so this family never shows the error dialog.
        /// </summary>
        private async Task IntelbrasFacialPorteiro(PRO_Int_PorteiroDTO pLeitorFacial, List<PRT_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            try
            {
                // This client, pointed at the API root, is reused for the removal requests below.
                var client = new RestClient(new RestClientOptions("http://" + pLeitorFacial.HostIP + ":" + pLeitorFacial.Porta + "/api/") { Credentials = new System.Net.NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha) });
                var request = new RestRequest("", Method.Get);
                var response = client.Execute(request);

                try
                {
                    foreach (var item in pPessoas)
                    {
                        // Advanced before each person's work, as in IntelbrasFacial.
                        pgrPessoas.Position++;

                        if (pExclusao)
                        {
                            try
                            {

                                // Removal first fetches the device's user list with action get,
                                // then looks for the entry whose UserID text equals the person's
                                // code.
                                PostPorteiro post = new PostPorteiro();
                                post.action = "get";
                                post.target = "user";

                                request = new RestRequest("", Method.Post);

                                request.AddParameter("application/json", JsonConvert.SerializeObject(post), ParameterType.RequestBody);

                                response = client.Execute(request);
                                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                                {
                                    // A reply whose data or item is null throws on the next line,
                                    // and the per-person catch handles it.
                                    var retorno = JsonConvert.DeserializeObject<PostPorteiro>(response.Content);

                                    // FirstOrDefault means only the first matching device entry is
                                    // deleted when duplicates exist.
                                    var usuarioEquip = retorno.data.item.Where(w => w.UserID == item.CodigoPessoa.ToString()).FirstOrDefault();

                                    if (usuarioEquip != null)
                                    {
                                        // The delete body carries both the device's ID and the
                                        // UserID, wrapped as target user, action del and a
                                        // one-element item array.
                                        var itemuser = new
                                        {
                                            ID = usuarioEquip.ID,
                                            UserID = usuarioEquip.UserID
                                        };
                                        var objLst = new
                                        {
                                            target = "user",
                                            action = "del",
                                            data = new
                                            {
                                                item = new[] { itemuser }
                                            }
                                        };
                                        request = new RestRequest("", Method.Post);

                                        request.AddJsonBody(objLst);

                                        response = client.Execute(request);
                                        if (response.StatusCode == System.Net.HttpStatusCode.OK)
                                        {
                                        }
                                        Debug.Print(response.Content);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                Debug.Print(ex.Message);
                            }

                        }
                        else
                        {

                            try
                            {

                                // A person is added only with a positive CodigoImagem, a found
                                // image and an image that passes ValidaImage; anyone else is
                                // skipped without a message.
                                if (item.CodigoImagem > 0)
                                {
                                    Thread.Sleep(50);

                                    var imgDTO = _negocios.RetornaImagemPorCodigo(item.CodigoImagem);
                                    if (imgDTO != null)
                                    {


                                        var faceImage = Convert.ToBase64String(imgDTO.Imagem);

                                        if (UtilForms.ValidaImage(ref faceImage))
                                        {

                                            #region Envia Dados pessoa
                                            PostPorteiro post = new PostPorteiro();
                                            post.target = "user";
                                            post.action = "add";

                                            var Itemlst = new Item();
                                            // The display name joins name and unit, so Ana in unit
                                            // 101 becomes Ana - UND 101; unlike IntelbrasFacial,
                                            // it is not cut to 10 characters.
                                            Itemlst.Name = item.Nome + " - UND " + item.Unidade;
                                            // Fields with nothing to send are set to empty
                                            // strings, while Frequency and Validity are both 1.
                                            Itemlst.CardCode = "";
                                            Itemlst.FaceUrl = "";
                                            Itemlst.Frequency = 1;
                                            Itemlst.LiftFloorNum = "";
                                            Itemlst.PrivatePIN = "";
                                            Itemlst.ScheduleRelay = "";
                                            Itemlst.UserID = item.CodigoPessoa.ToString();
                                            Itemlst.Validity = 1;
                                            Itemlst.WebRelay = "";
                                            Itemlst.FaceImage = faceImage;
                                            Itemlst.ID = "";

                                            // The body is serialized by Newtonsoft from this
                                            // object graph, so the property names of PostPorteiro,
                                            // Data and Item become the JSON field names.
                                            post.data = new Data();
                                            post.data.item = new Item[1];
                                            post.data.item[0] = Itemlst;

                                            // The add uses a new client pointed at the API path
                                            // without the trailing slash.
                                            client = new RestClient(new RestClientOptions("http://" + pLeitorFacial.HostIP + ":" + pLeitorFacial.Porta + "/api") { Credentials = new System.Net.NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha) });
                                            request = new RestRequest("", Method.Post);

                                            request.AddParameter("application/json", JsonConvert.SerializeObject(post), ParameterType.RequestBody);

                                            response = client.Execute(request);
                                            // The add reply only goes to the debug output.
                                            if (response != null && response.StatusCode == System.Net.HttpStatusCode.OK)
                                            {
                                                Debug.Print(response.Content);
                                            }
                                            #endregion
                                        }
                                    }
                                }

                            }

                            catch (Exception ex)
                            {
                                Debug.Print(ex.Message);
                            }
                        }
                        // Yields between people.
                        await Task.Delay(100);
                    }

                }
                catch (Exception ex)
                {
                    // Catches errors raised outside the per-person catches, ending this terminal's
                    // loop early.
                    Debug.Print(ex.Message);
                }


            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }
        #endregion

        #region [METODOS PUBLICOS]

        #region [RETORNOS INFORMACOES VIEW]

        /// <summary>
        /// RETORNA AS PESSOAS QUE ESTÃO SELECIONADAS PARA ENVIO
        /// </summary>
        public List<PRT_PessoaDTO> RetornaSelecionados()
        {
            try
            {
                List<PRT_PessoaDTO> lstPessoas = new List<PRT_PessoaDTO>();

                // GetSelectedRows returns row handles of the checked rows, and each is mapped to
                // its bound PRT_PessoaDTO in that order; with nothing checked the list is empty.
                int[] rows = gvPessoas.GetSelectedRows();

                foreach (int i in rows)
                {
                    lstPessoas.Add((PRT_PessoaDTO)gvPessoas.GetRow(i));
                }

                return lstPessoas;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            // Reached only after an exception, so callers get null rather than a partial list.
            return null;
        }


        #endregion

        #endregion

        /// <summary>
        /// Paints a row light green with black text when its person has a positive CodigoImagem and
        /// ValidadoFacial is true; every other row keeps the grid's default look.
        /// </summary>
        private void gvPessoas_RowStyle(object sender, RowStyleEventArgs e)
        {

            try
            {
                // Negative handles belong to special rows, such as group rows, which have no bound
                // DTO.
                if (e.RowHandle >= 0)
                {
                    var rdxRegiao = (PRT_PessoaDTO)gvPessoas.GetRow(e.RowHandle);
                    if (rdxRegiao.CodigoImagem > 0 && rdxRegiao.ValidadoFacial)
                    {
                        e.Appearance.BackColor = Color.LightGreen;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }
            catch (Exception ex)
            {
                // An error here only affects that row's colors and goes to the debug output.
                Debug.Print(ex.Message);
            }
        }
    }
}

/*
 * Sends the checked people, with their photos, templates and cards, to the checked facial
 * terminals of one brand, or removes them from those terminals. The brand string given to the
 * constructor decides at load which terminal list fills the equipment grid, and each button click
 * branches on the same string. Both buttons read the checked people through RetornaSelecionados
 * and the checked terminals through one of four getters that unwrap each TerminalFacial row's
 * Objeto into a brand DTO. Most failures are caught per person or per terminal and written through
 * GravarLogErro or the shared log list, which is shown in frmEnvioFacialLogErro, while people
 * whose photo failed pile up in pPessoasErroImagem.
 */
using Rennerio.Classes;
using Rennerio.Framework.Utils;
using Rennerio.Integracoes.ControlID;
using Rennerio.Integracoes.ControlID.Classes;
using Rennerio.Integracoes.Intelbras;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmEnvioFacial : Form, IEnvioFacialView
    {
        /// <summary>
        /// Business layer created with this form as its view; the people list, terminal lists,
        /// images, templates, devices and error logging all go through it.
        /// </summary>
        private EnvioFacialNegocios _negocios;
        public int CodigoCliente { get; set; }
        /// <summary>
        /// Brand key set once by the constructor. Load and both click handlers compare it with
        /// "HIKVISION", "CONTROLID" and "INTELBRASPORTEIRO"; any other value takes the Intelbras
        /// facial branch.
        /// </summary>
        private String TipoFacial = "";
        /// <summary>
        /// Lines for the error dialog, appended by the ControlID send branch and by
        /// IntelbrasFacial; both show it in frmEnvioFacialLogErro when it is not empty and clear it
        /// once the dialog closes.
        /// </summary>
        public List<String> log = new List<string>();
        /// <summary>
        /// People whose photo could not be delivered, filled by the ControlID send branch,
        /// IntelbrasFacial and IntelbrasFacialPorteiro. It is replaced with a new empty list only
        /// after the Intelbras facial retry prompt, so entries added by other branches stay in it
        /// for the life of the form.
        /// </summary>
        public List<PRT_PessoaDTO> pPessoasErroImagem = new List<PRT_PessoaDTO>();
        /// <summary>
        /// View property. The getter returns a new list holding only rows whose ValidadoFacial is
        /// true; the setter clears the binding source and then binds it to the given list, which is
        /// what gcPessoas displays.
        /// </summary>
        public List<PRT_PessoaDTO> Pessoas
        {
            get
            {
                return BSPessoaDTO.Cast<PRT_PessoaDTO>().Where(w => w.ValidadoFacial).ToList();
            }
            set
            {
                BSPessoaDTO.Clear();
                BSPessoaDTO.DataSource = value;
            }

        }

        /// <summary>
        /// The default brand is HIKVISION. InitializeComponent runs first, so the binding sources
        /// and grids exist before the business object is created with this form as its view.
        /// </summary>
        public frmEnvioFacial(String pTipo = "HIKVISION")
        {
            InitializeComponent();
            _negocios = new EnvioFacialNegocios(this);
            TipoFacial = pTipo;
        }

        private void frmEnvioFacial_Load(object sender, EventArgs e)
        {
            // The people list is requested first, then the equipment grid is filled with the
            // terminal list for the chosen brand.
            _negocios.RetornaListaPessoas();
            BSTerminalFacial.Clear();
            // Three exact keys are matched, and any other string falls through to the Intelbras
            // facial list.
            if (TipoFacial == "HIKVISION")
                BSTerminalFacial.DataSource = _negocios.RetornaListaFaciaisHikVision();
            else if (TipoFacial == "CONTROLID")
            {
                BSTerminalFacial.DataSource = _negocios.RetornaListaFaciaisControlID();
            }
            else if (TipoFacial == "INTELBRASPORTEIRO")
                BSTerminalFacial.DataSource = _negocios.RetornaListaPorteiroIntelbras();
            else
                BSTerminalFacial.DataSource = _negocios.RetornaListaFaciaisIntelbras();

            // Columns are sized to their content and then every terminal row is checked, so a send
            // or delete targets all listed terminals unless the user unchecks some.
            this.gvFaciais.BestFitColumns();
            this.gvFaciais.SelectAll();
        }

        /// <summary>
        /// Checked equipment rows unwrapped to Hikvision DTOs. The list is rebuilt from the grid on
        /// each read, so the Count and the foreach that follow it read the selection separately.
        /// Casting Objeto throws InvalidCastException when the rows hold another brand, so it is
        /// read only while TipoFacial is HIKVISION; a null Objeto casts to null and is skipped.
        /// </summary>
        List<PRO_Hikvision_FacialDTO> HikFaciais
        {
            get
            {
                List<PRO_Hikvision_FacialDTO> Lista = new List<PRO_Hikvision_FacialDTO>();
                // GetSelectedRows gives the handles of the checked rows, and GetRow turns each
                // handle back into its bound TerminalFacial.
                int[] rows = gvFaciais.GetSelectedRows();
                if (rows != null && rows.Length > 0)
                {
                    for (int i = 0; i < rows.Length; i++)
                    {
                        PRO_Hikvision_FacialDTO Terminal = (PRO_Hikvision_FacialDTO)((TerminalFacial)gvFaciais.GetRow(rows[i])).Objeto;
                        if (Terminal != null)
                            Lista.Add(Terminal);
                    }
                }

                return Lista;
            }
        }

        /// <summary>
        /// Same unwrapping as HikFaciais for the Intelbras facial branch; it works only while the
        /// rows carry PRO_Intelbras_FacialDTO objects.
        /// </summary>
        List<PRO_Intelbras_FacialDTO> IntFaciais
        {
            get
            {
                List<PRO_Intelbras_FacialDTO> Lista = new List<PRO_Intelbras_FacialDTO>();
                int[] rows = gvFaciais.GetSelectedRows();
                if (rows != null && rows.Length > 0)
                {
                    for (int i = 0; i < rows.Length; i++)
                    {
                        PRO_Intelbras_FacialDTO Terminal = (PRO_Intelbras_FacialDTO)((TerminalFacial)gvFaciais.GetRow(rows[i])).Objeto;
                        if (Terminal != null)
                            Lista.Add(Terminal);
                    }
                }

                return Lista;
            }
        }

        /// <summary>
        /// Same unwrapping for the INTELBRASPORTEIRO rows, which must carry PRO_Int_PorteiroDTO
        /// objects.
        /// </summary>
        List<PRO_Int_PorteiroDTO> IntPorteiros
        {
            get
            {
                List<PRO_Int_PorteiroDTO> Lista = new List<PRO_Int_PorteiroDTO>();
                int[] rows = gvFaciais.GetSelectedRows();
                if (rows != null && rows.Length > 0)
                {
                    for (int i = 0; i < rows.Length; i++)
                    {
                        PRO_Int_PorteiroDTO Terminal = (PRO_Int_PorteiroDTO)((TerminalFacial)gvFaciais.GetRow(rows[i])).Objeto;
                        if (Terminal != null)
                            Lista.Add(Terminal);
                    }
                }

                return Lista;
            }
        }

        /// <summary>
        /// Same unwrapping for the CONTROLID rows, which must carry PRO_ControlID_FacialDTO
        /// objects.
        /// </summary>
        List<PRO_ControlID_FacialDTO> ControlFaciais
        {
            get
            {
                List<PRO_ControlID_FacialDTO> Lista = new List<PRO_ControlID_FacialDTO>();
                int[] rows = gvFaciais.GetSelectedRows();
                if (rows != null && rows.Length > 0)
                {
                    for (int i = 0; i < rows.Length; i++)
                    {
                        PRO_ControlID_FacialDTO Terminal = (PRO_ControlID_FacialDTO)((TerminalFacial)gvFaciais.GetRow(rows[i])).Objeto;
                        if (Terminal != null)
                            Lista.Add(Terminal);
                    }
                }

                return Lista;
            }
        }

        /// <summary>
        /// Removes every checked person from every checked terminal of the current brand. An error
        /// for one person or one terminal is logged and the loop moves on, so the success message
        /// is shown after the loops even when some removals failed.
        /// </summary>
        private async void btnExcluirPessoas_Click(object sender, EventArgs e)
        {
            try
            {
                // This local list holds every checked person and hides the Pessoas property, so it
                // is not limited to validated faces.
                List<PRT_PessoaDTO> Pessoas = RetornaSelecionados();
                if (TipoFacial == "HIKVISION")
                {
                    // pgrTerminal counts terminals, and pgrPessoas counts people within the
                    // current terminal and is reset for each one.
                    pgrTerminal.Properties.Maximum = HikFaciais.Count;
                    pgrTerminal.Position = 1;
                    foreach (PRO_Hikvision_FacialDTO itemFacial in HikFaciais)
                    {
                        pgrTerminal.Position += 1;
                        try
                        {
                            // One connection per terminal, disposed when its people are done or
                            // when an exception leaves the block; a failure while connecting skips
                            // that terminal through the outer catch.
                            using (csConexaoHikvisionFacial con = new csConexaoHikvisionFacial(itemFacial))
                            {
                                pgrPessoas.Properties.Maximum = Pessoas.Count;
                                pgrPessoas.Position = 0;
                                foreach (PRT_PessoaDTO itemPessoa in Pessoas)
                                {
                                    pgrPessoas.Position += 1;

                                    try
                                    {
                                        con.DeletarPessoa(itemPessoa);
                                    }
                                    catch (Exception ex)
                                    {
                                        Debug.Print(ex.Message);
                                        _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                                    }
                                    // Awaiting the delay hands control back to the message loop
                                    // for 100 ms between people, so the progress bars can repaint;
                                    // the connection calls themselves are not awaited and run on
                                    // the UI thread.
                                    await Task.Delay(100);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                        }
                    }
                }
                else if (TipoFacial == "CONTROLID")
                {
                    pgrTerminal.Properties.Maximum = ControlFaciais.Count;
                    pgrTerminal.Position = 1;
                    foreach (PRO_ControlID_FacialDTO itemFacial in ControlFaciais)
                    {
                        pgrTerminal.Position += 1;
                        try
                        {
                            using (ConexaoControlIDStandAPI con = new ConexaoControlIDStandAPI(itemFacial))
                            {
                                pgrPessoas.Properties.Maximum = Pessoas.Count;
                                pgrPessoas.Position = 0;
                                foreach (PRT_PessoaDTO itemPessoa in Pessoas)
                                {
                                    pgrPessoas.Position += 1;

                                    try
                                    {
                                        // ControlID removal deletes only the Users object whose id
                                        // field matches the person's code.
                                        if (con.excluirObjeto(EnumObjetos.Users, "id", itemPessoa.CodigoPessoa))
                                        { 
                                           
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Debug.Print(ex.Message);
                                        _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                                    }
                                    await Task.Delay(100);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                        }
                    }

                }
                else if (TipoFacial == "INTELBRASPORTEIRO")
                {
                    // In the intercom and Intelbras facial branches the helper advances
                    // pgrPessoas, and pgrTerminal advances after each terminal even when the
                    // helper threw.
                    pgrTerminal.Properties.Maximum = IntPorteiros.Count;
                    pgrTerminal.Position = 0;
                    pgrTerminal.Refresh();
                    foreach (PRO_Int_PorteiroDTO itemFacial in IntPorteiros)
                    {
                        try
                        {
                            pgrPessoas.Properties.Maximum = Pessoas.Count;
                            pgrPessoas.Position = 0;
                            try
                            {
                                // Passing true makes IntelbrasFacialPorteiro call RemoverFacial
                                // for each person instead of sending.
                                await IntelbrasFacialPorteiro(itemFacial, Pessoas, true);
                            }
                            catch (Exception ex)
                            {
                                Debug.Print(ex.Message);
                                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                        }
                        pgrTerminal.Position += 1;
                    }
                }
                else
                {
                    pgrTerminal.Properties.Maximum = IntFaciais.Count;
                    pgrTerminal.Position = 0;
                    pgrTerminal.Refresh();
                    foreach (PRO_Intelbras_FacialDTO itemFacial in IntFaciais)
                    {
                        try
                        {
                            pgrPessoas.Properties.Maximum = Pessoas.Count;
                            pgrPessoas.Position = 0;
                            try
                            {
                                // With pExclusao true, IntelbrasFacial calls RemoverUsuario for
                                // each person and still shows the log dialog and its own finished
                                // message for this terminal.
                                await IntelbrasFacial(itemFacial, Pessoas, true);
                            }
                            catch (Exception ex)
                            {
                                Debug.Print(ex.Message);
                                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                        }
                        pgrTerminal.Position += 1;
                    }
                }
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Sends the checked people to the checked terminals. If any checked person lacks a
        /// validated face, the user first confirms a list of their names, and No returns before any
        /// terminal is contacted.
        /// </summary>
        private async void btnEnviarPessoas_Click(object sender, EventArgs e)
        {
            try
            {
                // Holds every checked person, validated or not; unvalidated people are still sent
                // once the user answers Yes.
                List<PRT_PessoaDTO> Pessoas = RetornaSelecionados();
                List<PRT_PessoaDTO> pListPessoas = new List<PRT_PessoaDTO>();
                foreach (PRT_PessoaDTO pPessoa in Pessoas)
                {
                    if (!pPessoa.ValidadoFacial)
                    {
                        pListPessoas.Add(pPessoa);
                    }
                }

                if (pListPessoas.Count > 0)
                {
                    StringBuilder mensagem = new StringBuilder();
                    mensagem.AppendLine("Existem pessoas que não tiveram suas faciais validadas, deseja continuar o envio?");
                    mensagem.AppendLine();
                    mensagem.AppendLine("Pessoas:");
                    foreach (PRT_PessoaDTO pPessoa in pListPessoas)
                    {
                        mensagem.AppendLine(pPessoa.Nome);
                    }
                    DialogResult result = XtraMessageBox.Show(mensagem.ToString(), "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }
                if (TipoFacial == "HIKVISION")
                {
                    pgrTerminal.Properties.Maximum = HikFaciais.Count;
                    pgrTerminal.Position = 0;
                    foreach (PRO_Hikvision_FacialDTO itemFacial in HikFaciais)
                    {
                        pgrTerminal.Position += 1;
                        try
                        {
                            using (csConexaoHikvisionFacial con = new csConexaoHikvisionFacial(itemFacial))
                            {
                                pgrPessoas.Properties.Maximum = Pessoas.Count;
                                pgrPessoas.Position = 0;
                                foreach (PRT_PessoaDTO itemPessoa in Pessoas)
                                {
                                    pgrPessoas.Position += 1;

                                    try
                                    {
                                        // The Hikvision person record is sent first with the
                                        // argument "1", then each stored template; an exception in
                                        // either step skips only the rest of that person.
                                        con.EnviarPessoa(itemPessoa, "1");
                                        List<PRT_TemplateDTO> templateDTOs = _negocios.retornaTemplatesPessoa(itemPessoa);
                                        if (templateDTOs != null && templateDTOs.Count > 0)
                                        {
                                            foreach (PRT_TemplateDTO itemTemplate in templateDTOs)
                                            {
                                                con.EnviarTemplate(itemPessoa, itemTemplate);
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Debug.Print(ex.Message);
                                        _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                                    }
                                    await Task.Delay(100);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                        }
                    }
                    XtraMessageBox.Show("Finalizado envio", "Atenção");
                }
                else if (TipoFacial == "CONTROLID")
                {
                    pgrTerminal.Properties.Maximum = ControlFaciais.Count;
                    pgrTerminal.Position = 0;
                    foreach (PRO_ControlID_FacialDTO itemFacial in ControlFaciais)
                    {
                        pgrTerminal.Position += 1;
                        try
                        {
                            using (ConexaoControlIDStandAPI conexao = new ConexaoControlIDStandAPI(itemFacial))
                            {

                                pgrPessoas.Properties.Maximum = Pessoas.Count;
                                pgrPessoas.Position = 0;
                                foreach (PRT_PessoaDTO itemPessoa in Pessoas)
                                {
                                    // People with Bloqueio "S" are not sent but only logged, and
                                    // pgrPessoas does not advance for them.
                                    if (itemPessoa.Bloqueio != "S")
                                    {
                                        try
                                        {
                                            // Clears what the terminal holds for this code before
                                            // re-sending: cards, templates, group links and
                                            // password matched on user_id, and last the user
                                            // itself matched on id.
                                            conexao.excluirObjeto(EnumObjetos.Cards, "user_id", itemPessoa.CodigoPessoa);
                                            conexao.excluirObjeto(EnumObjetos.Templates, "user_id", itemPessoa.CodigoPessoa);
                                            conexao.excluirObjeto(EnumObjetos.UserGroups, "user_id", itemPessoa.CodigoPessoa);
                                            conexao.excluirObjeto(EnumObjetos.Password, "user_id", itemPessoa.CodigoPessoa);
                                            conexao.excluirObjeto(EnumObjetos.Users, "id", itemPessoa.CodigoPessoa);
                                            pgrPessoas.Position += 1;
                                            // The group and the photo are sent only when the user
                                            // record was accepted, and the user is placed in group
                                            // 1.
                                            if (conexao.enviarUsuarioPessoa(itemPessoa))
                                            {
                                                bool sucesso = conexao.enviarUSERGrupo(itemPessoa.CodigoPessoa, 1);
                                                if (!sucesso)
                                                {
                                                    log.Add("Erro ao enviar o grupo do usuario --    " + itemPessoa.Nome + " Und:      " + itemPessoa.Unidade);

                                                }

                                                List<PRT_PessoaDTO> ListaPreenchePlacas = BSPessoaDTO.Cast<PRT_PessoaDTO>().Where(w => w.ValidadoFacial).ToList();

                                                PRT_ImagemDTO imgDTO = _negocios.RetornaImagemPorCodigo(itemPessoa.CodigoImagem);
                                                if (imgDTO != null)
                                                {
                                                    // Seconds since the Unix epoch in UTC, cut to an int
                                                    // and passed to enviarImagens along with the image;
                                                    // for example 90.7 seconds past the epoch gives 90.
                                                    int unixTimestamp = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;
                                                    // A failed image result is logged and the person is
                                                    // added to pPessoasErroImagem; this branch never
                                                    // shows a retry prompt for that list.
                                                    bool conectar = conexao.enviarImagens(imgDTO, unixTimestamp, itemPessoa).isSuccessful;
                                                    if (!conectar)
                                                    {
                                                        log.Add("Erro ao enviar a Foto --    " + itemPessoa.Nome + " Und:      " + itemPessoa.Unidade);
                                                        pPessoasErroImagem.Add(itemPessoa);
                                                    }
                                                }
                                            }
                                            else
                                                log.Add("Erro ao enviar o usuario --    " + itemPessoa.Nome + " Und:      " + itemPessoa.Unidade);
                                        }
                                        catch (Exception ex)
                                        {
                                            Debug.Print(ex.Message);
                                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                                        }
                                    }
                                    else
                                        log.Add("Usuario BLOQUEADO --    " + itemPessoa.Nome + " Und:      " + itemPessoa.Unidade);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                        }
                    }

                    // The ControlID messages are shown once for the whole run, after all
                    // terminals, and then cleared.
                    if (log != null && log.Count > 0)
                    {
                        using (frmEnvioFacialLogErro tela = new frmEnvioFacialLogErro(log))
                        {
                            tela.ShowDialog();
                            log.Clear();

                        }
                    }

                    XtraMessageBox.Show("Finalizado envio", "Atenção");
                }
                else if (TipoFacial == "INTELBRASPORTEIRO")
                {
                    pgrTerminal.Properties.Maximum = IntPorteiros.Count;
                    pgrTerminal.Position = 0;
                    pgrTerminal.Refresh();
                    foreach (PRO_Int_PorteiroDTO itemFacial in IntPorteiros)
                    {
                        try
                        {
                            pgrPessoas.Properties.Maximum = Pessoas.Count;
                            pgrPessoas.Position = 0;
                            try
                            {
                                // An exception rethrown by IntelbrasFacialPorteiro lands in the
                                // inner catch, which logs it, and the loop goes on with the next
                                // intercom.
                                await IntelbrasFacialPorteiro(itemFacial, Pessoas);
                            }
                            catch (Exception ex)
                            {
                                Debug.Print(ex.Message);
                                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                        }
                        pgrTerminal.Position += 1;
                    }
                }
                else
                {
                    pgrTerminal.Properties.Maximum = IntFaciais.Count;
                    pgrTerminal.Position = 0;
                    pgrTerminal.Refresh();
                    foreach (PRO_Intelbras_FacialDTO itemFacial in IntFaciais)
                    {
                        try
                        {
                            pgrPessoas.Properties.Maximum = Pessoas.Count;
                            pgrPessoas.Position = 0;
                            try
                            {
                                // After each Intelbras terminal, any people whose photo failed
                                // both attempts bring up a prompt. No ends the whole handler at
                                // once, so later terminals are not contacted and the final message
                                // is skipped; Yes runs the exclusion path for those people on this
                                // terminal and then starts a new empty list.
                                await IntelbrasFacial(itemFacial, Pessoas);
                                if (pPessoasErroImagem.Count > 0)
                                {
                                    StringBuilder mensagem = new StringBuilder();
                                    mensagem.AppendLine("As pessoas abaixo não tiveram suas faciais enviadas por não estarem no padrão do dispositivo, deseja cancelar o envio?");
                                    mensagem.AppendLine();
                                    mensagem.AppendLine("Pessoas:");
                                    foreach (PRT_PessoaDTO pPessoa in pPessoasErroImagem)
                                    {
                                        mensagem.AppendLine(pPessoa.Nome);
                                    }
                                    DialogResult result = XtraMessageBox.Show(mensagem.ToString(), "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                                    if (result == DialogResult.No)
                                    {
                                        return;
                                    }
                                    await IntelbrasFacial(itemFacial, pPessoasErroImagem, true);
                                    pPessoasErroImagem = new List<PRT_PessoaDTO>();
                                }
                            }
                            catch (Exception ex)
                            {
                                Debug.Print(ex.Message);
                                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                        }
                        pgrTerminal.Position += 1;
                    }
                    XtraMessageBox.Show("Finalizado envio", "Atenção");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Sends or removes the given people on one Intelbras facial terminal, advancing pgrPessoas
        /// once per person, then shows the log and a finished message. A photo goes out only when
        /// the user record was accepted, CodigoImagem is above zero, ValidadoFacial is true and the
        /// stored image passes UtilForms.ValidaImage; cards are sent whenever the user was
        /// accepted.
        /// </summary>
        private async Task IntelbrasFacial(PRO_Intelbras_FacialDTO pLeitorFacial, List<PRT_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            try
            {
                using (ConexaoIntelbrasAPI conn = new ConexaoIntelbrasAPI(pLeitorFacial))
                {
                    // FacialErro under the startup folder is deleted and created again on each
                    // call, so after a run it holds only the JPEGs of this terminal's failed
                    // photos; if the delete fails, that is logged and the existing folder is
                    // reused.
                    String caminhoPasta = Application.StartupPath + "\\FacialErro\\";
                    try
                    {
                        if (Directory.Exists(caminhoPasta))
                        {
                            Directory.Delete(caminhoPasta, true);
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.Print(ex.Message);
                        _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                    }

                    if (!Directory.Exists(caminhoPasta))
                        Directory.CreateDirectory(caminhoPasta);

                    // Set when a photo fails both upload attempts; it decides whether Explorer is
                    // opened on the folder at the end.
                    bool erroImagem = false;

                    foreach (PRT_PessoaDTO item in pPessoas)
                    {
                        pgrPessoas.Position += 1;
                        if (!pExclusao)
                        {
                            try
                            {
                                if (conn.EnviarUsuario(item, 255))
                                {
                                    if (item.CodigoImagem > 0)
                                    {
                                        if (item.ValidadoFacial)
                                        {
                                            PRT_ImagemDTO ImgDTO = _negocios.RetornaImagemPorCodigo(item.CodigoImagem);
                                            if (ImgDTO != null)
                                            {
                                                // The bytes go through Base64 because ValidaImage
                                                // works on a string passed by ref; whatever
                                                // imagemNew holds after that call is decoded and
                                                // sent.
                                                String imagemNew = Convert.ToBase64String(ImgDTO.Imagem);
                                                if (UtilForms.ValidaImage(ref imagemNew))
                                                {
                                                    // Converter de volta para array de bytes
                                                    PRT_ImagemDTO newImagem = new PRT_ImagemDTO();
                                                    newImagem.Imagem = Convert.FromBase64String(imagemNew);
                                                    // The validated image is tried first and the
                                                    // original stored bytes second; only when both are
                                                    // refused is the photo logged, saved to FacialErro
                                                    // and the person added to pPessoasErroImagem.
                                                    if (!conn.EnviarImagem(newImagem, item))
                                                    {
                                                        if (!conn.EnviarImagem(ImgDTO, item))
                                                        {
                                                            erroImagem = true;
                                                            log.Add("Erro com a foto do Usuario : " + item.Nome + " und: " + item.Unidade + " error: " + conn.logErro);
                                                            using (Image imagea = UtilForms.ConvertStringInImage(imagemNew))
                                                            {
                                                                // The file name is Unidade, " - " and Nome with each
                                                                // character not allowed in file names replaced by
                                                                // '_'; for example unit "B/12" and name "Ana" give
                                                                // "B_12 - Ana.jpg". The saved picture is the
                                                                // validated version.
                                                                imagea.Save(Application.StartupPath + "\\FacialErro\\" + string.Concat((item.Unidade + " - " + item.Nome).Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c)) + ".jpg");
                                                            }
                                                            pPessoasErroImagem.Add(item);
                                                        }
                                                    }
                                                    newImagem = null;

                                                }
                                                else
                                                    log.Add("A foto do Usuario : " + item.Nome + " und: " + item.Unidade + ". Não foi aprovada no VALIDA FACIAL!");
                                                imagemNew = null;
                                            }
                                            ImgDTO = null;
                                        }
                                        else
                                            log.Add("A foto do Usuario : " + item.Nome + " und: " + item.Unidade + ". Não foi VALIDADA!");
                                    }
                                    else
                                    {
                                        log.Add("A foto do Usuario : " + item.Nome + " und: " + item.Unidade + ". Não esta cadastrada!");
                                    }
                                    // The person's devices are looked up and sent even when the
                                    // photo step failed or was skipped; a null or empty list sends
                                    // nothing.
                                    List<PRT_DispositivoDTO> ListaDispositivos = _negocios.RetornaDispositivosPorPessoa(item.CodigoPessoa);
                                    if (ListaDispositivos != null && ListaDispositivos.Count > 0)
                                    {
                                        if (!conn.EnviarCartoes(item, ListaDispositivos))
                                            log.Add("Erro ao enviar os dispositivos do Usuario: " + item.Nome + " und:" + item.Unidade);
                                    }
                                    ListaDispositivos = null;
                                }
                                else
                                    log.Add("Não foi possivel enviar o Usuario : " + item.Nome + " und: " + item.Unidade);
                            }
                            catch (Exception ex)
                            {
                                Debug.Print(ex.Message);
                                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                            }
                        }
                        else
                        {
                            try
                            {
                                // A refused removal is logged, while a thrown exception goes only
                                // to GravarLogErro.
                                if (conn.RemoverUsuario(item))
                                {
                                }
                                else
                                    log.Add("Erro ao excluir o usuario :" + item.Nome + " UND: " + item.Unidade);
                            }
                            catch (Exception ex)
                            {
                                Debug.Print(ex.Message);
                                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                            }
                        }
                        await Task.Delay(100);
                    }
                    // This runs once per terminal, so with several Intelbras terminals the dialog
                    // and the finished message appear for each of them.
                    if (log != null && log.Count > 0)
                    {
                        using (frmEnvioFacialLogErro tela = new frmEnvioFacialLogErro(log))
                        {
                            tela.ShowDialog();
                            log.Clear();

                        }
                    }

                    XtraMessageBox.Show("Finalizado envio", "Atenção");
                    // Explorer opens on FacialErro only when a photo was saved there during this
                    // call.
                    if (erroImagem)
                        System.Diagnostics.Process.Start("explorer.exe", caminhoPasta);
                    caminhoPasta = null;
                }
            }
            catch (Exception ex)
            {
                // An exception outside the per-person handlers, such as a failure to open the
                // connection, is logged here and not passed on to the caller.
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Sends or removes faces on one Intelbras intercom. When sending, a person with
        /// CodigoImagem not above zero is skipped and a refused face is added to
        /// pPessoasErroImagem; refused removals have no effect. Unlike IntelbrasFacial it has no
        /// per-person catch and shows no dialog, so the first exception ends this terminal and is
        /// rethrown to the caller.
        /// </summary>
        private async Task IntelbrasFacialPorteiro(PRO_Int_PorteiroDTO pLeitorFacial, List<PRT_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            try
            {
                using (ConexaoIntelbrasPorteiroAPI conn = new ConexaoIntelbrasPorteiroAPI(pLeitorFacial))
                {
                    foreach (PRT_PessoaDTO item in pPessoas)
                    {
                        pgrPessoas.Position += 1;
                        if (!pExclusao)
                        {
                            if (item.CodigoImagem > 0)
                            {
                                // The stored image goes to EnviaFacial as it is returned, with no
                                // ValidaImage step and no ValidadoFacial check in this method.
                                PRT_ImagemDTO imgDTO = _negocios.RetornaImagemPorCodigo(item.CodigoImagem);
                                if (!conn.EnviaFacial(item, imgDTO))
                                {
                                    pPessoasErroImagem.Add(item);
                                }
                            }
                        }
                        else
                        {
                            if (!conn.RemoverFacial(item))
                            {

                            }
                        }

                        // Same 100 ms pause as the other loops, giving the message loop time to
                        // repaint pgrPessoas between people.
                        await Task.Delay(100);
                    }
                    
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Turns the checked row handles of gvPessoas into their bound people, in the order
        /// GetSelectedRows returns them, and gives an empty list when nothing is checked. If an
        /// exception is thrown it is logged and null is returned.
        /// </summary>
        public List<PRT_PessoaDTO> RetornaSelecionados()
        {
            try
            {
                List<PRT_PessoaDTO> Lista = new List<PRT_PessoaDTO>();
                int[] rows = gvPessoas.GetSelectedRows();
                foreach (int Index in rows)
                    Lista.Add((PRT_PessoaDTO)gvPessoas.GetRow(Index));

                return Lista;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
            return null;
        }

        /// <summary>
        /// Paints a row green with black text when the person has a stored image and a validated
        /// face.
        /// </summary>
        private void gvPessoas_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                // Only handles of zero or more are looked up, because negative handles in the grid
                // do not belong to data rows.
                if (e.RowHandle >= 0)
                {
                    PRT_PessoaDTO pessoa = (PRT_PessoaDTO)gvPessoas.GetRow(e.RowHandle);
                    if (pessoa.CodigoImagem > 0 && pessoa.ValidadoFacial)
                    {
                        e.Appearance.BackColor = Color.LightGreen;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
    }
}

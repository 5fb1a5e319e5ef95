/*
 * Shows one person's record as a read-only card. The constructor stores the image URL and then
 * assigns Pessoa, whose setter fills every label, check box, contact button and the picture from
 * the DTO. The URL must be set first because the setter reads UrlImagem. Contact buttons enable
 * themselves through their TextChanged handlers once the setter writes their text. Clicking a
 * phone button closes the dialog with DialogResult.Yes and leaves the clicked button in the form's
 * Tag.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    public partial class frmFichaPessoa : Form
    {

        /// <summary>
        /// Holds the DTO exactly as passed, which may be null. The setter renders a fresh empty DTO
        /// in that case but leaves this field null.
        /// </summary>
        private Rennerio.Classes.PRT_PessoaDTO _pessoa;
        private string UrlImagem = "";

        public frmFichaPessoa(Rennerio.Classes.PRT_PessoaDTO pPessoaDTO, string pUrlImagem)
        {
            InitializeComponent();

            // Must come before the Pessoa assignment, because the setter copies UrlImagem into the
            // picture box; swapping the lines would load the field's initial value instead.
            UrlImagem = pUrlImagem;
            Pessoa = pPessoaDTO;

        }

        private void frmFichaPessoa_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared by the three phone buttons. A button is enabled only when its text has a
        /// non-whitespace character, so " " leaves it disabled. Tag keeps the untrimmed text.
        /// </summary>
        private void btnFichaTelefone_TextChanged(object sender, EventArgs e)
        {
            var controle = (SimpleButton)sender;
            controle.Enabled = controle.Text.Trim().Length > 0;
            controle.Tag = controle.Text;
            controle.Refresh();  
        }

        /// <summary>
        /// Closes the modal form with Yes, and the form's Tag holds the clicked button, whose own
        /// Tag holds its number.
        /// </summary>
        private void btnFichaTelefone_Click(object sender, EventArgs e)
        {
            Tag = sender;
            DialogResult = DialogResult.Yes;
        }

        private void btnFichaEmail_Click(object sender, EventArgs e)
        {
            // Launches the system's mailto handler with no recipient and a fixed subject and body.
            System.Diagnostics.Process.Start(string.Format("mailto:?subject=My subject&body=Body!"));
        }
 
        /// <summary>
        /// Same enable-and-tag rule as the phone buttons, applied to the e-mail button.
        /// </summary>
        private void btnFichaEmail_TextChanged(object sender, EventArgs e)
        {
            var controle = (SimpleButton)sender;
            controle.Enabled = controle.Text.Trim().Length > 0;
            controle.Tag = controle.Text;
            controle.Refresh(); 
        }


        /// <summary>
        /// Setting this renders the card. Blank fields are replaced by fallback strings written
        /// into the DTO itself, so a non-null caller object keeps those fallbacks.
        /// </summary>
        private Rennerio.Classes.PRT_PessoaDTO Pessoa
        {
            get => _pessoa;
            set
            {
                _pessoa = value;
                if (value == null) value = new Rennerio.Classes.PRT_PessoaDTO();

                lblFichaNome.Text = value.Nome;
                lblFichaStatus.Text = value.StatusAcesso;
                lblFichaTipo.Text = value.TipoFuncao;

                // All eight day boxes start checked; only a FUNCIONARIO with a non-empty
                // SenhaPadrao overrides them.
                ckFichaSeg.Checked = true;
                ckFichaTer.Checked = true;
                ckFichaQua.Checked = true;
                ckFichaQui.Checked = true;
                ckFichaSex.Checked = true;
                ckFichaSab.Checked = true;
                ckFichaDom.Checked = true;
                ckFichaFer.Checked = true;

                // The match is exact and case-sensitive, so "funcionario" leaves the day boxes
                // disabled.
                ckFichaSeg.Enabled = value.TipoCadastro == "FUNCIONARIO";
                ckFichaTer.Enabled = value.TipoCadastro == "FUNCIONARIO";
                ckFichaQua.Enabled = value.TipoCadastro == "FUNCIONARIO";
                ckFichaQui.Enabled = value.TipoCadastro == "FUNCIONARIO";
                ckFichaSex.Enabled = value.TipoCadastro == "FUNCIONARIO";
                ckFichaSab.Enabled = value.TipoCadastro == "FUNCIONARIO";
                ckFichaDom.Enabled = value.TipoCadastro == "FUNCIONARIO";
                ckFichaFer.Enabled = value.TipoCadastro == "FUNCIONARIO";

                lblFichaCadastro.Text = value.TipoCadastro;
                lblFichaCadastro.Appearance.ForeColor = System.Drawing.Color.Black;
                // Any other value keeps the label's default back color.
                switch (value.TipoCadastro)
                {
                    case "RESIDENTE":
                        lblFichaCadastro.Appearance.BackColor = System.Drawing.Color.LightGreen;
                        break;

                    case "FUNCIONARIO":
                        lblFichaCadastro.Appearance.BackColor = System.Drawing.Color.LightBlue;
                        // Each day is a substring test. For example, "SEG,QUA,SEX" checks SEG, QUA
                        // and SEX and unchecks the other five.
                        if (value.SenhaPadrao != null && value.SenhaPadrao.Length > 0)
                        {
                            ckFichaSeg.Checked = value.SenhaPadrao.Contains("SEG");
                            ckFichaTer.Checked = value.SenhaPadrao.Contains("TER");
                            ckFichaQua.Checked = value.SenhaPadrao.Contains("QUA");
                            ckFichaQui.Checked = value.SenhaPadrao.Contains("QUI");
                            ckFichaSex.Checked = value.SenhaPadrao.Contains("SEX");
                            ckFichaSab.Checked = value.SenhaPadrao.Contains("SAB");
                            ckFichaDom.Checked = value.SenhaPadrao.Contains("DOM");
                            ckFichaFer.Checked = value.SenhaPadrao.Contains("FER");
                        }
                        break;

                    case "AUTORIZADO":
                        lblFichaCadastro.Appearance.BackColor = System.Drawing.Color.LightYellow;
                        break;
                }

                // Each assignment raises the button's TextChanged handler, which enables it when
                // the value is non-blank.
                btnFichaTelefone1.Text = value.Telefone;
                btnFichaCelular1.Text = value.Celular;
                btnFichaCelular2.Text = value.Celular2;
                btnFichaEmail.Text = value.Email;

                // Null, empty or whitespace-only questions and answers get default text.
                if (value.Pergunta1 == null || !(value.Pergunta1.Trim().Length > 0)) value.Pergunta1 = "Qual o animal da natureza que você mais gosta?";
                if (value.Pergunta2 == null || !(value.Pergunta2.Trim().Length > 0)) value.Pergunta2 = "Qual é a cor que você mais gosta?";
                lblFichaPergunta1.Text = value.Pergunta1;
                lblFichaPergunta2.Text = value.Pergunta2;
                if (value.Resposta1 == null || !(value.Resposta1.Trim().Length > 0)) value.Resposta1 = "Não preenchido";
                if (value.Resposta2 == null || !(value.Resposta2.Trim().Length > 0)) value.Resposta2 = "Não preenchido";
                lblFichaResposta1.Text = value.Resposta1;
                lblFichaResposta2.Text = value.Resposta2;

                // Blank CPF and RG show fixed placeholder strings.
                if (value.CPF == null || !(value.CPF.Trim().Length > 0)) value.CPF = "000.000.00-00";
                if (value.RG == null || !(value.RG.Trim().Length > 0)) value.RG = "00.000.000-0";
                lblFichaCPF.Text = value.CPF;
                lblFichaRG.Text = value.RG;

                if (value.Observacao == null || !(value.Observacao.Trim().Length > 0)) value.Observacao = "Nenhuma observação";
                txtFichaObservacoes.Text = value.Observacao;
                
                // This label shows MotivoBloqueio and is enabled only for FUNCIONARIO.
                lblFichaEndereco.Enabled = value.TipoCadastro == "FUNCIONARIO";
                lblFichaEndereco.Text = value.MotivoBloqueio;
                ckFichaAcessoLiberado.Checked = value.TemAcessoLiberado;
                ckFichaPermiteTerceiros.Checked = value.PermiteTerceiros;
                // The PictureBox loads the image from this location.
                pbxUnidadeFicha.ImageLocation = UrlImagem;
            }
        }
    }
}

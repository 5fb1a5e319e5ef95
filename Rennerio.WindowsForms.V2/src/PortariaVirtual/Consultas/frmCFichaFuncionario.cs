/*
 * Shows one employee record in a window whose fields can't be edited. The constructor keeps the
 * business object and then assigns Funcionario, whose setter copies the record into the controls.
 * The getter copies the five text boxes back onto the cached record. OK only sets the dialog
 * result.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Movimentacoes;
using Rennerio.WindowsForms.V2.Properties;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    public partial class frmCFichaFuncionario : Form
    {

        /// <summary>
        /// Used by the Funcionario setter to load the photo, so it must be assigned before that
        /// setter runs.
        /// </summary>
        TelaPrincipalNegocios _negocios;
        /// <summary>
        /// Cached record: the getter returns this same instance with its five text fields
        /// overwritten, so any other field keeps whatever the setter received.
        /// </summary>
        private PRT_FuncionarioDTO _funcionario = null;
        public PRT_FuncionarioDTO Funcionario
        {
            get
            {
                // Reached when nothing was set or null was set; the returned record then carries
                // only the five text-box values.
                if (_funcionario == null)
                    _funcionario = new PRT_FuncionarioDTO();

                _funcionario.Nome = artxtNome.Text;
                _funcionario.CPF = artxtCPF.Text;
                _funcionario.RG = artxtRG.Text;
                _funcionario.TelefoneUm = artxtTelefoneUm.Text;
                _funcionario.CelularUm = artxtCelularUm.Text;

                return _funcionario;
            }
            set
            {
                // Keeps the caller's reference, possibly null, while a blank record stands in
                // locally so the controls below still get filled.
                _funcionario = value;
                if (value == null)
                    value = new PRT_FuncionarioDTO();

                artxtNome.Text = value.Nome;
                artxtCPF.Text = value.CPF;
                artxtRG.Text = value.RG;
                artxtTelefoneUm.Text = value.TelefoneUm;
                artxtCelularUm.Text = value.CelularUm;

                lblEndereco.Text = "Endereço: " + value.Endereco + ", " + value.Bairro + " - " + value.Cep;

                // When the day list is null or empty, the day checkboxes are left unchanged.
                // Otherwise each checkbox is checked when the list contains its caption code, such
                // as "SEG".
                if (value.DiasDaSemanaQueTrabalha != null && value.DiasDaSemanaQueTrabalha.Length > 0)
                {
                    ckFuncionarioSegunda.Checked = value.DiasDaSemanaQueTrabalha.Contains("SEG");
                    ckFuncionarioTerca.Checked = value.DiasDaSemanaQueTrabalha.Contains("TER");
                    ckFuncionarioQuarta.Checked = value.DiasDaSemanaQueTrabalha.Contains("QUA");
                    ckFuncionarioQuinta.Checked = value.DiasDaSemanaQueTrabalha.Contains("QUI");
                    ckFuncionarioSexta.Checked = value.DiasDaSemanaQueTrabalha.Contains("SEX");
                    ckFuncionarioSabado.Checked = value.DiasDaSemanaQueTrabalha.Contains("SAB");
                    ckFuncionarioDomingo.Checked = value.DiasDaSemanaQueTrabalha.Contains("DOM");
                    ckFuncionarioFeriado.Checked = value.DiasDaSemanaQueTrabalha.Contains("FER");
                }

                lblPeriodo.Text = "Periodo: " + value.PeriodoDeTrabalho;

                lblPergunta1.Text = "Pergunta 1: " + value.Pergunta1;
                lblPergunta2.Text = "Pergunta 2: " + value.Pergunta2;
                lblPergunta3.Text = "Pergunta 3: " + value.Pergunta3;
                

                lblResposta1.Text = "Resposta 1: " + value.Resposta1;
                lblResposta2.Text = "Resposta 2: " + value.Resposta2;
                lblResposta3.Text = "Resposta 3: " + value.Resposta3;


                ckTemAcesso.Checked = value.TemAcessoLiberado;
                arckPermiteEntrada3.Checked = value.PermiteEntradaTerceiro;
                lblStatusAcesso.Text = value.AcessoStatus;

                // A positive code loads the photo through _negocios. Zero or a negative code
                // clears the picture, which also removes the designer's placeholder image.
                if (value.CodigoImagem > 0)
                {
                    pbxImagem.Image = _negocios.RetornaImagePorCodigo(value.CodigoImagem);
                    pbxImagem.Refresh();
                }
                else
                {
                    pbxImagem.Image = null;
                    pbxImagem.Refresh();
                }
            }
        }

        public frmCFichaFuncionario(PRT_FuncionarioDTO pFuncionario, TelaPrincipalNegocios pNegocios)
        {
            InitializeComponent();
            // Must come before the next line, since the Funcionario setter calls _negocios.
            _negocios = pNegocios;
            Funcionario = pFuncionario;
        }

        private void frmCFichaFuncionario_Load(object sender, EventArgs e)
        {

        }

        private void arbtnOk_Click(object sender, EventArgs e)
        {
            // When the form is shown with ShowDialog, setting DialogResult closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void pnlPrincipal_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}

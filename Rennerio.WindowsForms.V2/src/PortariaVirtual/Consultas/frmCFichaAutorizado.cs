/*
 * Shows a read-only record of one authorized person: name, email, CPF and RG, three question and
 * answer pairs, a counter-password, access status and a photo fetched through the business object.
 * The constructor must run InitializeComponent before setting Autorizado, because the setter
 * writes straight into the controls. Loading the form calls VerificarBloqueioLGPD(true), and OK
 * sets DialogResult to OK.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Base;
using Rennerio.Negocios.Monitoramento.Movimentacoes;
using Rennerio.View.Monitoramento.Movimentacoes;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    public partial class frmCFichaAutorizado : Form
    {
        private TelaPrincipalNegocios _negocios;
        public frmCFichaAutorizado(PRT_AutorizadoDTO pAutorizadoDTO, TelaPrincipalNegocios pNegocios)
        {
            InitializeComponent();

            // Assigned before Autorizado because the setter calls RetornaImagePorCodigo on it
            // whenever CodigoImagem is above zero.
            _negocios = pNegocios;
            this.Autorizado = pAutorizadoDTO;
        }

        #region [ PROPRIEDADES ]

        private PRT_AutorizadoDTO _autorizado = null;
        public PRT_AutorizadoDTO Autorizado
        {
            get
            {
                // Each read copies the four text boxes back into the same stored instance. Fields
                // set only on labels, such as questions and image code, keep their values from the
                // setter.
                if (_autorizado == null)
                    _autorizado = new PRT_AutorizadoDTO();

                _autorizado.Nome = artxtNome.Text;
                _autorizado.Email = artxtEmail.Text;
                _autorizado.CPF = artxtCPF.Text;
                _autorizado.RG = artxtRG.Text;

                return _autorizado;
            }

            set
            {
                // The raw value, even null, is stored. The empty substitute only feeds the
                // controls, so after a null set the getter creates a fresh DTO.
                _autorizado = value;

                if (value == null)
                    value = new PRT_AutorizadoDTO();

                artxtNome.Text = value.Nome;
                artxtEmail.Text = value.Email;
                artxtCPF.Text = value.CPF;
                artxtRG.Text = value.RG;


                lblPergunta1.Text = "Pergunta 1: " + value.Pergunta1;
                lblPergunta2.Text = "Pergunta 2: " + value.Pergunta2;
                lblPergunta3.Text = "Pergunta 3: " + value.Pergunta3;

                lblResposta1.Text = "Resposta 1: " + value.Resposta1;
                lblResposta2.Text = "Resposta 2: " + value.Resposta2;
                lblResposta3.Text = "Resposta 3: " + value.Resposta3;
                lblContraSenha.Text = "Senha: " + value.ContraSenha;

                lblStatusAcesso.Text = value.AcessoStatus;

                if (value.CodigoImagem > 0)
                {
                    pbxImagem.Image = _negocios.RetornaImagePorCodigo(value.CodigoImagem);
                    pbxImagem.Refresh();
                }
                else
                {
                    // A code of zero or less clears the designer's default image rather than
                    // keeping it.
                    pbxImagem.Image = null;
                    pbxImagem.Refresh();
                }


            }
        }

        #endregion


        private void frmCFichaAutorizado_Load(object sender, EventArgs e)
        {
            _negocios.VerificarBloqueioLGPD(true);
        }

        private void arbtnOk_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}

/*
 * Keeps the IntegracaoAbstracao handed in by the caller. Each click of the button passes it the
 * current local date and time through enviaDataHora.
 */
using System;
using System.Windows.Forms;
using Rennerio.Integracoes.Base.Abstracao;

namespace Rennerio.WindowsForms.V2.Componentes
{
    public partial class frmGenericoUsuarioFacialBiometria : Form
    {
        private readonly IntegracaoAbstracao _integracao;

        public frmGenericoUsuarioFacialBiometria(IntegracaoAbstracao integracao)
        {
            InitializeComponent();
            _integracao = integracao;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            _integracao.enviaDataHora(DateTime.Now);
        }
    }

}

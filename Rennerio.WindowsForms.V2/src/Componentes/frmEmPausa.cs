/*
 * Records the user's status through EmPausaNegocios, with "Em Pausa" once the form is built and
 * "Volta da Pausa" as it closes. The designer gives the button DialogResult OK, so clicking it
 * closes a modally shown form and runs FormClosing.
 */
using Rennerio.Negocios.Componentes;
using Rennerio.View.Componentes;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Componentes
{
    public partial class frmEmPausa : Form, IEmPausaView
    {
        private EmPausaNegocios _negocios;

        public frmEmPausa()
        {
            InitializeComponent();
            _negocios = new EmPausaNegocios(this);
            _negocios.GravarStatusUsuario("Em Pausa");
        }

        private void btnVoltarAoAtendimento_Click(object sender, EventArgs e)
        { }

        private void frmEmPausa_FormClosing(object sender, FormClosingEventArgs e)
        {
            _negocios.GravarStatusUsuario("Volta da Pausa");
        }
    }

}

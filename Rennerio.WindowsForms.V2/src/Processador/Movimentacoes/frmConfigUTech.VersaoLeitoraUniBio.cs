/*
 * Windows Forms screen for the reader settings that acts as the IConfigUTechView: values pass in
 * and out through _pnPadraoInt, while saving and security-level changes are sent to _presenter.
 */
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using System;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {
        #region Variáveis
        private ConfigUTechPresenter _presenter;
        private ControlesPadroes _pnPadraoInt = null;
        #endregion

        #region Construtores
        public frmConfigUTech()
        {
            InitializeComponent();
        }
        #endregion

        #region Metodos
        public void ObterTela(ControlesPadroes.ConfigPadraoUTech configuracoes)
        {
            _pnPadraoInt.ObterTela(configuracoes);
        }

        public ControlesPadroes.ConfigPadraoUTech ObterConfiguracao()
        {
            return _pnPadraoInt.ObterConfiguracao();
        }
        #endregion

        #region Padrão
        /*Eventos*/

        private void btnSalvarConfig_Click(object sender, EventArgs e)
        {
            // The presenter saves before Close is called, so it still works against an open form.
            _presenter.SalvarConfigUTech();
            this.Close();
        }

        private void cbNivelSeguranca_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item's text is turned back into an enumNivelSeguranca value by matching
            // its description, so every item in the combo must match one of that enum's
            // descriptions.
            _presenter.DisponibilizarPerfilListaBranca(Utilidades.EnumHelperExtensions.GetEnumValueFromDescription<ControlesPadroes.ConfigPadraoUTech.enumNivelSeguranca>(cbNivelSeguranca.SelectedItem.ToString()));
        }
        #endregion
    }
}

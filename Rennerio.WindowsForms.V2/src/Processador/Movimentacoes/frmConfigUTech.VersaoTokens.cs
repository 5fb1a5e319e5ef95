using System;
using System.Windows.Forms;

using Rennerio.View.Processador.Movimentacoes;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    /// <summary>
    /// Formulario que irá configurar os aspectos referente a clientes iD nos terminais da EC
    /// </summary>
    public partial class frmConfigUTech : Form, IConfigUTechView
    {

        #region [Campos privados]

        private bool _isHardware3  = false;

        #endregion [Campos privados]

        #region [Construtor]

        /// <summary>
        /// Construtor do form processador
        /// </summary>
        public frmConfigUTech()
        {
            InitializeComponent();
        }

        #endregion [Construtor]

        #region [Override]

        /// <summary>
        /// Override do onShown
        /// </summary>
        /// <param name="e">e parâmetros do evento Shown</param>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);            
        }


        #endregion [Override]

        #region [Propriedades]

        #endregion [Propriedades]

        #region [Métodos privados]

        /// <summary>
        /// Linhas de altura fixa da tabela de campos da interface
        /// </summary>
        private void InitializeComponentPart7()
        {
            for (int linha = 0; linha < 340; linha++)
            {
                tlpCamposInterface.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            }
        }

        #endregion [Métodos privados]

        #region [Métodos Interface IConfigUTechView]        

        #endregion [Métodos Interface IConfigUTechView]

        #region [Eventos]
        private void button1_Click(object sender, EventArgs e)
        {
            //Não pode deixar salvar duas vezes
            if (btnSalvar.Text == "OK")
            {
                FecharForm();
                return;
            }

            _Presenter.GravarConfiguracoesTokenProcessador(labUTechProcessador.Text,                                                
                                                           txtTokenProcessador.Text,
                                                           chkAtivoProcessador.Checked);

            _Presenter.GravarConfiguracoesTokenLeitura(labUTechLeitura.Text,
                                                       txtTokenLeitura.Text,
                                                       chkAtivoLeitura.Checked);

            _Presenter.GravarConfiguracoesTokenColetor(labUTechColetor.Text,
                                                       txtTokenColetor.Text,
                                                       chkAtivoColetor.Checked);
#if RFID
            _Presenter.GravarConfiguracoesTokenTagRFID(labUTechTagRFID.Text,
                                                       txtTokenTagRFID.Text,
                                                       chkAtivoTagRFID.Checked);
#endif           
        }

        #endregion [Eventos]

        #region [Métodos override]        

        #endregion [Métodos override]
    }
}

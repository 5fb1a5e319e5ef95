/*
 * Declares part of a Windows Forms screen that implements ITelaPrincipalView and holds its state:
 * a DevExpress panel, a softphone form, a business-logic object, cached apartment and client
 * lists, a sound player and two thread references.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Media;
using System.Threading;
using Rennerio.Negocios.Monitoramento.Movimentacoes;
using Rennerio.View.Monitoramento.Movimentacoes;
using Rennerio.Classes;
using Rennerio.Integracoes.MeuCondominioWeb;
using Rennerio.SoftPhone;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        private DevExpress.XtraEditors.PanelControl blurPanel;
        /// <summary>
        /// Readonly, so this reference can be set only in a field initializer or a constructor of
        /// this class.
        /// </summary>
        private readonly CondiLockerClient condiLockerClient;

        SoundPlayer sp;
        public frmPhone _softPhone;
        public TelaPrincipalNegocios _negocios;


        #region Auto Atendimento

        private List<PRT_ApartamentoDTO> _apts;
        private List<PRT_InformacaoClienteDTO> _info;
        EventoPV eventoConsulta;
        Thread thAtualizacao;
        Thread thSocket;

        #endregion
    }
}

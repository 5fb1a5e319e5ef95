using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    /// <summary>
    /// What a face send (frmEnvioFacial, ENVIAR / EXCLUIR SELECIONADOS) could not do, one line a person, shown when the
    /// send ends. Written from its caller (new with the log lines, ShowDialog).
    /// </summary>
    public class frmEnvioFacialLogErro : Form
    {
        public frmEnvioFacialLogErro(List<string> pLog)
        {
            InitializeComponent();
            lstLog.Items.AddRange(pLog.ToArray());
        }

        #region COMPONENTES

        private ListBox lstLog;
        private SimpleButton btnFechar;

        private void InitializeComponent()
        {
            lstLog = new ListBox { Dock = DockStyle.Fill, HorizontalScrollbar = true };
            btnFechar = new SimpleButton { Text = "FECHAR", Dock = DockStyle.Bottom, Height = 35, DialogResult = DialogResult.OK };

            Controls.Add(lstLog);
            Controls.Add(btnFechar);
            AcceptButton = btnFechar;
            ClientSize = new System.Drawing.Size(700, 400);
            StartPosition = FormStartPosition.CenterParent;
            Text = "ENVIO FACIAL - ERROS";
        }

        #endregion
    }
}

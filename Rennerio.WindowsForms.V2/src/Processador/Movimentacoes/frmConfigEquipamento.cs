using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    /// <summary>
    /// The shape the console's device screens (frmConfigTerminalControlID, frmConfigFacialControlID,
    /// frmGerenciarBiometriasControlId) share: a row of actions on the devices, each answering with a line in the result
    /// list below them. Each screen adds its actions; an action that fails writes its error there.
    /// </summary>
    public abstract class frmConfigEquipamento : Form
    {
        protected frmConfigEquipamento(string pTitulo)
        {
            InitializeComponent();
            Text = pTitulo;
        }

        /// <summary>The result lines, newest last.</summary>
        public ListBox.ObjectCollection Resultados { get { return lstResultados.Items; } }

        protected void AdicionarAcao(string pNome, string pTexto, Func<string> pAcao)
        {
            var botao = new SimpleButton { Name = pNome, Text = pTexto, Width = 210, Height = 30 };
            botao.Click += (s, e) =>
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    lstResultados.Items.Add(pTexto + ": " + pAcao());
                }
                catch (Exception ex)
                {
                    lstResultados.Items.Add(pTexto + ": ERRO - " + ex.Message);
                }
                Cursor = Cursors.Default;
            };
            flpAcoes.Controls.Add(botao);
        }

        #region COMPONENTES

        protected FlowLayoutPanel flpAcoes;
        protected ListBox lstResultados;

        private void InitializeComponent()
        {
            flpAcoes = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 40 };
            lstResultados = new ListBox { Dock = DockStyle.Bottom, Height = 150 };

            Controls.Add(flpAcoes);
            Controls.Add(lstResultados);
            ClientSize = new System.Drawing.Size(900, 550);
            StartPosition = FormStartPosition.CenterParent;
        }

        #endregion
    }
}

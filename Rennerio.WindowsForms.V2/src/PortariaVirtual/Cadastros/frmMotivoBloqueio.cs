/*
 * Builds a fixed-size modal dialog entirely in code, with one memo box and a confirm button. The
 * caller passes the operation word for the title, shows the dialog, and reads Motivo only after
 * ShowDialog returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    /// <summary>
    /// Pede o motivo do bloqueio (cancelamento) ou do desbloqueio (reativação) de um cliente. Motivo
    /// fica vazio quando a tela é fechada sem confirmar.
    /// </summary>
    public class frmMotivoBloqueio : Form
    {
        private readonly MemoEdit txtMotivo;
        private readonly SimpleButton btnConfirmar;

        public string Motivo { get; private set; }

        public frmMotivoBloqueio(string pTipo)
        {
            // For example, pTipo "BLOQUEIO" gives the title "MOTIVO DO BLOQUEIO".
            Text = "MOTIVO DO " + pTipo;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(420, 200);

            txtMotivo = new MemoEdit { Location = new Point(12, 12), Size = new Size(396, 130) };
            btnConfirmar = new SimpleButton { Text = "CONFIRMAR", Location = new Point(248, 154), Size = new Size(160, 34) };
            btnConfirmar.Click += btnConfirmar_Click;
            Controls.AddRange(new Control[] { txtMotivo, btnConfirmar });
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Text made only of spaces or line breaks counts as empty, and the dialog stays open.
            if (string.IsNullOrWhiteSpace(txtMotivo.Text))
            {
                XtraMessageBox.Show("Informe o motivo!", "Atenção");
                return;
            }
            Motivo = txtMotivo.Text.Trim();
            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
            // Motivo is set first, already trimmed.
            DialogResult = DialogResult.OK;
        }
    }
}

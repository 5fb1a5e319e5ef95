using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    /// <summary>
    /// The name and card number of a user of a ZK terminal, which the ZK terminal screen reads once the
    /// dialog closes with OK (it writes the user to the terminal itself).
    /// </summary>
    public class frmUsuarioZK : Form
    {
        public TextEdit txtUsuario = new TextEdit();
        public TextEdit txtCartaoNumero = new TextEdit();

        public frmUsuarioZK()
        {
            Text = "USUÁRIO ZK";
            ClientSize = new Size(300, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;

            Controls.Add(new LabelControl { Text = "Nome", Location = new Point(12, 12) });
            txtUsuario.Location = new Point(12, 30);
            txtUsuario.Size = new Size(276, 20);
            Controls.Add(txtUsuario);
            Controls.Add(new LabelControl { Text = "Cartão", Location = new Point(12, 60) });
            txtCartaoNumero.Location = new Point(12, 78);
            txtCartaoNumero.Size = new Size(276, 20);
            Controls.Add(txtCartaoNumero);

            SimpleButton btnOK = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(132, 114), Size = new Size(75, 23) };
            SimpleButton btnCancelar = new SimpleButton { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(213, 114), Size = new Size(75, 23) };
            Controls.Add(btnOK);
            Controls.Add(btnCancelar);
            AcceptButton = btnOK;
            CancelButton = btnCancelar;
        }
    }
}

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.Framework.Utils;

namespace Rennerio.WindowsForms.V2.Sistema
{
    /// <summary>
    /// The Processador's licence screen. The console's licence check (frmPrincipalOficial.GerenciaLicensa) creates it
    /// once the licence server has refused this machine three times: it says the Processador is not licensed, with the
    /// disk serial the check sends, and when it is closed the Processador ends. Its caller only creates it, so the
    /// constructor shows it. Written from that caller.
    /// </summary>
    public class frmLicensa : Form
    {
        public frmLicensa()
        {
            InitializeComponent();
            lblSerial.Text = "SERIAL: " + UtilForms.GetIDHardDriveDisk().Trim();
            ShowDialog();
            // The Processador does not run unlicensed. Its screens are closed on the thread that runs them (the
            // console's); then this thread, the licence one, sends that thread one quit message for each message loop
            // running there: the console's and one for each dialog open over it, as under Mono each loop takes one.
            Form console = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != this && f.InvokeRequired && !f.Modal);
            int lacos = 1;
            if (console != null)
                console.Invoke(new MethodInvoker(() =>
                {
                    lacos += Application.OpenForms.Cast<Form>().Count(f => f.Modal);
                    Application.Exit();
                }));
            for (int i = 0; i < lacos; i++)
                Application.Exit();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region COMPONENTES

        private LabelControl lblMensagem;
        private LabelControl lblSerial;
        private SimpleButton btnFechar;

        private void InitializeComponent()
        {
            lblMensagem = new LabelControl { Text = "PROCESSADOR NÃO LICENCIADO. Entre em contato com o administrador para licenciar este computador.", AutoSize = false, Dock = DockStyle.Top, Height = 60 };
            lblSerial = new LabelControl { AutoSize = false, Dock = DockStyle.Top, Height = 30 };
            btnFechar = new SimpleButton { Text = "FECHAR", Dock = DockStyle.Bottom, Height = 35 };
            btnFechar.Click += btnFechar_Click;

            Controls.Add(lblSerial);
            Controls.Add(lblMensagem);
            Controls.Add(btnFechar);
            ClientSize = new Size(480, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            Text = "LICENÇA";
        }

        #endregion
    }
}

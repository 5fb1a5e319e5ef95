/*
 * Shows a login dialog and, once it returns OK, runs the main window in a loop. When the main
 * window closes with Retry, the login is shown again, and an OK there opens a new main window.
 */
using System;
using System.Windows.Forms;
using Rennerio.WindowsForms.V2.Sistema;
using Rennerio.WindowsForms.V2.Gerenciador.Movimentacoes;

namespace Rennerio.Win.GerenciamentoCentral
{
    static class Program
    {
        /// <summary>
        /// Shared loop flag, set from the main window's and the login's dialog results.
        /// </summary>
        public static DialogResult rspDialog = DialogResult.OK;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            frmLogin tela = new frmLogin("https://updates.example/Portaria/atualizacao-portaria-gerenciador.xml", "", "");
            var rsp = tela.ShowDialog();

            if (rsp.Equals(DialogResult.OK))
            {
                while (Program.rspDialog.Equals(DialogResult.OK))
                {
                    Program.rspDialog = DialogResult.Cancel;

                    frmTelaPrincipal f = new frmTelaPrincipal();
                    Application.Run(f);

                    // A main window closed without setting DialogResult yields None, which ends
                    // the loop just as Cancel would.
                    Program.rspDialog = f.DialogResult;

                    if (Program.rspDialog.Equals(DialogResult.Retry))
                        Program.rspDialog = tela.ShowDialog();
                }

            }
            
            // Força o fechamento completo da aplicação e de qualquer thread remanescente
            Application.Exit();
            Application.ExitThread();

            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }
    }
}

using System;
using System.Windows.Forms;
using Rennerio.WindowsForms.V2.Sistema;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;

namespace Rennerio.Win.Processador
{
    /// <summary>
    /// Entry point of the Processador: login, then the device console. The console keeps the
    /// device connections only in a process whose name holds "Processador", as this one's does.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            frmLogin tela = new frmLogin("https://updates.example/Portaria/atualizacao-portaria-processador.xml", "", "");
            if (tela.ShowDialog().Equals(DialogResult.OK))
                Application.Run(new frmPrincipalOficial());

            // Kill ends the process even if the console's connection threads are still running.
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }
    }
}

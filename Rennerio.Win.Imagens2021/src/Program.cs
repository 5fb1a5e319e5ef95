/*
 * Applies a DevExpress skin, shows the main form unless another process with the same name is
 * running, then kills its own process.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Rennerio.WindowsForms.V2.Imagens.Movimentacoes;

namespace Rennerio.Win.Imagens2021
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Sharp Plus");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The list includes this process, so a length of 1 means only this instance is running
            // and a length above 1 means another copy is running.
            Process[] prc = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
            if (prc != null)
            {
                if (prc.Length != 0)
                {
                    if (prc.Length > 1)

                        DevExpress.XtraEditors.XtraMessageBox.Show("Programa ja está em execução. \nDevido a isso não poderá ser aberto novamente.", "Atenção");
                    else
                    {
                        try
                        {
                            // Run blocks until the main form closes; an exception that escapes it
                            // is shown by its message only.
                            Application.Run(new frmPrincipal());

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Atenção");
                        }

                    }

                }

            }

            // Reached on every path, including after the duplicate-instance warning.
            Process.GetCurrentProcess().Kill();
        }
    }
}

/*
 * Runs the desktop client. It enables visual styles, registers skins and a handler for unhandled
 * exceptions, and refuses to start when another process with the same name is running. Otherwise
 * it shows a login dialog and then loops, running the main form until a session ends with a result
 * that does not lead back into the loop. The static field rspDialog carries each session's result
 * into the loop test. The process is killed once the loop or the error handler finishes.
 */
using System;
using System.Windows.Forms;

namespace Rennerio.Win.PortariaVirtual
{
    static class Program
    {
        public static DialogResult rspDialog = DialogResult.OK;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            DevExpress.UserSkins.BonusSkins.Register();

            // The list includes the current process, so a length of 1 means only this instance is
            // running, while 2 or more means another one already is.
            System.Diagnostics.Process[] procs = System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName);

            try
            {
                if (procs != null && procs.Length > 0)
                {
                    if (procs.Length > 1)
                        MessageBox.Show("Programa ja está em execução. \nDevido a isso não poderá ser aberto novamente.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    else
                    {
                        #region Nova Versao
                        Rennerio.WindowsForms.V2.Sistema.frmLogin frmLogin = new WindowsForms.V2.Sistema.frmLogin("https://updates.example/Portaria/atualizacao-portaria-monitoramento.xml", "", "", false, null);
                        if (frmLogin.ShowDialog().Equals(DialogResult.OK))
                        {
                            while (rspDialog.Equals(DialogResult.OK))
                            {
                                // The result is reset before each session, so the loop ends unless
                                // the main form or a later login sets it back to OK.
                                rspDialog = DialogResult.Cancel;
                                try
                                {
                                    // The user is flagged active for each session and cleared
                                    // afterwards, even when the main form threw.
                                    frmLogin.AlterarStatusUsuario(true, "PORTARIA VIRTUAL");
                                    var frmTelaPrincipal = new Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes.frmTelaPrincipal();
                                    Application.Run(frmTelaPrincipal);
                                    // When the main form closes with OK, the loop runs it again
                                    // without a login; Retry shows the login first; any other
                                    // result ends the loop.
                                    rspDialog = frmTelaPrincipal.DialogResult;
                                    frmTelaPrincipal.Dispose();
                                }
                                catch (Exception ex)
                                {
                                    Rennerio.WindowsForms.V2.Componentes.MBoxUtil.Abrir("ERRO", ex.Message, "Portaria", false, false, true);
                                    // After an error, the login's result decides whether the loop
                                    // goes on: OK reopens the main form.
                                    rspDialog = frmLogin.ShowDialog();
                                }
                                frmLogin.AlterarStatusUsuario(false, "PORTARIA VIRTUAL");
                                if (rspDialog.Equals(DialogResult.Retry))
                                    rspDialog = frmLogin.ShowDialog();
                            }
                        }
                        #endregion Nova Versao
                    }
                }
            }
            catch (Exception ex)
            {
                Rennerio.WindowsForms.V2.Componentes.MBoxUtil.Abrir("ERRO", ex.Message, "Portaria", false, false, true);
            }

            // Killing the process ends it at once, so any threads still running stop with it.
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            if (e.ExceptionObject != null)
                Rennerio.WindowsForms.V2.Componentes.MBoxUtil.Abrir("ERRO", ((Exception)e.ExceptionObject).Message, "Portaria", false, false, true);
        }
    }
}

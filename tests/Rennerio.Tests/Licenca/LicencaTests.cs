using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Rennerio.Stubs.ServidorLicenca;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Sistema;
using Xunit;

namespace Rennerio.Tests.Licenca
{
    /// <summary>
    /// The Processador console's licence check (frmPrincipalOficial.GerenciaLicensa, as its licence thread runs it)
    /// against the licence-server stand-in, which always refuses: the console says it is not licensed, asks again
    /// three times, then opens the licence screen, and when that is closed the Processador ends, whatever screen is open.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class LicencaTests
    {
        [Fact]
        public void O_console_recusado_pelo_servidor_de_licencas_abre_a_tela_de_licenca_e_o_processador_termina_com_um_setup_aberto()
        {
            using (var servidor = new ServidorLicenca(0))
            {
                Environment.SetEnvironmentVariable("RENNERIO_LICENCA", "127.0.0.1:" + servidor.Porta);
                var console = new frmPrincipalOficial();
                // The licence thread waits 30 s between tries by joining itself; here it is one that has ended.
                var licenca = new Thread(() => { });
                licenca.Start();
                licenca.Join();
                typeof(frmPrincipalOficial).GetField("threadValidaLicenca", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(console, licenca);
                var verificacao = new Thread(() => typeof(frmPrincipalOficial).GetMethod("GerenciaLicensa", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(console, new object[] { 0 }));
                verificacao.SetApartmentState(ApartmentState.STA);

                // A setup screen of the console is open, modal, as the licence screen comes; the operator closes the
                // licence screen. Should the Processador go on, its loops are told to end after a minute.
                var setup = new Form { Text = "SETUP" };
                int recusadas = 0;
                string titulo = null;
                bool passouDoTempo = false;
                var terminou = new ManualResetEventSlim();
                new Thread(() => { if (!terminou.Wait(TimeSpan.FromMinutes(1))) { passouDoTempo = true; Application.Exit(); Application.Exit(); } }) { IsBackground = true }.Start();
                console.Shown += (s, e) => { verificacao.Start(); setup.ShowDialog(console); };
                setup.Shown += (s, e) =>
                {
                    Form tela = Esperar(() => Application.OpenForms.OfType<frmLicensa>().FirstOrDefault());
                    recusadas = servidor.Recusadas;
                    // The check's last title change is posted to the console before the licence screen opens.
                    Application.DoEvents();
                    titulo = console.Text;
                    tela?.Invoke(new Action(tela.Close));
                };
                // As Program.Main runs the console: the Processador ends when this returns.
                Application.Run(console);
                terminou.Set();

                Assert.Equal(4, recusadas);
                Assert.Equal("PROCESSADOR - NÃO LICENCIADO", titulo);
                Assert.False(passouDoTempo);
                Assert.True(console.IsDisposed);
                Assert.True(setup.IsDisposed);
                Assert.True(verificacao.Join(TimeSpan.FromSeconds(10)));
            }
        }

        private static T Esperar<T>(Func<T> pCondicao) where T : class
        {
            var relogio = Stopwatch.StartNew();
            T valor;
            while ((valor = pCondicao()) == null && relogio.Elapsed < TimeSpan.FromSeconds(30))
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return valor;
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Rennerio.Tests.Forms
{
    /// <summary>
    /// Drives a screen as the operator does: reads its controls and clicks its buttons and menus;
    /// the dialogs the click opens (messages, child screens) are closed and their types and
    /// captions returned.
    /// </summary>
    internal static class Tela
    {
        public static T Controle<T>(Form pTela, string pNome)
        {
            return (T)pTela.GetType().GetField(pNome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pTela);
        }

        public static List<string> Clicar(Form pTela, string pNome, System.Func<Form, string> pDescreve = null)
        {
            return Fechando(pTela, () =>
            {
                object controle = pTela.GetType().GetField(pNome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pTela);
                if (controle is ToolStripItem item) item.PerformClick();
                else typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(controle, new object[] { System.EventArgs.Empty });
            }, pDescreve);
        }

        /// <summary>A message box as caption:text (Mono's MessageBoxForm keeps its text in msgbox_text), to describe dialogs.</summary>
        public static string Mensagem(Form pAberta)
        {
            return pAberta.Text + ":" + pAberta.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(pAberta);
        }

        /// <summary>
        /// Runs pAcao, closing the dialogs it opens over pTela (or over nothing); each is listed as pDescreve gives it
        /// (by default its type and caption).
        /// </summary>
        public static List<string> Fechando(Form pTela, System.Action pAcao, System.Func<Form, string> pDescreve = null)
        {
            var abertas = new List<string>();
            var vistas = new HashSet<Form>(); // a dialog told to close may still be open at the next tick: counted once
            var relogio = new Timer { Interval = 300 };
            relogio.Tick += (s, e) =>
            {
                foreach (Form aberta in Application.OpenForms.Cast<Form>().ToList())
                    if (aberta != pTela && aberta.Modal)
                    {
                        if (vistas.Add(aberta)) abertas.Add(pDescreve != null ? pDescreve(aberta) : aberta.GetType().Name + ":" + aberta.Text);
                        aberta.Close();
                    }
            };
            relogio.Start();
            pAcao();
            relogio.Stop();
            return abertas;
        }
    }
}

using Rennerio.Classes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// CONECTAR A FILTRO of the line-filter registration: opens the filter's own web page at the
    /// address and port the registration holds. Written from its caller: (filtro) and ShowDialog.
    /// </summary>
    public class frmFiltroVOLT : Form
    {
        private readonly WebBrowser wbFiltro = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };
        private readonly Label lblEndereco = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft };

        public frmFiltroVOLT(PRO_FiltroDeLinhaDTO pFiltro)
        {
            Text = "FILTRO DE LINHA - " + pFiltro.Descricao;
            Size = new Size(900, 650);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(wbFiltro);
            Controls.Add(lblEndereco);
            Endereco = RetornaEndereco(pFiltro);
            lblEndereco.Text = Endereco;
            Load += (s, e) => { try { wbFiltro.Navigate(Endereco); } catch (Exception ex) { lblEndereco.Text = ex.Message; } };
        }

        public string Endereco { get; }

        public static string RetornaEndereco(PRO_FiltroDeLinhaDTO pFiltro)
        {
            string host = (pFiltro.HostOrIP ?? "").Trim();
            if (!host.StartsWith("http", StringComparison.OrdinalIgnoreCase))
                host = "http://" + host;
            return pFiltro.Porta > 0 ? $"{host}:{pFiltro.Porta}/" : host + "/";
        }
    }
}

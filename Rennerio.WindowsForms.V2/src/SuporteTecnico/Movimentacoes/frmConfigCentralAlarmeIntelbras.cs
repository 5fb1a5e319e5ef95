using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    /// <summary>
    /// The Intelbras alarm panel of a client, opened from the client dashboard's equipment grid:
    /// shows the panel's connection data and records the access in the log
    /// (ConfigCentralAlarmeNegocios.GravarLog, "PAINEL ALARME INTELBRAS"). Written from its caller
    /// and its presenter.
    /// </summary>
    public class frmConfigCentralAlarmeIntelbras : Form, IConfigCentralAlarmeView
    {
        private readonly ConfigCentralAlarmeNegocios _negocios;
        private readonly PropertyGrid pgCentral = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, HelpVisible = false };

        public PRO_CentralDeAlarmeDTO Central { get; }

        public frmConfigCentralAlarmeIntelbras(PRO_CentralDeAlarmeDTO pCentral)
        {
            Central = pCentral;
            _negocios = new ConfigCentralAlarmeNegocios(this);
            Text = "CENTRAL DE ALARME INTELBRAS - " + pCentral.Descricao;
            Size = new Size(420, 480);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(pgCentral);
            pgCentral.SelectedObject = pCentral;
            Load += (s, e) =>
            {
                try { _negocios.GravarLog("ACESSOU", Central); }
                catch (Exception ex) { _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "Load"); }
            };
        }
    }
}

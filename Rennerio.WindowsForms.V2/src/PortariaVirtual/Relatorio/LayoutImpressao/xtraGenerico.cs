using DevExpress.XtraReports.UI;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio.LayoutImpressao
{
    /// <summary>
    /// Layout de impressão: o título no cabeçalho; a tela põe o seu grid na banda Detail.
    /// </summary>
    public class xtraGenerico : XtraReport
    {
        public XRLabel xrLabel2;
        private ReportHeaderBand ReportHeader;

        public xtraGenerico()
        {
            this.xrLabel2 = new XRLabel();
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Text = "RELATÓRIO";
            this.ReportHeader = new ReportHeaderBand();
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Controls.Add(this.xrLabel2);
            this.Bands.Add(this.ReportHeader);
        }
    }
}

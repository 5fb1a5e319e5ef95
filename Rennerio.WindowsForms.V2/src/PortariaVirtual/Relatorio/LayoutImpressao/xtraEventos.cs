namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio.LayoutImpressao
{
    /// <summary>
    /// Layout de impressão do relatório: o de xtraGenerico com o seu título.
    /// </summary>
    public class xtraEventos : xtraGenerico
    {
        public xtraEventos()
        {
            this.xrLabel2.Text = "RELATÓRIO DE EVENTOS";
        }
    }
}

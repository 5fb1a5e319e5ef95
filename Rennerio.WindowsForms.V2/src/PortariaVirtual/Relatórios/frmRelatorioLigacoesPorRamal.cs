
namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatórios
{
    /// <summary>As ligações do cliente no período, para conferir por ramal.</summary>
    public class frmRelatorioLigacoesPorRamal : frmRelatorioLigacoes
    {
        public frmRelatorioLigacoesPorRamal() : base("LIGAÇÕES POR RAMAL") { }
    }
}

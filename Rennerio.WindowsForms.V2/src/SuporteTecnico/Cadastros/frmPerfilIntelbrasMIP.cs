using Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// Plain stand-in for the MIP Intelbras profiles screen: only an unwired handler of the client dashboard opens it
    /// (with the client alone), and no presenter, view, DTO or table of MIP profiles is in the tree.
    /// </summary>
    public class frmPerfilIntelbrasMIP : TelaIndisponivel
    {
        public frmPerfilIntelbrasMIP(int pCodigoCliente) : base("PERFIL MIP INTELBRAS") { }
    }
}

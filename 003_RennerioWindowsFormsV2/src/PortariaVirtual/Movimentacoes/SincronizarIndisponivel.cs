using Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    /// <summary>
    /// Plain stand-in for SINCRONIZAR of the client dashboard while the real screen
    /// (SuporteTecnico/Movimentacoes/frmSincronizar*.cs) is out of the build: it sends through device connections that
    /// are in no part (Linear board protocol, Morpho MACI terminal). It tells the operator so and sends nothing.
    /// </summary>
    public class frmSincronizar : TelaIndisponivel
    {
        public frmSincronizar(int pCodigoCliente)
            : base("SINCRONIZAR", "A SINCRONIZAÇÃO DE EQUIPAMENTOS NÃO ESTÁ DISPONÍVEL NESTA VERSÃO.") { }
    }
}

using Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    /// <summary>
    /// Plain stand-in for the ZK biometric registration screen: only an unwired handler of the ZK terminal screen
    /// opens it (with nothing handed in), and no presenter or view of it is in the tree; users of the terminal are
    /// registered through frmUsuarioZK.
    /// </summary>
    public class frmBiometriaZK : TelaIndisponivel
    {
        public frmBiometriaZK() : base("BIOMETRIA ZK") { }
    }
}

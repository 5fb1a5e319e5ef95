using Rennerio.Classes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    /// <summary>
    /// ZK fingerprint terminals of a client (the console's registration of ZK terminals). Written from its
    /// caller (codigoCliente) and its presenter TermZKNegocios, which lists the terminals whose model names ZK.
    /// </summary>
    public class frmTermZK : frmTermBiometricoCadastro, ITermZKView
    {
        private readonly TermZKNegocios _negocios;

        public frmTermZK(int pCodigoCliente) : base("ZK - TERMINAL BIOMÉTRICO", pCodigoCliente, "ZK")
        {
            _negocios = new TermZKNegocios(this);
            TerminalBiometrico = null;
        }

        protected override void Recarregar() { _negocios.RetornaTerminaisBiometricos(CodigoCliente); }

        protected override bool Salvar() { return _negocios.SalvarTerminalBiometrico(); }

        protected override void Excluir(PRO_TerminalBiometricoDTO pTerminal) { _negocios.ExcluirTerminalBiometrico(pTerminal); }
    }
}

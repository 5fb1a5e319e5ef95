using Rennerio.Classes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    /// <summary>
    /// ANVIZ fingerprint terminals of a client (the console's registration of ANVIZ terminals). Written from its
    /// caller (codigoCliente) and its presenter TermAnvizNegocios, which lists the terminals whose model names ANVIZ.
    /// </summary>
    public class frmTermAnviz : frmTermBiometricoCadastro, ITermAnvizView
    {
        private readonly TermAnvizNegocios _negocios;

        public frmTermAnviz(int pCodigoCliente) : base("ANVIZ - TERMINAL BIOMÉTRICO", pCodigoCliente, "ANVIZ")
        {
            _negocios = new TermAnvizNegocios(this);
            TerminalBiometrico = null;
        }

        protected override void Recarregar() { _negocios.RetornaTerminaisBiometricos(CodigoCliente); }

        protected override bool Salvar() { return _negocios.SalvarTerminalBiometrico(); }

        protected override void Excluir(PRO_TerminalBiometricoDTO pTerminal) { _negocios.ExcluirTerminalBiometrico(pTerminal); }
    }
}

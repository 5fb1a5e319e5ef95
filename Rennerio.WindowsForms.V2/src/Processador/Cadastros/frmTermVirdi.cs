using Rennerio.Classes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    /// <summary>
    /// VIRDI fingerprint terminals of a client (the console's registration of VIRDI terminals). Written from its
    /// caller (codigoCliente) and its presenter TermVirdiNegocios, which lists the terminals whose model names VIRDI.
    /// </summary>
    public class frmTermVirdi : frmTermBiometricoCadastro, ITermVirdiView
    {
        private readonly TermVirdiNegocios _negocios;

        public frmTermVirdi(int pCodigoCliente) : base("VIRDI - TERMINAL BIOMÉTRICO", pCodigoCliente, "VIRDI")
        {
            _negocios = new TermVirdiNegocios(this);
            TerminalBiometrico = null;
        }

        protected override void Recarregar() { _negocios.RetornaTerminaisBiometricos(CodigoCliente); }

        protected override bool Salvar() { return _negocios.SalvarTerminalBiometrico(); }

        protected override void Excluir(PRO_TerminalBiometricoDTO pTerminal) { _negocios.ExcluirTerminalBiometrico(pTerminal); }
    }
}

using Rennerio.Classes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    /// <summary>
    /// CONTROL ID fingerprint terminals of a client (the console's registration of CONTROL ID terminals). Written from its
    /// caller (codigoCliente) and its presenter TermControlIDNegocios, which lists the terminals whose model names CONTROL ID.
    /// </summary>
    public class frmTermControlID : frmTermBiometricoCadastro, ITermControlIDView
    {
        private readonly TermControlIDNegocios _negocios;

        public frmTermControlID(int pCodigoCliente) : base("CONTROL ID - TERMINAL BIOMÉTRICO", pCodigoCliente, "CONTROL ID")
        {
            _negocios = new TermControlIDNegocios(this);
            TerminalBiometrico = null;
        }

        protected override void Recarregar() { _negocios.RetornaTerminaisBiometricos(CodigoCliente); }

        protected override bool Salvar() { return _negocios.SalvarTerminalBiometrico(); }

        protected override void Excluir(PRO_TerminalBiometricoDTO pTerminal) { _negocios.ExcluirTerminalBiometrico(pTerminal); }
    }
}

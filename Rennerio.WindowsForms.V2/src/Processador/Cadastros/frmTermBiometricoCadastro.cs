using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    /// <summary>
    /// The console's registrations of fingerprint terminals of one brand (Anviz, Virdi, ControlID, ZK): the client's
    /// terminals of that brand, and the one picked (or a new one, of the brand's model) edited beside them. Each
    /// brand's screen says how its presenter lists, saves and deletes.
    /// </summary>
    public abstract class frmTermBiometricoCadastro : frmCadastroProcessador<PRO_TerminalBiometricoDTO>
    {
        private readonly string _modelo;

        protected frmTermBiometricoCadastro(string pTitulo, int pCodigoCliente, string pModelo) : base(pTitulo)
        {
            CodigoCliente = pCodigoCliente;
            _modelo = pModelo;
        }

        protected int CodigoCliente { get; }

        public PRO_TerminalBiometricoDTO TerminalBiometrico { get { return Item; } set { Item = value; } }

        public List<PRO_TerminalBiometricoDTO> ListaTerminalBiometrico { set { Lista = value; } }

        protected override PRO_TerminalBiometricoDTO NovoItem() { return new PRO_TerminalBiometricoDTO() { CodigoCliente = CodigoCliente, Modelo = _modelo }; }

        protected override string Validar(PRO_TerminalBiometricoDTO pTerminal)
        {
            return string.IsNullOrWhiteSpace(pTerminal.Descricao) || string.IsNullOrWhiteSpace(pTerminal.HostIP) ? "Informe a descrição e o IP do terminal." : null;
        }

        protected override bool Existe(PRO_TerminalBiometricoDTO pTerminal) { return pTerminal.Codigo > 0; }

        protected override string Nome(PRO_TerminalBiometricoDTO pTerminal) { return "o terminal " + pTerminal.Descricao; }
    }
}

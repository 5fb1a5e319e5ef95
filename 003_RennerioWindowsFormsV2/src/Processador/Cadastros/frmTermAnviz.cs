using System.Collections.Generic;
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    /// <summary>
    /// Anviz fingerprint terminals of a client (the console's registration of Anviz terminals): the client's
    /// terminals, and the one picked from them (or a new one) edited beside them. Written from its caller
    /// (codigoCliente) and its presenter TermAnvizNegocios, which lists the terminals whose model names ANVIZ.
    /// </summary>
    public class frmTermAnviz : frmCadastroProcessador<PRO_TerminalBiometricoDTO>, ITermAnvizView
    {
        private readonly TermAnvizNegocios _negocios;
        private readonly int _codigoCliente;

        public frmTermAnviz(int pCodigoCliente) : base("ANVIZ - TERMINAL BIOMÉTRICO")
        {
            _codigoCliente = pCodigoCliente;
            _negocios = new TermAnvizNegocios(this);
            TerminalBiometrico = null;
        }

        public PRO_TerminalBiometricoDTO TerminalBiometrico { get { return Item; } set { Item = value; } }

        public List<PRO_TerminalBiometricoDTO> ListaTerminalBiometrico { set { Lista = value; } }

        protected override PRO_TerminalBiometricoDTO NovoItem() { return new PRO_TerminalBiometricoDTO() { CodigoCliente = _codigoCliente, Modelo = "ANVIZ" }; }

        protected override void Recarregar() { _negocios.RetornaTerminaisBiometricos(_codigoCliente); }

        protected override string Validar(PRO_TerminalBiometricoDTO pTerminal)
        {
            return string.IsNullOrWhiteSpace(pTerminal.Descricao) || string.IsNullOrWhiteSpace(pTerminal.HostIP) ? "Informe a descrição e o IP do terminal." : null;
        }

        protected override bool Salvar() { return _negocios.SalvarTerminalBiometrico(); }

        protected override bool Existe(PRO_TerminalBiometricoDTO pTerminal) { return pTerminal.Codigo > 0; }

        protected override string Nome(PRO_TerminalBiometricoDTO pTerminal) { return "o terminal " + pTerminal.Descricao; }

        protected override void Excluir(PRO_TerminalBiometricoDTO pTerminal) { _negocios.ExcluirTerminalBiometrico(pTerminal); }
    }
}

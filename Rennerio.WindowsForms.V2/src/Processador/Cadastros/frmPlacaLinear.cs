using System.Collections.Generic;
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    /// <summary>
    /// Linear controller boards of a client (the console's EDITAR CADASTRO of a board): the client's boards, and the
    /// board picked from them, or the one the console hands in, edited beside them. Written from its callers,
    /// (codigoCliente, placa or null), and its presenter PlacaLinearNegocios.
    /// </summary>
    public class frmPlacaLinear : frmCadastroProcessador<PRO_PlacaDTO>, IPlacaLinearView
    {
        private readonly PlacaLinearNegocios _negocios;
        private readonly int _codigoCliente;

        public frmPlacaLinear(int pCodigoCliente, PRO_PlacaDTO pPlaca) : base("LINEAR - PLACA CONTROLADORA")
        {
            _codigoCliente = pCodigoCliente;
            _negocios = new PlacaLinearNegocios(this);
            Placa = pPlaca;
        }

        public PRO_PlacaDTO Placa { get { return Item; } set { Item = value; } }

        public List<PRO_PlacaDTO> ListaPlacas { set { Lista = value; } }

        protected override PRO_PlacaDTO NovoItem() { return new PRO_PlacaDTO() { CodigoCliente = _codigoCliente }; }

        protected override void Recarregar() { _negocios.RetornaPlacasPorCliente(_codigoCliente); }

        protected override string Validar(PRO_PlacaDTO pPlaca)
        {
            return string.IsNullOrWhiteSpace(pPlaca.Descricao) || string.IsNullOrWhiteSpace(pPlaca.HostIP) ? "Informe a descrição e o IP da placa." : null;
        }

        protected override bool Salvar() { return _negocios.SalvarPlaca(Placa); }

        protected override bool Existe(PRO_PlacaDTO pPlaca) { return pPlaca.Codigo > 0; }

        protected override string Nome(PRO_PlacaDTO pPlaca) { return "a placa " + pPlaca.Descricao; }

        protected override void Excluir(PRO_PlacaDTO pPlaca) { _negocios.ExcluirPlaca(_codigoCliente, pPlaca.Codigo); }
    }
}

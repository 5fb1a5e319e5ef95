using System.Collections.Generic;
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Cadastros;
using Rennerio.View.Monitoramento.Cadastros;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    /// <summary>
    /// Universal routes (access schedules) of a client (the console's ROTA UNIVERSAL): the list, and the route picked from it (or a new one) edited beside it. Written from its caller (codigoCliente) and its presenter RotaUniversalNegocios.
    /// </summary>
    public class frmRotaUniversal : frmCadastroProcessador<PRO_RotaUniversalDTO>, IRotaUniversalView
    {
        private readonly RotaUniversalNegocios _negocios;

        public frmRotaUniversal(int pCodigoCliente) : base("ROTA UNIVERSAL")
        {
            CodigoCliente = pCodigoCliente;
            _negocios = new RotaUniversalNegocios(this);
            Rota = null;
        }

        public int CodigoCliente { get; set; }

        public PRO_RotaUniversalDTO Rota { get { return Item; } set { Item = value; } }

        public List<PRO_RotaUniversalDTO> ListaRotas { set { Lista = value; } }

        protected override PRO_RotaUniversalDTO NovoItem() { return new PRO_RotaUniversalDTO() { CodigoCliente = CodigoCliente }; }

        protected override void Recarregar() { _negocios.RetornaRotasPorCliente(); }

        protected override string Validar(PRO_RotaUniversalDTO pItem)
        {
            return string.IsNullOrWhiteSpace(pItem.Descricao) ? "Informe a descrição da rota." : null;
        }

        protected override bool Salvar() { return _negocios.SalvarOuAtualizarRotaUniversal(); }

        protected override bool Existe(PRO_RotaUniversalDTO pItem) { return pItem.Codigo > 0; }

        protected override string Nome(PRO_RotaUniversalDTO pItem) { return pItem.Descricao; }

        protected override void Excluir(PRO_RotaUniversalDTO pItem) { _negocios.ExcluirRotaUniversal(); }
    }
}

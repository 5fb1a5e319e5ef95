using System;
using System.Collections.Generic;
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    /// <summary>
    /// UTech IP doormen of a client (the console's registration of UTech porteiros): the client's porteiros, and the
    /// one picked from them (or a new one) edited beside them. Written from its caller (codigoCliente) and its
    /// presenter PorteiroUTechNegocios.
    /// </summary>
    public class frmPorteiroUTech : frmCadastroProcessador<PRO_PorteiroUTechDTO>, IPorteiroUTechView
    {
        private readonly PorteiroUTechNegocios _negocios;
        private readonly int _codigoCliente;

        public frmPorteiroUTech(int pCodigoCliente) : base("UTECH - PORTEIRO IP")
        {
            _codigoCliente = pCodigoCliente;
            _negocios = new PorteiroUTechNegocios(this);
            Porteiro = null;
        }

        public PRO_PorteiroUTechDTO Porteiro { get { return Item; } set { Item = value; } }

        public List<PRO_PorteiroUTechDTO> ListaPorteiros { set { Lista = value; } }

        protected override PRO_PorteiroUTechDTO NovoItem() { return new PRO_PorteiroUTechDTO() { CodigoCliente = _codigoCliente, DataCadastro = DateTime.Now, UltimoRecebimento = DateTime.Now }; }

        protected override void Recarregar() { _negocios.RetornaPorteirosPorCliente(_codigoCliente); }

        protected override string Validar(PRO_PorteiroUTechDTO pPorteiro)
        {
            return string.IsNullOrWhiteSpace(pPorteiro.Descricao) || string.IsNullOrWhiteSpace(pPorteiro.IP) ? "Informe a descrição e o IP do porteiro." : null;
        }

        protected override bool Salvar() { return _negocios.SalvarOuAtualizarPorteiro(); }

        protected override bool Existe(PRO_PorteiroUTechDTO pPorteiro) { return pPorteiro.Codigo > 0; }

        protected override string Nome(PRO_PorteiroUTechDTO pPorteiro) { return "o porteiro " + pPorteiro.Descricao; }

        protected override void Excluir(PRO_PorteiroUTechDTO pPorteiro) { _negocios.ExcluirPorteiro(pPorteiro); }
    }
}

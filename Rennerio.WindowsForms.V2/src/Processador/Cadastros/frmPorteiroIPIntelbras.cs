/*
 * Lists one client's Intelbras IP doormen and edits the picked or new one, by filling the hooks of
 * the shared registration form. Porteiro and ListaPorteiro map onto the base Item and Lista, which
 * the presenter reaches through the view interface.
 */
using System;
using System.Collections.Generic;
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    /// <summary>
    /// Intelbras IP doormen of a client (the console's registration of Intelbras porteiros): the client's porteiros,
    /// and the one picked from them (or a new one) edited beside them. Written from its caller (codigoCliente) and its
    /// presenter PorteiroIPIntelbrasNegocios.
    /// </summary>
    public class frmPorteiroIPIntelbras : frmCadastroProcessador<PRO_Int_PorteiroDTO>, IPorteiroIPIntelbrasView
    {
        private readonly PorteiroIPIntelbrasNegocios _negocios;
        private readonly int _codigoCliente;

        public frmPorteiroIPIntelbras(int pCodigoCliente) : base("INTELBRAS - PORTEIRO IP")
        {
            _codigoCliente = pCodigoCliente;
            // Passing the form itself lets the presenter work through the view members Porteiro
            // and ListaPorteiro.
            _negocios = new PorteiroIPIntelbrasNegocios(this);
            // Starts with no porteiro selected.
            Porteiro = null;
        }

        public PRO_Int_PorteiroDTO Porteiro { get { return Item; } set { Item = value; } }

        public List<PRO_Int_PorteiroDTO> ListaPorteiro { set { Lista = value; } }

        /// <summary>
        /// Both dates start at the local time of creation, and the client code ties the new
        /// porteiro to this form's client.
        /// </summary>
        protected override PRO_Int_PorteiroDTO NovoItem() { return new PRO_Int_PorteiroDTO() { CodigoCliente = _codigoCliente, DataCadastro = DateTime.Now, UltimaPassagem = DateTime.Now }; }

        /// <summary>
        /// Reloads only the porteiros of the client given at construction.
        /// </summary>
        protected override void Recarregar() { _negocios.RetornaListaPorteiros(_codigoCliente); }

        protected override string Validar(PRO_Int_PorteiroDTO pPorteiro)
        {
            // A description or IP that is empty or only whitespace counts as missing and returns
            // the message; null means valid.
            return string.IsNullOrWhiteSpace(pPorteiro.Descricao) || string.IsNullOrWhiteSpace(pPorteiro.HostIP) ? "Informe a descrição e o IP do porteiro." : null;
        }

        protected override bool Salvar() { return _negocios.SalvarOuAtualizarPorteiro(); }

        /// <summary>
        /// A code of 0 or less is treated as not yet stored.
        /// </summary>
        protected override bool Existe(PRO_Int_PorteiroDTO pPorteiro) { return pPorteiro.Codigo > 0; }

        protected override string Nome(PRO_Int_PorteiroDTO pPorteiro) { return "o porteiro " + pPorteiro.Descricao; }

        protected override void Excluir(PRO_Int_PorteiroDTO pPorteiro) { _negocios.ExcluirPorteiro(); }
    }
}

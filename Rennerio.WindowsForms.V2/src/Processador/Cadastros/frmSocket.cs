using System;
using System.Collections.Generic;
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    /// <summary>
    /// Sockets (TCP inputs of alarm events) the console listens on (its SOCKETS tab, CADASTRAR): the list, and the
    /// socket picked from it edited beside it. Written from its caller (new, ShowDialog) and its presenter SocketNegocios.
    /// </summary>
    public class frmSocket : frmCadastroProcessador<PRO_SocketDTO>, ISocketView
    {
        private readonly SocketNegocios _negocios;

        public frmSocket() : base("SOCKET")
        {
            _negocios = new SocketNegocios(this);
            Socket = null;
        }

        public PRO_SocketDTO Socket { get { return Item; } set { Item = value; } }

        public List<PRO_SocketDTO> ListaSockets { set { Lista = value; } }

        protected override PRO_SocketDTO NovoItem() { return new PRO_SocketDTO() { DataCadastro = DateTime.Now }; }

        protected override void Recarregar() { _negocios.RetornaListaDeSockets(); }

        protected override string Validar(PRO_SocketDTO pSocket)
        {
            return string.IsNullOrWhiteSpace(pSocket.Descricao) || string.IsNullOrWhiteSpace(pSocket.HostIP) ? "Informe a descrição e o IP do socket." : null;
        }

        protected override bool Salvar() { return _negocios.SocketSalvarOuAtualizar(); }

        protected override bool Existe(PRO_SocketDTO pSocket) { return pSocket.Codigo > 0; }

        protected override string Nome(PRO_SocketDTO pSocket) { return pSocket.Descricao; }

        protected override void Excluir(PRO_SocketDTO pSocket) { _negocios.SocketExcluir(pSocket); }
    }
}

using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System.Collections.Generic;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// VNC - ACESSO REMOTO of the client dashboard (CONFIGURAÇÕES > EQUIPAMENTOS), written from its caller and its
    /// presenter VNCNegocios.
    /// </summary>
    public class frmVNC : CadastroEquipamento<PRO_VNCDTO>, IVNCView
    {
        private readonly VNCNegocios _negocios;

        public frmVNC(int pCodigoCliente, bool pCancelado) : base("VNC - ACESSO REMOTO", pCancelado)
        {
            CodigoCliente = pCodigoCliente;
            _negocios = new VNCNegocios(this);
            Salvar = _negocios.SalvarOuAtualizarVNC;
            Excluir = _negocios.ExcluirVNC;
            _negocios.RetornaListaVNCPorCliente();
        }

        public PRO_VNCDTO VNC { get { return Item; } set { Item = value; } }
        public List<PRO_VNCDTO> ListaVNC { set { Lista = value; } }
    }
}

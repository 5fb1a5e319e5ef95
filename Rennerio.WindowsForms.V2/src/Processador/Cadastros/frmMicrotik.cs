using Rennerio.Classes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;
using Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros;
using System.Collections.Generic;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    /// <summary>
    /// MICROTIK of the client dashboard (CONFIGURAÇÕES > EQUIPAMENTOS): the client's Mikrotik routers, written from its
    /// caller and its presenter MicrotikNegocios, on the dashboard's shared equipment layout.
    /// </summary>
    public class frmMicrotik : CadastroEquipamento<PRO_MicrotikDTO>, IMicrotikView
    {
        private readonly MicrotikNegocios _negocios;

        public frmMicrotik(int pCodigoCliente, bool pCancelado) : base("MICROTIK", pCancelado)
        {
            CodigoCliente = pCodigoCliente;
            _negocios = new MicrotikNegocios(this);
            Salvar = _negocios.SalvaOuAtualizarMicrotik;
            Excluir = _negocios.ExcluirMicrotik;
            _negocios.RetornaListaMicrotikPorCliente();
        }

        public PRO_MicrotikDTO Microtik { get { return Item; } set { Item = value; } }
        public List<PRO_MicrotikDTO> ListaMicrotik { set { Lista = value; } }
    }
}

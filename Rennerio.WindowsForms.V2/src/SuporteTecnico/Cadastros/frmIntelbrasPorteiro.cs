using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System.Collections.Generic;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// PORTEIRO > INTELBRAS of the client dashboard: the client's Intelbras doormen (the half of
    /// IPorteiroView that frmUtechPorteiro does not use), written from its callers and its presenter
    /// PorteiroNegocios.
    /// </summary>
    public class frmIntelbrasPorteiro : CadastroEquipamento<PRO_Int_PorteiroDTO>, IPorteiroView
    {
        private readonly PorteiroNegocios _negocios;

        public frmIntelbrasPorteiro(int pCodigoCliente) : this(pCodigoCliente, false) { }

        public frmIntelbrasPorteiro(int pCodigoCliente, bool pCancelado) : base("PORTEIRO IP - INTELBRAS", pCancelado)
        {
            CodigoCliente = pCodigoCliente;
            _negocios = new PorteiroNegocios(this);
            Salvar = _negocios.SalvarOuAtualizarIntelbrasPorteiro;
            Excluir = _negocios.ExcluirIntelbrasPorteiro;
            _negocios.RetornaListaIntelbrasPorCliente();
        }

        public PRO_Int_PorteiroDTO IPorteiro { get { return Item; } set { Item = value; } }
        public List<PRO_Int_PorteiroDTO> IListaPorteiro { set { Lista = value; } }
        public PRO_PorteiroUTechDTO UPorteiro { get; set; }
        public List<PRO_PorteiroUTechDTO> UListaPorteiro { set { } }
    }
}

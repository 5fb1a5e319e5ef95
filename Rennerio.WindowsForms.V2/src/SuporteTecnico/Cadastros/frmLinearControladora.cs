/*
 * Binds the client's controller boards to the shared equipment form. The constructor keeps this
 * order: client code, presenter built on this form, save and delete delegates, then the list
 * request, so the client code and delegates are set before the list is asked for. Controladora and
 * ListaControladoras forward to the base's Item and Lista.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System.Collections.Generic;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// LINEAR - CONTROLADORA of the client dashboard (CONFIGURAÇÕES > EQUIPAMENTOS), written from its caller and its
    /// presenter LinearControladoraNegocios.
    /// </summary>
    public class frmLinearControladora : CadastroEquipamento<PRO_PlacaDTO>, ILinearControladoraView
    {
        private readonly LinearControladoraNegocios _negocios;

        /// <summary>
        /// Callers that pass only the client get pCancelado false.
        /// </summary>
        public frmLinearControladora(int pCodigoCliente) : this(pCodigoCliente, false) { }

        public frmLinearControladora(int pCodigoCliente, bool pCancelado) : base("LINEAR - CONTROLADORA", pCancelado)
        {
            CodigoCliente = pCodigoCliente;
            _negocios = new LinearControladoraNegocios(this);
            Salvar = _negocios.SalvarOuAtualizarControladora;
            Excluir = _negocios.ExcluirControladora;
            _negocios.RetornaListaControladoraPorCliente();
        }

        public PRO_PlacaDTO Controladora { get { return Item; } set { Item = value; } }
        public List<PRO_PlacaDTO> ListaControladoras { set { Lista = value; } }
    }
}

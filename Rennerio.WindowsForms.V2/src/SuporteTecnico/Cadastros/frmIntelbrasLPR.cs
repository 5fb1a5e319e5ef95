/*
 * Wires the client's LPR records into the shared equipment form. The presenter is created with
 * this form as its view, its save and delete methods become the base's Salvar and Excluir, and the
 * client's list is requested at the end of the constructor. LPR and ListaLPR only forward to the
 * base's Item and Lista.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System.Collections.Generic;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// INTELBRAS - LPR of the client dashboard (CONFIGURAÇÕES > EQUIPAMENTOS), written from its caller and its
    /// presenter LPRIntelbrasNegocios.
    /// </summary>
    public class frmIntelbrasLPR : CadastroEquipamento<PRO_IntelbrasLPRDTO>, ILPRIntelbrasView
    {
        private readonly LPRIntelbrasNegocios _negocios;

        public frmIntelbrasLPR(int pCodigoCliente, bool pCancelado) : base("INTELBRAS - LPR", pCancelado)
        {
            CodigoCliente = pCodigoCliente;
            _negocios = new LPRIntelbrasNegocios(this);
            Salvar = _negocios.SalvarOuAtualizarLPR;
            Excluir = _negocios.ExcluirLPR;
            _negocios.RetornaListaLPRPorCliente();
        }

        public PRO_IntelbrasLPRDTO LPR { get { return Item; } set { Item = value; } }
        public List<PRO_IntelbrasLPRDTO> ListaLPR { set { Lista = value; } }
    }
}

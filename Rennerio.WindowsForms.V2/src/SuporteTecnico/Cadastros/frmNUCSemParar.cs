/*
 * Binds the client's Sem Parar NUC records to the shared equipment form. The presenter, built on
 * this form, supplies the save and delete delegates and is then asked for the list through
 * RetornaListaLPRPorCliente. NUC and ListaNUC forward to the base's Item and Lista, and there is
 * no overload without pCancelado.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System.Collections.Generic;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// SEM PARAR - NUC of the client dashboard (CONFIGURAÇÕES > EQUIPAMENTOS), written from its caller and its
    /// presenter NucSemPararNegocios.
    /// </summary>
    public class frmNUCSemParar : CadastroEquipamento<PRO_NUCSemPararDTO>, INucSemPararView
    {
        private readonly NucSemPararNegocios _negocios;

        public frmNUCSemParar(int pCodigoCliente, bool pCancelado) : base("SEM PARAR - NUC", pCancelado)
        {
            CodigoCliente = pCodigoCliente;
            _negocios = new NucSemPararNegocios(this);
            Salvar = _negocios.SalvarOuAtualizarNUC;
            Excluir = _negocios.ExcluirNuc;
            _negocios.RetornaListaLPRPorCliente();
        }

        public PRO_NUCSemPararDTO NUC { get { return Item; } set { Item = value; } }
        public List<PRO_NUCSemPararDTO> ListaNUC { set { Lista = value; } }
    }
}

/*
 * Registers a client's battery banks: the constructor hands this form to BancoBateriaNegocios as
 * its view, points the base form's Salvar and Excluir at the presenter, and asks it for the
 * client's banks, which come back through ListaBancos into the base form's list.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System.Collections.Generic;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// BANCO DE BATERIA of the client dashboard (CONFIGURAÇÕES > EQUIPAMENTOS), written from its caller and its
    /// presenter BancoBateriaNegocios.
    /// </summary>
    public class frmBancoBateria : CadastroEquipamento<PRO_BancoBateriaDTO>, IBancoBateriaView
    {
        private readonly BancoBateriaNegocios _negocios;

        /// <summary>
        /// Callers without a cancel flag get the form as not cancelled, since false is passed on.
        /// </summary>
        public frmBancoBateria(int pCodigoCliente) : this(pCodigoCliente, false) { }

        public frmBancoBateria(int pCodigoCliente, bool pCancelado) : base("BANCO DE BATERIA", pCancelado)
        {
            CodigoCliente = pCodigoCliente;
            _negocios = new BancoBateriaNegocios(this);
            Salvar = _negocios.SalvarOuAtualizarBanco;
            Excluir = _negocios.ExcluirBanco;
            _negocios.RetornaListaBancosPorCliente();
        }

        public PRO_BancoBateriaDTO Banco { get { return Item; } set { Item = value; } }
        public List<PRO_BancoBateriaDTO> ListaBancos { set { Lista = value; } }
    }
}

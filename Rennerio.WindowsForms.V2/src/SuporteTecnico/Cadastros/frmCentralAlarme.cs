/*
 * Registers a client's alarm panels through CentralAlarmeNegocios, which takes this form as its
 * view: Central and ListaCentrais only forward to the base form's Item and Lista, while the base's
 * Salvar and Excluir delegates call the presenter.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System.Collections.Generic;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// CENTRAL DE ALARME of the client dashboard (CONFIGURAÇÕES > EQUIPAMENTOS), written from its caller and its
    /// presenter CentralAlarmeNegocios.
    /// </summary>
    public class frmCentralAlarme : CadastroEquipamento<PRO_CentralDeAlarmeDTO>, ICentralAlarmeView
    {
        private readonly CentralAlarmeNegocios _negocios;

        public frmCentralAlarme(int pCodigoCliente) : this(pCodigoCliente, false) { }

        public frmCentralAlarme(int pCodigoCliente, bool pCancelado) : base("CENTRAL DE ALARME", pCancelado)
        {
            CodigoCliente = pCodigoCliente;
            _negocios = new CentralAlarmeNegocios(this);
            Salvar = _negocios.SalvarOuAtualizarCentral;
            Excluir = _negocios.ExcluirCentral;
            // Requested last, after the client code and both delegates are set, so the first list
            // is loaded with the form fully wired.
            _negocios.RetornaListaCentraisPorCliente();
        }

        public PRO_CentralDeAlarmeDTO Central { get { return Item; } set { Item = value; } }
        public List<PRO_CentralDeAlarmeDTO> ListaCentrais { set { Lista = value; } }
    }
}

using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System.Collections.Generic;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// ANTENA UHF of the client dashboard (SEM PARAR's ACURA, CONTROL ID, CONECTCAR): the client's
    /// antennas of the brand the menu names, each tied to one of the client's triggers (its code
    /// picked among ListaAcionadores). Written from its caller and its presenter AntenaUHFNegocios.
    /// </summary>
    public class frmAntenaUHF : CadastroEquipamento<PRO_AntenaUHFDTO>, IAntenaUHFView
    {
        private readonly AntenaUHFNegocios _negocios;

        public frmAntenaUHF(int pCodigoCliente, string pMarca, bool pCancelado) : base("ANTENA UHF - " + pMarca, pCancelado)
        {
            CodigoCliente = pCodigoCliente;
            Marca = pMarca;
            _negocios = new AntenaUHFNegocios(this);
            Salvar = _negocios.SalvarOuAtualizarAntena;
            Excluir = _negocios.ExcluirAntena;
            _negocios.RetornaListaAcionadores();
            _negocios.RetornaListaAntenasPorCliente();
        }

        public string Marca { get; set; }

        /// <summary>The antenna carries the menu's brand, which the list is filtered by.</summary>
        public PRO_AntenaUHFDTO Antena
        {
            get { var antena = Item; antena.Marca = Marca; return antena; }
            set { Item = value; }
        }

        public List<PRO_AntenaUHFDTO> ListaAntenas { set { Lista = value; } }

        /// <summary>The client's triggers an antenna can open.</summary>
        public List<PRT_AcionadorDTO> Acionadores { get; private set; } = new List<PRT_AcionadorDTO>();
        public List<PRT_AcionadorDTO> ListaAcionadores { set { Acionadores = value ?? new List<PRT_AcionadorDTO>(); } }
    }
}

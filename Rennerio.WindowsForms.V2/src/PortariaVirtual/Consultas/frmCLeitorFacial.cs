using System.Collections.Generic;
using System.Drawing;
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    /// <summary>
    /// Picks one of the client's Intelbras face readers (frmColetaBiometria's COLETAR for FACIAL_INTELBRAS): a double
    /// click on a reader answers OK with it in LeitorSelecionado, as frmCBiometrico does for terminals. Written from
    /// that caller; the client's readers come from the registration's presenter IntelbrasFacialNegocios.
    /// </summary>
    public class frmCLeitorFacial : frmConsulta<PRO_Intelbras_FacialDTO>, IIntelbrasFacialView
    {
        private readonly IntelbrasFacialNegocios _negocios;

        public frmCLeitorFacial(int pCodigoCliente) : base("LEITORES FACIAIS", new Size(700, 350))
        {
            gvLista.Columns.AddVisible("Descricao", "DESCRIÇÃO");
            gvLista.Columns.AddVisible("Host", "HOST");
            CodigoCliente = pCodigoCliente;
            _negocios = new IntelbrasFacialNegocios(this);
            Load += (s, e) => _negocios.RetornaListaFaciaisPorCliente();
        }

        public int CodigoCliente { get; set; }

        public PRO_Intelbras_FacialDTO Facial { get; set; }

        public List<PRO_Intelbras_FacialDTO> ListaFacial { set { Lista = value; } }

        public PRO_Intelbras_FacialDTO LeitorSelecionado { get { return Selecionado; } set { Selecionado = value; } }
    }
}

using System.Collections.Generic;
using System.Drawing;
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Consultas;
using Rennerio.View.Monitoramento.Consultas;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    /// <summary>
    /// Consulta das frases cadastradas; o duplo clique escolhe a frase que a tela principal
    /// acrescenta ao LOG do evento.
    /// </summary>
    public class frmCFrase : frmConsulta<ADM_FraseDTO>, ICFraseView
    {
        private readonly CFraseNegocios _negocios;

        public int TipoConsulta { get; private set; }

        public ADM_FraseDTO FraseSelecionada { get { return Selecionado; } set { Selecionado = value; } }

        public List<ADM_FraseDTO> ListaFrases { set { Lista = value; } }

        public frmCFrase(int pTipoConsulta) : base("FRASES", new Size(600, 400))
        {
            gvLista.Columns.AddVisible("Descricao", "FRASE");
            gvLista.Columns.AddVisible("Tipo", "TIPO");

            TipoConsulta = pTipoConsulta;
            _negocios = new CFraseNegocios(this);
            _negocios.RetornaListaFrases();
        }
    }
}

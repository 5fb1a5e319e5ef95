/*
 * Runs the client call report for a period. The period base form passes the chosen dates and
 * client to Consultar, which forwards them to a LigacoesNegocios presenter that holds this form as
 * its view.
 */
using System;
using System.Collections;
using DevExpress.XtraEditors;
using Rennerio.Negocios.Portal.Relatorio;
using Rennerio.View.Portal.Relatorio;
using Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatórios
{
    /// <summary>Ligações (eventos fechados) de um cliente no período.</summary>
    public class frmRelatorioLigacoes : frmRelatorioPeriodo, ILigacoesView
    {
        private readonly LigacoesNegocios _negocios;

        public frmRelatorioLigacoes() : this("LIGAÇÕES") { }

        /// <summary>
        /// This protected constructor lets a subclass set its own title and reuse the same query,
        /// as the per-extension report does.
        /// </summary>
        protected frmRelatorioLigacoes(string pTitulo) : base(pTitulo)
        {
            _negocios = new LigacoesNegocios(this);
        }

        protected override IList Consultar(DateTime pInicial, DateTime pFinal, int? pCodigoCliente)
        {
            // If no client is chosen, no query runs: the user is warned and the base form gets
            // null instead of a list.
            if (pCodigoCliente == null)
            {
                XtraMessageBox.Show("Selecione o cliente.", "Atenção");
                return null;
            }
            return _negocios.RetornaListaEventoPorDataCodigo(pInicial, pFinal, pCodigoCliente.Value);
        }
    }
}

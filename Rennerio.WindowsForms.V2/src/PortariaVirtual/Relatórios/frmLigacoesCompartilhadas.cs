/*
 * Counts calls in the period for clients with shared service through
 * LigacoesCompartilhadasNegocios, reusing the shared period report form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Negocios.Monitoramento.Relatorio;
using Rennerio.View.Monitoramento.Relatorio;
using Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatórios
{
    /// <summary>Quantidade de ligações no período de cada cliente de atendimento compartilhado.</summary>
    public class frmLigacoesCompartilhadas : frmRelatorioPeriodo, ILigacoesCompartilhadasView
    {
        private readonly LigacoesCompartilhadasNegocios _negocios;

        public frmLigacoesCompartilhadas() : base("LIGAÇÕES DE COMPARTILHADAS")
        {
            _negocios = new LigacoesCompartilhadasNegocios(this);
        }

        protected override IList Consultar(DateTime pInicial, DateTime pFinal, int? pCodigoCliente)
        {
            // With no client chosen, the codes of every shared-service client are queried instead
            // of null, so for example client 5 becomes [5].
            List<int> clientes = pCodigoCliente == null
                ? _negocios.RetornaClientesCompartilhados().Select(c => c.Codigo).ToList()
                : new List<int> { pCodigoCliente.Value };
            // This call takes the client list before the dates, unlike Consultar's parameter
            // order.
            return _negocios.RetornaHistoricoPorData(clientes, pInicial, pFinal);
        }
    }
}

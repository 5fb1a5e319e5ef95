/*
 * Fills the grid with the rows that RetornaListaAcessosV2 returns for the period, using the base
 * form's filters, button and grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio
{
    /// <summary>Relatório dos recados deixados no período.</summary>
    public class frmRecados : frmRelatorioPeriodo
    {
        public frmRecados() : base("RECADOS") { }

        protected override IList Consultar(DateTime pInicial, DateTime pFinal, int? pCodigoCliente)
        {
            // A chosen client becomes a one-item list, such as 42 to { 42 }, while null stays null
            // when all clients are requested.
            return _negociosClientes.RetornaListaAcessosV2(pInicial, pFinal, pCodigoCliente == null ? null : new List<int> { pCodigoCliente.Value });
        }
    }
}

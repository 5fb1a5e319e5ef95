/*
 * Business layer for the shared-calls report: it fetches per-customer shared call counts from the
 * closed-event data-access object for a date range and appends a TOTAL row summing them. It also
 * lists the customers that share calls. Exceptions from either method are rethrown without being
 * logged.
 */
using Rennerio.Classes;
using Rennerio.Classes.Auxiliares;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Relatorio;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Negocios.Monitoramento.Relatorio
{
    public class LigacoesCompartilhadasNegocios : DominioNegocios<ILigacoesCompartilhadasView>
    {
        PRT_EventoFechadoDAO fechadoDAO;
        
        public LigacoesCompartilhadasNegocios(ILigacoesCompartilhadasView view)
            : base(view)
        {
            this.View = view;
            fechadoDAO = new PRT_EventoFechadoDAO();
        }

        public List<QuantidadeLigacoesCompartilhadas> RetornaHistoricoPorData(List<int> pCodigosClientes, DateTime pInicial, DateTime pFinal)
        {
            try
            {
                List<QuantidadeLigacoesCompartilhadas> dados =  fechadoDAO.RetornaLigacoesCompartilhadasPorDataInicialFinal(pCodigosClientes, pInicial, pFinal);
                // A null result becomes an empty list with no TOTAL row, so the caller can iterate
                // without a null check.
                if (dados == null)
                    return new List<QuantidadeLigacoesCompartilhadas>();
                else
                {
                    // Sums every Quantidade, e.g. rows of 3 and 5 give a row built with 0, "TOTAL"
                    // and 8. That row is added as the last element of the same list the DAO
                    // returned. An empty list gets a TOTAL row of 0.
                    int total = 0;
                    foreach(QuantidadeLigacoesCompartilhadas item in dados)
                    {
                        total += item.Quantidade;
                    }
                    QuantidadeLigacoesCompartilhadas totalizador = new QuantidadeLigacoesCompartilhadas(0, "TOTAL", total);
                    dados.Add(totalizador);
                    return dados;
                }
                    
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        public List<PRT_ClienteDTO> RetornaClientesCompartilhados()
        {
            try
            {
                return fechadoDAO.RetornaClientesCompartilhados();
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
    }
}

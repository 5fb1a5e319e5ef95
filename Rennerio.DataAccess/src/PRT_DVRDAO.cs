/*
 * Reads and updates DVR records of type PRT_DVRDTO through NHibernate, filtering by client code,
 * brand and monitoring flag. Every method follows the same pattern: it takes the session from
 * ObterSessao, runs one query, calls FecharSessao, and then returns the results. The results are
 * copied into a List with ToList before FecharSessao is called, so callers receive a list that is
 * already filled. On failure, the exception is rethrown without calling FecharSessao.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Criterion;
using Rennerio.DataAccess.Base;
using Rennerio.Classes;

namespace Rennerio.DataAccess
{
    public class PRT_DVRDAO : DominioDataAccess<PRT_DVRDTO>
    {
        public List<PRT_DVRDTO> RetornaListaDeDVRsPorListaCodigoCliente(int[] pListaCodigos)
        {
            try
            {
                List<PRT_DVRDTO> lListaDVRs = new List<PRT_DVRDTO>();
                // Matches every DVR whose CodigoCliente appears in pListaCodigos, which becomes an
                // SQL IN clause.
                lListaDVRs = ObterSessao.QueryOver<PRT_DVRDTO>()
                                        .Where(w => w.CodigoCliente.IsIn(pListaCodigos))
                                        .List().ToList();
                FecharSessao();
                return lListaDVRs;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<PRT_DVRDTO> RetornaListaDeDVRsPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                List<PRT_DVRDTO> lListaDVRs = ObterSessao.QueryOver<PRT_DVRDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
                FecharSessao();
                return lListaDVRs;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<PRT_DVRDTO> RetornaListaDeDVRsPorCodigoClienteMarca(int pCodigoCliente, string pMarca)
        {
            try
            {
                // Both conditions must hold, so a DVR of the right client with another Marca is
                // excluded.
                List<PRT_DVRDTO> lListaDVRs = ObterSessao.QueryOver<PRT_DVRDTO>().Where(w => w.CodigoCliente == pCodigoCliente
                                                                                                  && w.Marca == pMarca).List().ToList();
                FecharSessao();
                return lListaDVRs;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void AtualizarDataHoraUltimoRecebimento(int pCodigo, DateTime pUltimoRecebimento)
        {
            try
            {
                // The HQL bulk update uses entity and property names rather than table columns. It
                // changes at most the row whose Codigo matches, and the affected-row count is
                // discarded.
                var query2 = ObterSessao.CreateQuery("update PRT_DVRDTO set UltimoRecebimento = :pUltimoRecebimento where Codigo = :pCodigo");
                query2.SetParameter("pCodigo", pCodigo);
                query2.SetParameter("pUltimoRecebimento", pUltimoRecebimento);
                query2.ExecuteUpdate();
                FecharSessao();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<PRT_DVRDTO> RetornaListaPorMonitoramentoMarca(List<string> pMarca)
        {
            try
            {
                List<PRT_DVRDTO> lLista = new List<PRT_DVRDTO>();
                // Keeps only monitored DVRs whose Marca is in pMarca. The OrderBy runs in memory
                // after List(), so ordering by CodigoCliente is not part of the SQL.
                lLista = ObterSessao.QueryOver<PRT_DVRDTO>()
                                    .Where(w => w.Monitoramento == true)
                                    .AndRestrictionOn(c => c.Marca)
                                    .IsIn(pMarca)
                                    .List().OrderBy(x => x.CodigoCliente).ToList();
                FecharSessao();
                return lLista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

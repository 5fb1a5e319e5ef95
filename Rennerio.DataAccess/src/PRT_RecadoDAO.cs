/*
 * Queries message records by client, date window, title and status flags through NHibernate
 * QueryOver and Criterion restrictions. Some methods use the base class session and then call
 * FecharSessao or Clear, while others open their own session from SessaoMaster and dispose it with
 * using. The flag columns FinalizadoTMP and SemPrazoTMP are compared against the strings "N" and
 * "S". Every method rethrows its exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Rennerio.Classes;

using Rennerio.DataAccess.Base;

using NHibernate.Criterion;

namespace Rennerio.DataAccess
{
    public class PRT_RecadoDAO : DominioDataAccess<PRT_RecadoDTO>
    {
        #region Listagens

        /// <summary>
        /// Both ranges include both ends, as with SQL BETWEEN. Rows whose DataRecado equals the
        /// fixed year-1800 value in the query are returned whatever dates are requested, and
        /// results are ordered newest first.
        /// </summary>
        public List<PRT_RecadoDTO> RetornaListaEventos(DateTime pDataHoraInicial, DateTime pDataHoraFinal, int pCodigoClienteInicial, int pCodigoClienteFinal)
        {
            try
            {
                var lLista = new List<PRT_RecadoDTO>();
                var sessao = ObterSessao;

                lLista = sessao.QueryOver<PRT_RecadoDTO>().Where(Restrictions.Between("CodigoCliente", pCodigoClienteInicial, pCodigoClienteFinal)).And(Restrictions.Or(Restrictions.Between("DataRecado", pDataHoraInicial, pDataHoraFinal), Restrictions.Eq("DataRecado", new DateTime(1800, 1, 1, 0, 0, 0)))).OrderBy(o => o.DataRecado).Desc.List().ToList();

                this.FecharSessao();

                return lLista;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Filters by an inclusive date range. It also filters by CodigoCliente IN the list, but
        /// only when the list holds at least one code; a null or empty list returns messages of
        /// every client in the range.
        /// </summary>
        public List<PRT_RecadoDTO> RetornaListaEventosV2(DateTime pDataHoraInicial, DateTime pDataHoraFinal, List<int> clientesCodigos)
        {
            try
            {
                var sessao = ObterSessao;
                var query = sessao.QueryOver<PRT_RecadoDTO>();

                query.Where(w => w.DataRecado.IsBetween(pDataHoraInicial).And(pDataHoraFinal));

                if (clientesCodigos != null && clientesCodigos.Count > 0)
                {
                    query.And(a => RestrictionExtensions.IsIn(a.CodigoCliente, clientesCodigos));
                }


                var lLista = query.OrderBy(o => o.DataRecado).Desc.List().ToList();

                // Clear evicts every entity loaded in the session, so the returned objects are
                // detached from it.
                sessao.Clear();

                return lLista;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public List<PRT_RecadoDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;
                var lista = sessao.QueryOver<PRT_RecadoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Only unfinished rows (FinalizadoTMP "N") are returned, and the time of day in pData is
        /// ignored.
        /// </summary>
        public List<PRT_RecadoDTO> RetornaListaPorClienteData(int pCodigoCliente, DateTime pData)
        {
            try
            {
                var sessao = ObterSessao;
                // The whole day is covered: from midnight inclusive up to, but not including,
                // the following midnight.
                var lista = sessao.QueryOver<PRT_RecadoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.DataRecado >= new DateTime(pData.Year, pData.Month, pData.Day, 0, 0, 0)).And(a => a.DataRecado < new DateTime(pData.Year, pData.Month, pData.Day, 0, 0, 0).AddDays(1)).And(Restrictions.Eq("FinalizadoTMP", "N")).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns the client's unfinished messages flagged SemPrazoTMP "S", with no date
        /// condition.
        /// </summary>
        public List<PRT_RecadoDTO> RetornaListaPorClienteSemPrazo(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;
                var lista = sessao.QueryOver<PRT_RecadoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(Restrictions.Eq("SemPrazoTMP", "S")).And(Restrictions.Eq("FinalizadoTMP", "N")).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Two kinds of message qualify. SemPrazoTMP "S" messages qualify if dated from midnight
        /// 365 days before pData through 23:59:59 on pData. SemPrazoTMP "N" messages qualify if
        /// DataRecadoFim is on or after midnight of pData; with pData at 10:00, an "N" message
        /// ending at 08:00 the same day still qualifies. Only FinalizadoTMP "N" rows are kept,
        /// oldest created first.
        /// </summary>
        public List<PRT_RecadoDTO> RetornaListaPorClienteDataNovo(int pCodigoCliente, DateTime pData)
        {
            try
            {
                var inicial = new DateTime(pData.Year, pData.Month, pData.Day, 0, 0, 0).AddDays(-365);
                var final = new DateTime(pData.Year, pData.Month, pData.Day, 23, 59, 59);

                // The session comes from SessaoMaster, and the using block disposes it after
                // Clear, including on the return path.
                using (var sessao = SessaoMaster.OpenSession())
                {
                    var hoje = new DateTime(pData.Year, pData.Month, pData.Day, 0, 0, 0);
                    var lista = sessao.QueryOver<PRT_RecadoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(Restrictions.Eq("FinalizadoTMP", "N")).And(a => (a.SemPrazoTMP == "S" && a.DataRecado >= inicial && a.DataRecado <= final) || (a.SemPrazoTMP == "N" && a.DataRecadoFim >= hoje)).OrderBy(o => o.DataCriacao).Asc.List().ToList();

                    sessao.Clear();

                    return lista;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Requires an exact title match on the client's unfinished messages and orders them by
        /// creation time ascending.
        /// </summary>
        public List<PRT_RecadoDTO> RetornaListaPorClienteTitulo(int pCodigoCliente, string pTitulo)
        {
            try
            {
                List<PRT_RecadoDTO> lista;
                using (var sessao = SessaoMaster.OpenSession())
                {
                    lista = sessao.QueryOver<PRT_RecadoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(Restrictions.Eq("FinalizadoTMP", "N")).And(a => a.Titulo == pTitulo).OrderBy(o => o.DataCriacao).Asc.List().ToList();
                    sessao.Clear();
                }

                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion
    }
}

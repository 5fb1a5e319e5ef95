/*
 * Reads visit records of type PRT_VisitaDTO through NHibernate QueryOver, where each public method
 * builds one query from its parameters and returns the matches as a List. Every method takes its
 * session from the inherited ObterSessao property. Most methods call FecharSessao in a finally
 * block, so the session is closed whether the query succeeds or throws. Filters combine client
 * code, apartment number, ranges on DataHoraVisita and a VisitaRealizadaTMP value of "N".
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate.Linq;
using NHibernate.Criterion;
using System.Data;

namespace Rennerio.DataAccess
{
    /// <summary>
    /// Data access for visits, built on DominioDataAccess&lt;PRT_VisitaDTO&gt;, which supplies the
    /// ObterSessao property and the FecharSessao method used by every query here.
    /// </summary>
    public class PRT_VisitaDAO : DominioDataAccess<PRT_VisitaDTO>
    {
        /// <summary>
        /// Returns the visits of one client and one apartment whose DataHoraVisita falls in the
        /// given range, with the apartment compared by exact equality.
        /// </summary>
        public List<PRT_VisitaDTO> VisitasPorData(int pCodigoCliente, string pNumeroApartamento, DateTime pDataInicial, DateTime pDataFinal)
        {
            try
            {
                var sessao = this.ObterSessao;

                // Restrictions.Between maps to SQL BETWEEN, so both ends are inclusive: with a
                // final date of midnight starting day 10, a visit at 10:30 on day 10 is left out.
                var lstRetorno = sessao.QueryOver<PRT_VisitaDTO>()
                                       .Where(w => w.CodigoCliente == pCodigoCliente)
                                       .And(a => a.NumeroApartamento == pNumeroApartamento)
                                       .And(Restrictions.Between("DataHoraVisita",pDataInicial,pDataFinal))
                                       .List().ToList();

                return lstRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs after List().ToList() has filled the list, so the returned list is complete
                // when the session closes; it also runs when the query throws.
                this.FecharSessao();
            }
        }
        /// <summary>
        /// Applies the same inclusive date filter as the overload above, but over every apartment
        /// of the client.
        /// </summary>
        public List<PRT_VisitaDTO> VisitasPorData(int pCodigoCliente,DateTime pDataInicial, DateTime pDataFinal)
        {
            try
            {
                var sessao = this.ObterSessao;

                var lstRetorno = sessao.QueryOver<PRT_VisitaDTO>()
                                       .Where(w => w.CodigoCliente == pCodigoCliente)
                                       .And(Restrictions.Between("DataHoraVisita", pDataInicial, pDataFinal))
                                       .List().ToList();

                return lstRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.FecharSessao();
            }
        }
        /// <summary>
        /// Returns every visit of one client, with no date or status filter.
        /// </summary>
        public List<PRT_VisitaDTO> RetornaListaPoCodigo(int pCodigoCliente)
        {
            try
            {
                NHibernate.ISession session = this.ObterSessao;
                List<PRT_VisitaDTO> resultado = session.QueryOver<PRT_VisitaDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .List().ToList();
                return resultado;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.FecharSessao();
            }
        }
        public List<PRT_VisitaDTO> RetornaVisitasAtivasPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                NHibernate.ISession session = this.ObterSessao;
                // Keeps only rows whose VisitaRealizadaTMP equals the string "N", naming the
                // property by string rather than by lambda.
                List<PRT_VisitaDTO> resultado = session.QueryOver<PRT_VisitaDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(Restrictions.Eq("VisitaRealizadaTMP", "N"))
                    .List().ToList();
                return resultado;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.FecharSessao();
            }
        }
        /// <summary>
        /// Applies the same status filter as RetornaVisitasAtivasPorCodigoCliente, across all
        /// clients.
        /// </summary>
        public List<PRT_VisitaDTO> RetornaVisitasAtivas()
        {
            try
            {
                var sessao = this.ObterSessao;

                // QueryOver treats an And with no earlier Where as the first restriction, so this
                // query holds only the status test.
                List<PRT_VisitaDTO> listRetorno = sessao.QueryOver<PRT_VisitaDTO>()
                    .And(Restrictions.Eq("VisitaRealizadaTMP", "N"))
                    .List().ToList();

                return listRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.FecharSessao();
            }
        }
        public List<PRT_VisitaDTO> RetornaVisitasAtivasNaoBaixadas()
        {
            try
            {
                NHibernate.ISession sessao = this.ObterSessao;

                // The second condition compares two columns of the same row rather than a
                // parameter: a visit at 14:00 with DataHoraBaixa at 13:00 or 14:00 is kept, and
                // one with DataHoraBaixa at 15:00 is not.
                List<PRT_VisitaDTO> lstRetorno = sessao.QueryOver<PRT_VisitaDTO>()
                                                       .Where(Restrictions.Eq("VisitaRealizadaTMP", "N"))
                                                       .And(a => a.DataHoraBaixa <= a.DataHoraVisita)
                                                       .List().ToList();

                return lstRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.FecharSessao();
            }
        }
        /// <summary>
        /// Works like the parameterless overload, limited to one client.
        /// </summary>
        public List<PRT_VisitaDTO> RetornaVisitasAtivasNaoBaixadas(int pCodigoClietne)
        {
            try
            {
                NHibernate.ISession sessao = this.ObterSessao;

                List<PRT_VisitaDTO> lstRetorno = sessao.QueryOver<PRT_VisitaDTO>()
                                                       .Where(Restrictions.Eq("VisitaRealizadaTMP", "N"))
                                                       .And(a => a.DataHoraBaixa <= a.DataHoraVisita)
                                                       .And(a => a.CodigoCliente == pCodigoClietne)
                                                       .List().ToList();

                return lstRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.FecharSessao();
            }
        }
        public List<PRT_VisitaDTO> RetornaVisitasAtivasExpiradas()
        {
            try
            {
                NHibernate.ISession sessao = this.ObterSessao;

                // DateTime.Now is read on the application machine when the query is built, so the
                // cutoff follows the local clock, not the database server's.
                List<PRT_VisitaDTO> lstRetorno = sessao.QueryOver<PRT_VisitaDTO>()
                                                       .Where(Restrictions.Eq("VisitaRealizadaTMP", "N"))
                                                       .And(a => a.DataHoraExpiracao < DateTime.Now)
                                                       .List().ToList();

                return lstRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.FecharSessao();
            }
        }
        /// <summary>
        /// Report query over an inclusive range of client codes and visit dates, ordered newest
        /// visit first.
        /// </summary>
        public List<PRT_VisitaDTO> RetornaListaVisitasRelatorio(DateTime pDataHoraInicial, DateTime pDataHoraFinal, int pCodigoClienteInicial, int pCodigoClienteFinal, string pUnidade)
        {
            try
            {
                List<PRT_VisitaDTO> lstRetorno = new List<PRT_VisitaDTO>();
                NHibernate.ISession sessao = this.ObterSessao;

                // With no unit given, every apartment is included; otherwise Between with pUnidade
                // at both ends keeps only rows whose NumeroApartamento equals pUnidade exactly.
                if (string.IsNullOrEmpty(pUnidade))
                    lstRetorno = sessao.QueryOver<PRT_VisitaDTO>()
                        .Where(Restrictions.Between("CodigoCliente", pCodigoClienteInicial, pCodigoClienteFinal))
                        .And(Restrictions.Between("DataHoraVisita", pDataHoraInicial, pDataHoraFinal))
                        .OrderBy(o => o.DataHoraVisita).Desc
                        .List<PRT_VisitaDTO>().ToList();
                else lstRetorno = sessao.QueryOver<PRT_VisitaDTO>()
                               .Where(Restrictions.Between("CodigoCliente", pCodigoClienteInicial, pCodigoClienteFinal))
                               .And(Restrictions.Between("NumeroApartamento", pUnidade, pUnidade))
                               .And(Restrictions.Between("DataHoraVisita", pDataHoraInicial, pDataHoraFinal))
                               .OrderBy(o => o.DataHoraVisita).Desc
                               .List<PRT_VisitaDTO>().ToList();

                return lstRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.FecharSessao();
            }
        }

        /// <summary>
        /// Report query that takes a list of client codes instead of a range, and matches the unit
        /// by substring rather than exact value.
        /// </summary>
        public List<PRT_VisitaDTO> RetornaListaVisitasRelatorioV2(DateTime pDataHoraInicial, DateTime pDataHoraFinal, List<int> clientesCodigos, string pUnidade)
        {
            try
            {
                NHibernate.ISession sessao = this.ObterSessao;

                var query = sessao.QueryOver<PRT_VisitaDTO>();
                query.Where(w => w.DataHoraVisita.IsBetween(pDataHoraInicial).And(pDataHoraFinal));
                // A null or empty list adds no client filter, so visits of all clients in the date
                // range are returned; otherwise IsIn renders an SQL IN over the given codes.
                if (clientesCodigos != null && clientesCodigos.Count > 0)
                    query.And(a => a.CodigoCliente.IsIn(clientesCodigos));

                // MatchMode.Anywhere wraps the value in wildcards on both sides, so a pUnidade of
                // "12" also matches "112" and "120".
                if (!string.IsNullOrEmpty(pUnidade))
                    query.And(a => a.NumeroApartamento.IsLike(pUnidade, NHibernate.Criterion.MatchMode.Anywhere));

                List<PRT_VisitaDTO> visitasRetorno = query
                    .OrderBy(o => o.DataHoraVisita).Desc
                    .List<PRT_VisitaDTO>().ToList();

                // Clear evicts the entities loaded by this query from the session's cache; the
                // session itself stays open here, since FecharSessao is reached only in the catch
                // block.
                sessao.Clear();

                return visitasRetorno;
            }
            catch (Exception ex)
            {
                // On failure the session is closed before the exception is rethrown.
                this.FecharSessao();
                throw ex;
            }
        }
    }
}

/*
 * Reads visitor records, service providers and the provider-to-client link through NHibernate
 * QueryOver queries. Every method opens a session through the inherited ObterSessao property, runs
 * one query, materialises the results, and closes the session with FecharSessao before returning.
 * Most of the queries filter on a client code. The listing searches use prefix LIKE matching and
 * cap their results at 500 rows. One method narrows visitors through a subquery over closed
 * events.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_VisitanteDAO : DominioDataAccess<PRT_VisitanteDTO>
    {
        public PRT_VisitanteDTO RetornarVisitantePorDocumento(string pTipoDocumento, string pDocumento)
        {
            // This initial value is always replaced by the FirstOrDefault result, so a call with
            // no matching row returns null rather than this empty object.
            var retorno = new PRT_VisitanteDTO();
            try
            {
                var sessao = ObterSessao;

                // Both the document type and the number must match exactly, and the first row
                // found is returned when several match.
                retorno = sessao.QueryOver<PRT_VisitanteDTO>()
                            .Where(w => w.TipoDocumento == pTipoDocumento)
                            .And(a => a.Documento == pDocumento)
                            .List().FirstOrDefault();
                FecharSessao();
            }
            catch (NHibernate.HibernateException ex)
            {
                throw ex;
            }

            return retorno;

        }
        /// <summary>
        /// Only HibernateException is caught and rethrown; any other exception propagates
        /// unchanged.
        /// </summary>
        public List<PRT_VisitanteDTO> RetornarVisitantePorCodigoEvento(int pCodigoEvento)
        {
            try
            {
                var sessao = ObterSessao;

                // Visitors tied to the event are those with the given reference code whose
                // reference type is either of the two event labels.
                var retorno = sessao.QueryOver<PRT_VisitanteDTO>()
                            .Where(w => w.CodigoReferencia == pCodigoEvento)
                            .And(a => a.TipoReferencia == "EVENTO" || a.TipoReferencia == "EVENTO IA")
                            .List().ToList();
                FecharSessao();

                return retorno;
            }
            catch (NHibernate.HibernateException ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Finds visitors to one apartment in a time window, limited to events of the given
        /// categories for the client.
        /// </summary>
        public List<PRT_VisitanteDTO> RetornaListaVisitanteClienteApartamentoDataTipo(string pNumeroApartamento, DateTime pDataInicial, DateTime pDataFinal, int pCodigoCliente, string[] pTipoVisitante)
        {
            try
            {
                // The subquery yields the distinct CodigoEventoAberto values of closed events for
                // this client whose category is in pTipoVisitante and whose arrival time falls
                // between the two dates. SQL BETWEEN includes both ends of the range.
                var querySub = NHibernate.Criterion.QueryOver.Of<PRT_EventoFechadoDTO>()
                                .Where(w => w.CodigoCliente == pCodigoCliente)
                                .And(NHibernate.Criterion.Restrictions.In("CategoriaEvento", pTipoVisitante))
                                .And(NHibernate.Criterion.Restrictions.Between("DataHoraChegada", pDataInicial, pDataFinal))
                                .Select(NHibernate.Criterion.Projections.Distinct(NHibernate.Criterion.Projections.Property<PRT_EventoFechadoDTO>(s => s.CodigoEventoAberto)));

                var sessao = ObterSessao;

                // A visitor is kept when its CodigoReferencia is one of those event codes, its own
                // DataHora falls in the same window, and its Local equals pNumeroApartamento. The
                // same pair of dates therefore bounds both the event arrival and the visit.
                var retorno = sessao.QueryOver<PRT_VisitanteDTO>()
                            .WithSubquery.WhereProperty(p => p.CodigoReferencia)
                            .In(querySub)
                            .And(NHibernate.Criterion.Restrictions.Between("DataHora", pDataInicial, pDataFinal))
                            .And(a => a.Local == pNumeroApartamento)
                            .List().ToList();
                FecharSessao();


                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<PRT_VisitanteDTO> RetornarVisitantePorListaCodigo(int[] pListaCodigo)
        {
            try
            {
                var sessao = ObterSessao;
                // IsIn becomes a SQL IN over the array, so codes with no matching row simply
                // contribute nothing.
                var retorno = sessao.QueryOver<PRT_VisitanteDTO>()
                            .Where(w => w.Codigo.IsIn(pListaCodigo))
                            .List().ToList();

                FecharSessao();
                return retorno;
            }
            catch (NHibernate.HibernateException ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Each text filter is a prefix match. For example, pNome "ANA" becomes LIKE 'ANA%'. With
        /// the default empty string the pattern is just '%', which matches any non-null value, so
        /// that filter still drops rows whose column is NULL. Any % or _ typed by the caller acts
        /// as a wildcard.
        /// </summary>
        public List<PRT_VisitanteDTO> RetornaVisitanteListaFiltro(int pCodigoCliente, string pNome = "", string pEmpresa = "", string pDocumento = "")
        {
            try
            {
                var sessao = ObterSessao;

                var retorno = sessao.QueryOver<PRT_VisitanteDTO>()
                            .Where(w => w.CodigoCliente == pCodigoCliente)
                            .And(NHibernate.Criterion.Restrictions.On<PRT_VisitanteDTO>(x => x.NomeVisitante).IsLike(pNome + "%"))
                            .And(NHibernate.Criterion.Restrictions.On<PRT_VisitanteDTO>(x => x.NomeEmpresa).IsLike(pEmpresa + "%"))
                            .And(NHibernate.Criterion.Restrictions.On<PRT_VisitanteDTO>(x => x.Documento).IsLike(pDocumento + "%"))
                            .Take(500).List().ToList();
                FecharSessao();

                return retorno;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Here the client code is a string and is compared for equality with CodigosCliente.
        /// </summary>
        public List<PRT_PrestadoresDTO> RetornaVPrestadoresListaFiltro(string pCodigoCliente, string pNome = "", string pEmpresa = "", string pDocumento = "")
        {
            try
            {
                var sessao = ObterSessao;
                // The current local time is read once and is sent as a constant in the query.
                var pDataSistema = DateTime.Now;

                var retorno = sessao.QueryOver<PRT_PrestadoresDTO>()
                            .Where(w => w.CodigosCliente == pCodigoCliente)
                            .And(NHibernate.Criterion.Restrictions.GtProperty("DataFinal", NHibernate.Criterion.Projections.Constant(pDataSistema)))
                            .And(NHibernate.Criterion.Restrictions.On<PRT_PrestadoresDTO>(x => x.Nome).IsLike(pNome + "%"))
                            .And(NHibernate.Criterion.Restrictions.On<PRT_PrestadoresDTO>(x => x.Empresa).IsLike(pEmpresa + "%"))
                            .And(NHibernate.Criterion.Restrictions.On<PRT_PrestadoresDTO>(x => x.Documento).IsLike(pDocumento + "%"))
                            .Take(500).List().ToList();
                FecharSessao();

                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public PRT_AssociaPrestadoresServicoDTO RetornaAssociaPrestadorServico(int pCodigoCliente, string pCodigoPrestador)
        {
            try
            {
                var sessao = ObterSessao;

                // The Prestadores column is matched by prefix: a row qualifies when its value
                // starts with pCodigoPrestador. SingleOrDefault returns null when no row matches
                // and throws when more than one row matches.
                var retorno = sessao.QueryOver<PRT_AssociaPrestadoresServicoDTO>()
                            .Where(w => w.CodigoCliente == pCodigoCliente)
                            .And(NHibernate.Criterion.Restrictions.Like("Prestadores", pCodigoPrestador + "%")).SingleOrDefault();
                FecharSessao();

                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<PRT_VisitanteDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;
                var listaRetorno = sessao.QueryOver<PRT_VisitanteDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .List().ToList();
                FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

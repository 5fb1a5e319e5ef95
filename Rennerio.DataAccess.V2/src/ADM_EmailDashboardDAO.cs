/*
 * Reads the data behind e-mailed dashboards through the base class's Sessao: this DAO's own
 * ADM_EmailDashboardDTO rows by client or by code, dashboard settings by parameter, e-mail
 * addresses of a client's síndico contacts, closed events with ContactID L110 or T110 in a date
 * range, and single image and client records. Each method builds a fresh NHibernate criteria or
 * QueryOver, runs it at once and rethrows any failure. Methods that test a code with "> 0" drop
 * that filter for zero or negative codes. RetornarListaLigacaoDataCliente is the only method that
 * closes the session it read from.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class ADM_EmailDashboardDAO : DataObject<ADM_EmailDashboardDTO>
    {
        /// <summary>
        /// Returns the dashboard e-mail rows of one client, or of every client when pCodigoCliente
        /// is zero or negative.
        /// </summary>
        public List<ADM_EmailDashboardDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(ADM_EmailDashboardDTO));
                // Only a positive code adds the CodigoCliente restriction; for example, 0 leaves
                // the criteria unfiltered and lists the whole table.
                if (pCodigoCliente > 0)
                {
                    c.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }
                return c.List<ADM_EmailDashboardDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads one dashboard e-mail row by its Codigo.
        /// </summary>
        public ADM_EmailDashboardDTO RetornaPorCodigo(int pCodigo)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(ADM_EmailDashboardDTO));
                // With pCodigo of 0 or less no restriction is added, so UniqueResult runs over the
                // whole table and yields a row only when the table holds at most one.
                if (pCodigo > 0)
                {
                    c.Add(Restrictions.Eq("Codigo", pCodigo));
                }
                return c.UniqueResult<ADM_EmailDashboardDTO>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Queries ADM_ConfiguracoesDashboardDTO, not this DAO's own type, and returns the setting
        /// whose Parametro matches exactly, or null when none exists.
        /// </summary>
        public ADM_ConfiguracoesDashboardDTO RetornarConfiguracao(string pParametro)
        {
            try
            {
                var configuracoes = Sessao.QueryOver<ADM_ConfiguracoesDashboardDTO>().Where(u => u.Parametro == pParametro).SingleOrDefault();
                if (configuracoes != null)
                    return configuracoes;
                else
                    return null;
            }
            catch (Exception e)
            {
                throw new Exception("Ocorreu um erro ao retornar a lista.", e);

            }
        }

        /// <summary>
        /// Returns the non-empty e-mail addresses of the given client's contacts whose Funcao is
        /// exactly "SÍNDICO(A)".
        /// </summary>
        public List<string> RetornaEmail(int pCodigoCliente)
        {
            try
            {
                //Consultar se a função é síndico e se existe e-mail
                var c = Sessao.CreateCriteria(typeof(PRT_InformacaoClienteDTO));
                c.Add(Restrictions.Eq("Funcao", "SÍNDICO(A)"));
                // Unlike the other lookups here, the client filter is always applied, so a code of
                // 0 matches only rows stored with CodigoCliente 0.
                c.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                IList<PRT_InformacaoClienteDTO> lista =  c.List<PRT_InformacaoClienteDTO>();
                if (lista == null)
                    return new List<string>();

                // Blank or null e-mails are dropped, while repeated addresses are kept, so two
                // contacts sharing one address give it twice.
                return ((
                    from cliente
                    in (lista == null ? new List<PRT_InformacaoClienteDTO>() : lista)
                    where !string.IsNullOrEmpty(cliente.Email)
                    select cliente.Email).ToList());

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists closed events with ContactID L110 or T110 whose DataHoraChegada falls on any day
        /// from dataInicial to dataFinal, that have a user name and whose log lacks the
        /// automatic-closing text, optionally for one client.
        /// </summary>
        public List<PRT_EventoFechadoDTO> RetornarListaLigacaoDataFechadoAutomaticamenteT110L110(DateTime dataInicial, DateTime dataFinal, int pCodigoCliente = 0)
        {
            try
            {
                // The times are widened to whole days: a dataInicial of 10:30 becomes 00:00:00
                // that day and dataFinal becomes 23:59:59, and Between includes both ends.
                DateTime DataInicio = new DateTime(dataInicial.Year, dataInicial.Month, dataInicial.Day, 0, 0, 0);
                DateTime DataFim = new DateTime(dataFinal.Year, dataFinal.Month, dataFinal.Day, 23, 59, 59);

                var c = Sessao.CreateCriteria(typeof(PRT_EventoFechadoDTO));
                // Drops rows whose NomeUsuario is the empty string; in SQL the negated comparison
                // is not true for NULL either, so rows with no user name are dropped as well.
                c.Add(Restrictions.Not(Restrictions.Eq("NomeUsuario", "")));
                c.Add(Restrictions.Or(
                        Restrictions.Eq("ContactID", "L110"),
                        Restrictions.Eq("ContactID", "T110")));
                c.Add(Restrictions.Between("DataHoraChegada", DataInicio, DataFim));
                // The % wildcards match the phrase anywhere in InfoLOG, and the Not keeps only
                // events whose log does not contain it.
                c.Add(Restrictions.Not(Restrictions.Like("InfoLOG", "%EVENTO FECHADO AUTOMATICAMENTE%")));
                // A pCodigoCliente of 0, the default, leaves every client in the result.
                if (pCodigoCliente > 0)
                {
                    c.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }
                return c.List<PRT_EventoFechadoDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists L110 events with a user name for one client, with DataHoraChegada strictly between
        /// the two given instants.
        /// </summary>
        public List<PRT_EventoFechadoDTO> RetornarListaLigacaoDataCliente(DateTime dataInicial, DateTime dataFinal, int pCodigoCliente)
        {
            try
            {
                var session = Sessao;
                // The strict > and < bounds exclude events at exactly dataInicial or dataFinal,
                // and the times are used as given, so the range is not widened to whole days.
                var lista = session.QueryOver<PRT_EventoFechadoDTO>().Where(w => w.NomeUsuario != "" && w.ContactID == "L110" && w.CodigoCliente == pCodigoCliente && w.DataHoraChegada > dataInicial && w.DataHoraChegada < dataFinal).List().ToList();
                // ToList has already read the rows, so the list is complete before the session is
                // closed.
                session.Close();
                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads one image by CodigoImagem; a code of 0 or less adds no filter.
        /// </summary>
        public PRT_ImagemDTO RetornaImagemPorCodigo(int pCodigo)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(PRT_ImagemDTO));
                if (pCodigo > 0)
                {
                    c.Add(Restrictions.Eq("CodigoImagem", pCodigo));
                }
                return c.UniqueResult<PRT_ImagemDTO>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads one client by CodigoCliente; a code of 0 or less adds no filter, so UniqueResult
        /// then covers the whole client table.
        /// </summary>
        public PRT_ClienteDTO RetornaClientePorCodigo(int pCodigo)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(PRT_ClienteDTO));
                if (pCodigo > 0)
                {
                    c.Add(Restrictions.Eq("CodigoCliente", pCodigo));
                }
                return c.UniqueResult<PRT_ClienteDTO>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

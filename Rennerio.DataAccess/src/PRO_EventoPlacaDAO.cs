/*
 * Reads plate event records through NHibernate QueryOver queries. Each method takes a session from
 * the inherited ObterSessao and filters by some mix of client code, DataHora range, apartment
 * number and event text. It then copies the result into a List and calls FecharSessao before
 * returning. When the query throws, each method calls FecharSessao and rethrows. The methods keep
 * no state of their own; the only thing they share is the session reached through the base class.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRO_EventoPlacaDAO : DominioDataAccess<PRO_EventoPlacaDTO>
    {
        /// <summary>
        /// Returns events whose client code lies between pCodigoClienteInicial and
        /// pCodigoClienteFinal and whose DataHora lies in the given range, newest first. Between
        /// maps to SQL BETWEEN, which is inclusive at both ends, so clients 10 to 12 matches 10, 11
        /// and 12. If an initial bound is greater than its final bound, nothing matches.
        /// </summary>
        public List<PRO_EventoPlacaDTO> RetornaListaEventos(DateTime pDataHoraInicial, DateTime pDataHoraFinal, int pCodigoClienteInicial, int pCodigoClienteFinal)
        {
            try
            {
                List<PRO_EventoPlacaDTO> listaRetorno = new List<PRO_EventoPlacaDTO>();

                var sessao = ObterSessao;

                // Restrictions.Between names the properties as strings, so renaming CodigoCliente
                // or DataHora on the DTO means updating these literals too. The descending OrderBy
                // is part of the SQL that List executes.
                listaRetorno = sessao.QueryOver<PRO_EventoPlacaDTO>()
                .Where(Restrictions.Between("CodigoCliente", pCodigoClienteInicial, pCodigoClienteFinal))
                .And(Restrictions.Between("DataHora", pDataHoraInicial, pDataHoraFinal))
                .OrderBy(o => o.DataHora).Desc.List()
                .ToList();

                // The session is closed here on success and in the catch when the query throws.
                FecharSessao();

                return listaRetorno;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }

        /// <summary>
        /// Returns at most the 50 newest events of one client with DataHora strictly before
        /// pDataAtual, so an event exactly at pDataAtual is left out.
        /// </summary>
        public List<PRO_EventoPlacaDTO> RetornaHistoricoEventoPorCliente(int pCodigoCliente, DateTime pDataAtual)
        {
            try
            {
                List<PRO_EventoPlacaDTO> listaRetorno = new List<PRO_EventoPlacaDTO>();

                var sessao = ObterSessao;

                // The descending sort must come before Take(50) so that the limit keeps the 50
                // newest rows rather than an arbitrary 50.
                listaRetorno = sessao.QueryOver<PRO_EventoPlacaDTO>()
                .Where(w => w.CodigoCliente == pCodigoCliente)
                .And(a => a.DataHora < pDataAtual)
                .OrderBy(o => o.DataHora).Desc.Take(50).List()
                .ToList();

                FecharSessao();

                return listaRetorno;

            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }

        /// <summary>
        /// Returns PASSAGEM events for one client and one apartment with DataHora in the inclusive
        /// range. No ordering is applied, so rows come back in whatever order the database yields.
        /// </summary>
        public List<PRO_EventoPlacaDTO> RetornaListaEventosPassagemClienteApartamentoData(int pCodigoCliente, string pNumeroApartamento, DateTime pDataInicial, DateTime pDataFinal)
        {
            try
            {
                var sessao = ObterSessao;

                // Evento is compared by exact equality with the literal, unlike the LIKE match on
                // ACIONAMENTO used further down.
                List<PRO_EventoPlacaDTO> listaRetorno = sessao.QueryOver<PRO_EventoPlacaDTO>()
                .Where(w => w.CodigoCliente == pCodigoCliente)
                .And(a => a.NumeroApartamento == pNumeroApartamento)
                .And(Restrictions.Between("DataHora", pDataInicial, pDataFinal))
                .And(a => a.Evento == "PASSAGEM").List()
                .ToList();

                FecharSessao();

                return listaRetorno;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }

        /// <summary>
        /// Same filter as the apartment variant above, but across every apartment of the client;
        /// also unsorted.
        /// </summary>
        public List<PRO_EventoPlacaDTO> RetornaListaEventosPassagemClienteData(int pCodigoCliente, DateTime pDataInicial, DateTime pDataFinal)
        {
            try
            {
                var sessao = ObterSessao;

                List<PRO_EventoPlacaDTO> listaRetorno = sessao.QueryOver<PRO_EventoPlacaDTO>()
                .Where(w => w.CodigoCliente == pCodigoCliente)
                .And(Restrictions.Between("DataHora", pDataInicial, pDataFinal))
                .And(a => a.Evento == "PASSAGEM").List()
                .ToList();

                FecharSessao();

                return listaRetorno;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }

        /// <summary>
        /// Reports whether a stored event matches all six values exactly, with DataHora compared
        /// for equality at the stored precision.
        /// </summary>
        public bool ValidaExistencia(int pCodigoCliente, int pCodigoPlaca, string pLeitoraAcionada, DateTime pDataGerouEvento, string pTipo, string pSerial)
        {
            try
            {
                var sessao = ObterSessao;

                var eventoPlaca = sessao.QueryOver<PRO_EventoPlacaDTO>()
                .Where(w => w.CodigoCliente == pCodigoCliente)
                .And(a => a.CodigoPlaca == pCodigoPlaca)
                .And(a => a.DataHora == pDataGerouEvento)
                .And(a => a.LeitoraAcionada == pLeitoraAcionada)
                .And(a => a.Tipo == pTipo)
                .And(a => a.Serial == pSerial)
                .List()
                .ToList();

                FecharSessao();

                // One match or several duplicate matches both give true; no matching row gives
                // false.
                return eventoPlaca == null ? false : eventoPlaca.Count > 0 ? true : false;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }
        /// <summary>
        /// Returns every event of client pCodigo in the inclusive date range, newest first. Here
        /// the dates come before the client code, the reverse of the other methods in this class.
        /// </summary>
        public List<PRO_EventoPlacaDTO> RetornaListaAcessosPorClienteEData(DateTime pDataInicial, DateTime pDataFinal, int pCodigo)
        {
            try
            {
                List<PRO_EventoPlacaDTO> listaRetorno = new List<PRO_EventoPlacaDTO>();

                var sessao = ObterSessao;

                listaRetorno = sessao.QueryOver<PRO_EventoPlacaDTO>()
                .Where(w => w.CodigoCliente == pCodigo)
                .And(Restrictions.Between("DataHora", pDataInicial, pDataFinal))
                .OrderBy(o => o.DataHora).Desc.List()
                .ToList();

                FecharSessao();

                return listaRetorno;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }

        /// <summary>
        /// Returns the events of every client in the inclusive date range, newest first. Because no
        /// client filter applies, the result grows with the table's total activity in that range.
        /// </summary>
        public List<PRO_EventoPlacaDTO> RetornaListaAcessosPorData(DateTime pDataInicial, DateTime pDataFinal)
        {
            try
            {
                List<PRO_EventoPlacaDTO> listaRetorno = new List<PRO_EventoPlacaDTO>();

                var sessao = ObterSessao;

                listaRetorno = sessao.QueryOver<PRO_EventoPlacaDTO>()
                .Where(Restrictions.Between("DataHora", pDataInicial, pDataFinal))
                .OrderBy(o => o.DataHora).Desc.List()
                .ToList();

                FecharSessao();

                return listaRetorno;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }

        /// <summary>
        /// Returns one client and apartment's events whose Evento contains ACIONAMENTO, within the
        /// 24 hours ending at pDataFinal, inclusive at both ends. For example, pDataFinal at 10:00
        /// covers 10:00 the previous day through 10:00 that day.
        /// </summary>
        public List<PRO_EventoPlacaDTO> RetornarListaPorCodigoApartamento(int pCodigoCliente, string pNumeroApartamento, DateTime pDataFinal)
        {
            try
            {
                var sessao = ObterSessao;

                // The lower bound is pDataFinal.AddDays(-1) computed in .NET, so the database
                // receives a fixed value. With % on both sides, LIKE matches the text at any
                // position, and case sensitivity follows the database collation.
                List<PRO_EventoPlacaDTO> listaRetorno = sessao.QueryOver<PRO_EventoPlacaDTO>()
                .Where(w => w.CodigoCliente == pCodigoCliente)
                .And(w => w.NumeroApartamento == pNumeroApartamento)
                .And(w => w.DataHora >= pDataFinal.AddDays(-1))
                .And(w => w.DataHora <= pDataFinal)
                .And(w => w.Evento.IsLike("%ACIONAMENTO%")).List()
                .ToList();

                FecharSessao();

                return listaRetorno;

            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same 24-hour ACIONAMENTO window as the apartment variant, but covers every
        /// apartment of the client; unsorted.
        /// </summary>
        public List<PRO_EventoPlacaDTO> RetornarListaPorCodigoData(int pCodigoCliente, DateTime pDataFinal)
        {
            try
            {
                var sessao = ObterSessao;

                List<PRO_EventoPlacaDTO> listaRetorno = sessao.QueryOver<PRO_EventoPlacaDTO>()
                .Where(w => w.CodigoCliente == pCodigoCliente)
                .And(w => w.DataHora >= pDataFinal.AddDays(-1))
                .And(w => w.DataHora <= pDataFinal)
                .And(w => w.Evento.IsLike("%ACIONAMENTO%")).List()
                .ToList();

                FecharSessao();

                return listaRetorno;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }
    }
}

/*
 * Queries common-area bookings by client, apartment and day. The day-based methods turn the given
 * DateTime into a window from midnight of its date to midnight of the next, so only the date part
 * of the argument matters. Results come back as a list, as a single booking, or as a yes/no answer
 * built from a row count without loading rows. Every method runs its query before calling the
 * inherited FecharSessao.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Rennerio.Classes;
using NHibernate;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    public class APT_ReservaAreaComumDAO : DominioDataAccess<APT_ReservaAreaComumDTO>
    {
        public List<APT_ReservaAreaComumDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession sessao = this.ObterSessao;
                List<APT_ReservaAreaComumDTO> listaRetorno = sessao.QueryOver<APT_ReservaAreaComumDTO>()
                                                       .Where(w => w.CodigoCliente == pCodigoCliente)
                                                       .List().ToList();
                this.FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns every booking of the client on that date, from any apartment.
        /// </summary>
        public List<APT_ReservaAreaComumDTO> RetornaListaPorClienteDia(int pCodigoCliente, DateTime pDia)
        {
            try
            {
                ISession sessao = this.ObterSessao;

                // The window runs from 00:00:00 of pDia's date up to, but not including, 00:00:00
                // of the next day; the time of pDia is
                // ignored. For 2:30 PM on any day, the window is that whole day.
                DateTime dtInicio = new DateTime(pDia.Year, pDia.Month, pDia.Day, 0, 0, 0);
                // A booking stamped after 23:59:59, with fractional seconds, still falls inside
                // this window and is returned.
                DateTime dtFinal = dtInicio.AddDays(1);

                // The lower bound is inclusive and the upper bound exclusive, so a booking at
                // exactly midnight belongs to that day only.
                List<APT_ReservaAreaComumDTO> listaRetorno = sessao.QueryOver<APT_ReservaAreaComumDTO>()
                                                       .Where(w => w.CodigoCliente == pCodigoCliente)
                                                       .And(a => a.DataReserva >= dtInicio)
                                                       .And(a => a.DataReserva < dtFinal)
                                                       .List().ToList();
                // List() has already executed the query, so the list is filled before the session
                // is closed.
                this.FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same day window as RetornaListaPorClienteDia, but the database counts the
        /// matching rows, so no booking objects are loaded. A count of one or more yields true.
        /// </summary>
        public bool RetornaExistePorClienteDia(int pCodigoCliente, DateTime pDia)
        {
            try
            {
                ISession sessao = this.ObterSessao;

                // Rebuilding the date with zero hours drops the time of pDia, so an evening
                // timestamp still checks its whole day from 00:00.
                DateTime dtInicio = new DateTime(pDia.Year, pDia.Month, pDia.Day, 0, 0, 0);
                DateTime dtFinal = dtInicio.AddDays(1);

                // RowCount issues a count query with the same restrictions, and the result is
                // compared to zero below.
                int retorno = sessao.QueryOver<APT_ReservaAreaComumDTO>()
                                   .Where(w => w.CodigoCliente == pCodigoCliente)
                                   .And(a => a.DataReserva >= dtInicio)
                                   .And(a => a.DataReserva < dtFinal)
                                   .RowCount();
                this.FecharSessao();
                return retorno > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// There is no date filter here, so every booking of this apartment for the client is
        /// returned.
        /// </summary>
        public List<APT_ReservaAreaComumDTO> RetornaListaPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                ISession sessao = this.ObterSessao;
                // The apartment number matches only as an exact string.
                List<APT_ReservaAreaComumDTO> listaRetorno = sessao.QueryOver<APT_ReservaAreaComumDTO>()
                                                       .Where(w => w.CodigoCliente == pCodigoCliente)
                                                       .And(a => a.NumeroApartamento == pNumeroApartamento)
                                                       .List().ToList();
                this.FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Narrows the client-and-apartment lookup to one day, and the window again takes only the
        /// date part of pDia.
        /// </summary>
        public List<APT_ReservaAreaComumDTO> RetornaListaPorClienteApartamentoDia(int pCodigoCliente,
                                                                                    string pNumeroApartamento,
                                                                                    DateTime pDia)
        {
            try
            {
                ISession sessao = this.ObterSessao;

                DateTime dtInicio = new DateTime(pDia.Year, pDia.Month, pDia.Day, 0, 0, 0);
                DateTime dtFinal = dtInicio.AddDays(1);

                // Four restrictions are joined with AND: client, apartment, the inclusive lower
                // bound and the exclusive upper bound of the day.
                List<APT_ReservaAreaComumDTO> listaRetorno = sessao.QueryOver<APT_ReservaAreaComumDTO>()
                                                       .Where(w => w.CodigoCliente == pCodigoCliente)
                                                       .And(a => a.NumeroApartamento == pNumeroApartamento)
                                                       .And(a => a.DataReserva >= dtInicio)
                                                       .And(a => a.DataReserva < dtFinal)
                                                       .List().ToList();
                this.FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the apartment's booking on that day, or null when there is none. If more than
        /// one booking falls on that day, SingleOrDefault throws instead of picking one.
        /// </summary>
        public APT_ReservaAreaComumDTO RetornaPorClienteApartamentoDia(int pCodigoCliente,
                                                                                    string pNumeroApartamento,
                                                                                    DateTime pDia)
        {
            try
            {
                ISession sessao = this.ObterSessao;

                DateTime dtInicio = new DateTime(pDia.Year, pDia.Month, pDia.Day, 0, 0, 0);
                DateTime dtFinal = dtInicio.AddDays(1);

                APT_ReservaAreaComumDTO listaRetorno = sessao.QueryOver<APT_ReservaAreaComumDTO>()
                                                       .Where(w => w.CodigoCliente == pCodigoCliente)
                                                       .And(a => a.NumeroApartamento == pNumeroApartamento)
                                                       .And(a => a.DataReserva >= dtInicio)
                                                       .And(a => a.DataReserva < dtFinal)
                                                       .SingleOrDefault();
                this.FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

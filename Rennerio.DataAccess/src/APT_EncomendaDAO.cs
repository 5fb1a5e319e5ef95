/*
 * Reads APT_EncomendaDTO rows through NHibernate QueryOver. Each method takes a session from the
 * inherited ObterSessao and runs one query, which executes when List() is called. It copies the
 * result into a List and calls FecharSessao before returning. Methods filter by client code, by
 * client and apartment number, or by open status, and none of them write.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Rennerio.Classes;
using NHibernate;
using Rennerio.DataAccess.Base;
using Rennerio.Classes.Base;

namespace Rennerio.DataAccess
{
    public class APT_EncomendaDAO : DominioDataAccess<APT_EncomendaDTO>
    {
        /// <summary>
        /// Returns every record of the client with no other filter, or an empty list when the
        /// client has none.
        /// </summary>
        public List<APT_EncomendaDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession sessao = this.ObterSessao;
                List<APT_EncomendaDTO> listaRetorno = sessao.QueryOver<APT_EncomendaDTO>()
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
        /// The apartment number is compared as an exact string, so "101" and "0101" count as
        /// different units.
        /// </summary>
        public List<APT_EncomendaDTO> RetornaListaPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                ISession sessao = this.ObterSessao;
                List<APT_EncomendaDTO> listaRetorno = sessao.QueryOver<APT_EncomendaDTO>()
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

        public List<APT_EncomendaDTO> RetornaListaAbertos()
        {
            try
            {
                ISession sessao = this.ObterSessao;
                // Open means two things checked in SQL, a withdrawal time still equal to
                // UtilClasses.DataHoraMinima and a door code above zero. It also means Entregue is
                // false, but that test runs in memory on the rows the database already returned.
                List<APT_EncomendaDTO> listaRetorno = sessao.QueryOver<APT_EncomendaDTO>()
                                                       .Where(w => w.DataHoraRetirada == UtilClasses.DataHoraMinima)
                                                        .And(a => a.CodigoPorta > 0)
                                                       .List().ToList()
                                                       .Where(a => a.Entregue == false)
                                                       .ToList();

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

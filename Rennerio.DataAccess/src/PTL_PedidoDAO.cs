/*
 * Queries PTL_PedidoDTO orders through the inherited NHibernate session. Each method opens the
 * session via ObterSessao, builds one QueryOver filter and calls FecharSessao in a finally block,
 * so the session is released on success and on exception alike. Methods that return lists give an
 * empty list when nothing matches, while single-order methods take the first row of the loaded
 * list or null. No query sets an ordering, so the database decides which row FirstOrDefault picks
 * among several matches.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate.Criterion;
using NHibernate.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PTL_PedidoDAO : DominioDataAccess<PTL_PedidoDTO>
    {
        public List<PTL_PedidoDTO> RetornaListaPedidosPorApartamentoUsuario(int pCodigoCliente, string pNumeroApartamento, string pUsuario)
        {
            try
            {
                var lSession = this.ObterSessao;

                // Matches apartment, user and client together, so an order by the same user in
                // another apartment is left out.
                var lDados =
                    lSession
                        .QueryOver<PTL_PedidoDTO>()
                        .Where(w => w.NumeroApartamento == pNumeroApartamento)
                        .And(w => w.Usuario == pUsuario)
                        .And(w => w.CodigoCliente == pCodigoCliente)
                        .List().ToList();
                return lDados;
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
            finally
            {
                // The return value is already computed when finally runs, so closing the session
                // here does not lose the loaded list.
                FecharSessao();
            }
        }
        public List<PTL_PedidoDTO> RetornaListaPedidosDiferentesDeCaCo()
        {
            try
            {
                var lSession = this.ObterSessao;

                // No Where clause is applied, so every PTL_PedidoDTO row is loaded whatever its
                // status.
                var lDados =
                    lSession
                        .QueryOver<PTL_PedidoDTO>()
                            .List().ToList();

                return lDados;
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
            finally
            {
                FecharSessao();
            }
        }

        public List<PTL_PedidoDTO> RetornaListaPedidosPorClienteUsuario(int pCodigoCliente, string pUsuario)
        {
            try
            {
                var lSession = this.ObterSessao;

                // Works like RetornaListaPedidosPorApartamentoUsuario without the apartment
                // filter, so it covers every apartment of the user within the client.
                var lDados =
                    lSession
                        .QueryOver<PTL_PedidoDTO>()
                        .Where(w => w.Usuario == pUsuario)
                        .And(w => w.CodigoCliente == pCodigoCliente)
                        .List().ToList();
                return lDados;
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
            finally
            {
                FecharSessao();
            }
        }

        public PTL_PedidoDTO RetornaPedidoPorCodigoPedidoClienteNumeroApartamento(int pCodigoCliente, int pCodigoPedido, string pNumeroApartamento)
        {
            try
            {
                var lSession = this.ObterSessao;

                // Codigo is combined with client and apartment, so a code that belongs to another
                // client or apartment gives null.
                var lDados =
                    lSession
                        .QueryOver<PTL_PedidoDTO>()
                        .Where(w => w.Codigo == pCodigoPedido)
                        .And(w => w.CodigoCliente == pCodigoCliente)
                        .And(w => w.NumeroApartamento == pNumeroApartamento)
                        .List().FirstOrDefault();
                return lDados;
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
            finally
            {
                FecharSessao();
            }
        }


        public PTL_PedidoDTO RetornaPedidoPorCodigoPedidoClienteUsuario(int pCodigoCliente, int pCodigoPedido, string pUsuario)
        {
            try
            {
                var lSession = this.ObterSessao;

                // Performs the same lookup as the apartment variant, with the user name as the
                // second key instead.
                var lDados =
                    lSession
                        .QueryOver<PTL_PedidoDTO>()
                        .Where(w => w.Codigo == pCodigoPedido)
                        .And(w => w.CodigoCliente == pCodigoCliente)
                        .And(w => w.Usuario == pUsuario)
                        .List().FirstOrDefault();
                return lDados;
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
            finally
            {
                FecharSessao();
            }
        }

        public List<PTL_PedidoDTO> RetornaListaPedidoPorCodigoClienteParaAprovacao(int pCodigoCliente)
        {
            try
            {
                var lSession = this.ObterSessao;

                // Mixes lambda filters with Restrictions.Eq on the mapped property name
                // AprovacaoDoSindicoTMP, and that string must match the mapping exactly. Only rows
                // whose value is N and whose StatusDoPedido equals pending are returned.
                var lDados =
                    lSession
                        .QueryOver<PTL_PedidoDTO>()
                        .Where(w => w.CodigoCliente == pCodigoCliente)
                        .And(Restrictions.Eq("AprovacaoDoSindicoTMP", "N"))
                        .And(w => w.StatusDoPedido == "pending")
                        .List().ToList();

                return lDados;
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
            finally
            {
                FecharSessao();
            }
        }

        public PTL_PedidoDTO RetornarPedidoPorCodigoPagSeguro(long pCodigoReferencia)
        {
            try
            {
                var lSession = this.ObterSessao;

                // Filters on the ID property with the long argument, rather than on Codigo as the
                // other single-order lookups do.
                var lDados =
                    lSession
                        .QueryOver<PTL_PedidoDTO>()
                        .Where(w => w.ID == pCodigoReferencia)
                        .List().FirstOrDefault();
                return lDados;
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
            finally
            {
                FecharSessao();
            }
        }

    }
}

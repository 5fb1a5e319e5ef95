/*
 * Checks a purchase authorization by looking up a PTL_AutorizacaoPedidoCompraDTO row whose client
 * code, apartment number and password all match the arguments, using the NHibernate session
 * inherited from DominioDataAccess.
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
    public class PTL_AutorizacaoPedidoCompraDAO : DominioDataAccess<PTL_AutorizacaoPedidoCompraDTO>
    {
        public PTL_AutorizacaoPedidoCompraDTO ValidarAutorizacaoParaCompraPorCodigoClienteNumeroApartamento(int pCodigoCliente, string NumeroApartamento, string SenhaAutorizacao)
        {
            try
            {
                var lSession = this.ObterSessao;
                // All three conditions are combined with AND and tested for exact equality. List
                // loads every match and FirstOrDefault returns the first one, or null when none
                // matches, so a wrong password gives null rather than an exception.
                var lDados =
                        lSession
                            .QueryOver<PTL_AutorizacaoPedidoCompraDTO>()
                            .Where(w => w.CodigoCliente == pCodigoCliente)
                            .And(a => a.NumeroApartamento == NumeroApartamento)
                            .And(a => a.Senha == SenhaAutorizacao)
                            .List().FirstOrDefault();
                FecharSessao();

                return lDados;
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
        }
    }

}

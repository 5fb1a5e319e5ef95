/*
 * Reads all PRO_NUCSemPararDTO records of one client code, calls FecharSessao after the query, and
 * rethrows any failure to the caller.
 */
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Classes;


using NHibernate;
using NHibernate.Criterion;
using Rennerio.Classes;

namespace Rennerio.DataAccess
{
    public class PRO_NUCSemPararDAO : DominioDataAccess<PRO_NUCSemPararDTO>
    {
        public List<PRO_NUCSemPararDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession sessao = ObterSessao;
                // Returns an empty list, not null, when the client has no records.
                List<PRO_NUCSemPararDTO> lista = sessao.QueryOver<PRO_NUCSemPararDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
                FecharSessao();

                return lista;
            }
            catch (Exception excecao)
            {
                throw excecao;
            }
        }
    }
}

/*
 * Returns device block log entries within a DataCadastro range, newest first, and can limit them
 * to a set of client codes. The query is built step by step on one QueryOver and runs only when
 * List is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Criterion;
using Rennerio.Classes;
using NHibernate;
using NHibernate.Linq;
using NHibernate.Transform;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
  public  class ADM_LogBloqueioDipositivoDAO:DominioDataAccess<ADM_LogBloqueioDipositivoDTO>
    {
        public List<ADM_LogBloqueioDipositivoDTO> retornaLogBloqueioPorData(DateTime inicio, DateTime fim, List<int> clientesCodigos)
        {
            try
            {
                ISession pSessao = ObterSessao;

                var stmt = pSessao.QueryOver<ADM_LogBloqueioDipositivoDTO>();

                // IsBetween becomes SQL BETWEEN, which includes both inicio and fim.
                stmt.Where(w => w.DataCadastro.IsBetween(inicio).And(fim));

                // A null or empty client list adds no filter, so every client in the date range is
                // returned rather than none.
                if (clientesCodigos != null && clientesCodigos.Count > 0)
                    stmt.And(a => a.CodigoCliente.IsIn(clientesCodigos));

                // The results are ordered by DataCadastro descending, so the most recent entry
                // comes first.
                List<ADM_LogBloqueioDipositivoDTO> pRetorno = stmt
                                                                 .OrderBy(o => o.DataCadastro).Desc
                                                                 .List<ADM_LogBloqueioDipositivoDTO>().ToList();
                // Clear detaches the loaded entities from the session before the list is returned.
                pSessao.Clear();
                return pRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

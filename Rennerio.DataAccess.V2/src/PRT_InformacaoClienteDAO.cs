/*
 * Looks up client contact records whose Funcao equals the fixed value SÍNDICO(A), either as full
 * records or as just their email addresses. Both methods build an NHibernate criteria query on the
 * shared Sessao and run it at once, and neither changes data.
 */
using System;
using System.Collections.Generic;

using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.Util;

using System.Linq;

using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using Rennerio.DataAccess;

namespace Rennerio.DataAccess.V2
{
    public class PRT_InformacaoClienteDAO : DataObject<PRT_InformacaoClienteDTO>
    {
        public List<PRT_InformacaoClienteDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                ICriteria _criteria = Sessao.CreateCriteria(typeof(PRT_InformacaoClienteDTO));

                // A code of zero or less skips the client filter, so every SÍNDICO(A) row of every
                // client is returned.
                if (pCodigoCliente > 0)
                {
                    _criteria.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }

                _criteria.Add(Restrictions.Eq("Funcao", "SÍNDICO(A)"));

                return _criteria.List<PRT_InformacaoClienteDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<string> RetornaEmail(int pCodigoCliente)
        {
            try
            {
                ICriteria criteria = Sessao.CreateCriteria(typeof(PRT_InformacaoClienteDTO));
                criteria.Add(Restrictions.Eq("Funcao", "SÍNDICO(A)"));
                // This method has no positive-code check, so a code of 0 filters on CodigoCliente
                // = 0 rather than returning every client.
                criteria.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));

                IList<PRT_InformacaoClienteDTO> _ret = criteria.List<PRT_InformacaoClienteDTO>();

                if (_ret == null)
                    return new List<string>();

                // Rows with a null or empty Email are dropped, but duplicates are kept, so two
                // records sharing an address return it twice.
                return _ret
                        .Where(cliente => !string.IsNullOrEmpty(cliente.Email))
                        .Select(cliente => cliente.Email)
                        .ToList();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

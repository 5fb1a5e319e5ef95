/*
 * Reads event records from the NHibernate session and returns those whose ContactID is exactly
 * L110 or T110 as a list; database errors propagate to the caller.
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
    public class PRT_EventoDAO : DataObject<PRT_EventoDTO>
    {
        public List<PRT_EventoDTO> RetornarListaLigacaoT110L110()
        {
            try
            {
                // QueryOver turns the OR into one SQL condition, so both codes come back from a
                // single query, with no ordering applied.
                return Sessao.QueryOver<PRT_EventoDTO>().
                                        Where(w => w.ContactID == "L110" || w.ContactID == "T110")
                                        .List<PRT_EventoDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

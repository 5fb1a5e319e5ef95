/*
 * Finds the PRT_FeriadosUniversalDTO record for one client. The query runs on the session from
 * ObterSessao, and FecharSessao is called after the result is read and before it is returned.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_FeriadosUniversalDAO : DominioDataAccess<PRT_FeriadosUniversalDTO>
    {
        public PRT_FeriadosUniversalDTO RetornarPorCliente(Int32 pCodigoCliente)
        {
            try
            {
                var session = this.ObterSessao;
                // Loads every row for the client and keeps the first one. There is no ORDER BY, so
                // the database decides which row comes first when several match. Returns null when
                // none match.
                var ret = session.QueryOver<PRT_FeriadosUniversalDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().FirstOrDefault();
                this.FecharSessao();
                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }

}

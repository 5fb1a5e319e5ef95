/*
 * Finds a single PRT_GrupoLeitorasUniversalDTO record by client and route. The query runs on the
 * session from ObterSessao, and FecharSessao is called after the result is in memory.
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
    public class PRT_GrupoLeitorasUniversalDAO : DominioDataAccess<PRT_GrupoLeitorasUniversalDTO>
    {
        public PRT_GrupoLeitorasUniversalDTO RetornarPorClienteNumeroRota(Int32 pCodigoCliente, Int32 pNumeroRota)
        {
            try
            {
                var session = this.ObterSessao;
                // pNumeroRota is compared with the CodigoRota column. Every match is loaded, then
                // the first is taken, or null when there is none; with no ordering the database
                // decides the first.
                var ret = session.QueryOver<PRT_GrupoLeitorasUniversalDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                                                                             .And(a => a.CodigoRota == pNumeroRota).List().ToList().FirstOrDefault();
                this.FecharSessao();
                return ret;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

    }

}

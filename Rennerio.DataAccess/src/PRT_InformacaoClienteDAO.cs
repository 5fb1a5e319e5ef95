/*
 * Lists PRT_InformacaoClienteDTO records for one client. The session comes from ObterSessao and is
 * closed with FecharSessao once the list has been built.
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
    public class PRT_InformacaoClienteDAO : DominioDataAccess<PRT_InformacaoClienteDTO>
    {
        public List<PRT_InformacaoClienteDTO> RetornaListaPorCliente(Int32 pCodigoCliente)
        {
            try
            {
                var session = this.ObterSessao;
                // The list is materialised before FecharSessao is called. When the client has no
                // rows, an empty list is returned.
                var ret = session.QueryOver<PRT_InformacaoClienteDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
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

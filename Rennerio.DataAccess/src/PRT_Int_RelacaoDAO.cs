/*
 * Counts or lists PRT_Int_RelacaoDTO records for one client. Each method runs one query through
 * ObterSessao, calls FecharSessao and returns the result, rethrowing any exception.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Rennerio.DataAccess.Base;
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_Int_RelacaoDAO : DominioDataAccess<PRT_Int_RelacaoDTO>
    {
        public int QuantidadePorCliente(int pCodigoCliente)
        {
            try
            {
                var session = this.ObterSessao;
                // RowCount issues a COUNT filtered by CodigoCliente, so no entities are loaded.
                var ret = ObterSessao.QueryOver<PRT_Int_RelacaoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).RowCount();
                this.FecharSessao();
                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The list is built before FecharSessao is called; it is empty when the client has no
        /// rows.
        /// </summary>
        public List<PRT_Int_RelacaoDTO> RetornaListaPorCliente(Int32 pCodigoCliente)
        {
            try
            {
                var session = this.ObterSessao;
                var ret = ObterSessao.QueryOver<PRT_Int_RelacaoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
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

/*
 * Counts and lists PRT_Int_ChaveiroDTO records for a client, optionally narrowed to one user. The
 * queries call ObterSessao directly and then call FecharSessao. A COUNT result is 0 and a list
 * result is empty when nothing matches.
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
    public class PRT_Int_ChaveiroDAO : DominioDataAccess<PRT_Int_ChaveiroDTO>
    {
        public int QuantidadePorCliente(int pCodigoCliente)
        {
            try
            {
                var session = this.ObterSessao;
                // RowCount runs a COUNT on the database, filtered only by CodigoCliente, so no
                // rows are loaded.
                var ret = ObterSessao.QueryOver<PRT_Int_ChaveiroDTO>().Where(w => w.CodigoCliente == pCodigoCliente).RowCount();
                this.FecharSessao();
                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns rows where both CodigoCliente and CodigoUsuario equal the arguments, joined by
        /// SQL AND.
        /// </summary>
        public List<PRT_Int_ChaveiroDTO> RetornaListaPorClienteUsuario(Int32 pCodigoCliente, Int32 pCodigoUsuario)
        { 
                try
                {
                    var session = this.ObterSessao;
                    var ret = ObterSessao.QueryOver<PRT_Int_ChaveiroDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.CodigoUsuario == pCodigoUsuario).List().ToList();
                    this.FecharSessao();
                    return ret;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
        }

        /// <summary>
        /// Returns all of the client's rows, whatever their user.
        /// </summary>
        public List<PRT_Int_ChaveiroDTO> RetornaListaPorCliente(Int32 pCodigoCliente)
        {
                try
                {
                    var session = this.ObterSessao;
                    var ret = ObterSessao.QueryOver<PRT_Int_ChaveiroDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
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

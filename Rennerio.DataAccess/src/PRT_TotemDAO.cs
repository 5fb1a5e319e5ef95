/*
 * Lists the PRT_TotemDTO records of one client via NHibernate QueryOver, using the session from
 * ObterSessao and calling FecharSessao once the list is loaded.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_TotemDAO : DominioDataAccess<PRT_TotemDTO>
    {
        #region Métodos

        /// <summary>
        /// pCodigo is the value compared with CodigoCliente. When no row matches, the result is an
        /// empty list.
        /// </summary>
        public List<PRT_TotemDTO> RetornaListaPorCliente(int pCodigo)
        {
            try
            {
                ISession _Sessao = ObterSessao;

                List<PRT_TotemDTO> lista = _Sessao.QueryOver<PRT_TotemDTO>()
                    .Where(w => w.CodigoCliente == pCodigo)
                     .List().ToList();

                FecharSessao();

                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}

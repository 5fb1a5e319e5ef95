/*
 * Returns every common area registered for a client code, querying through the session from the
 * DominioDataAccess base and releasing it before returning.
 */
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Classes;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{

    #region ClasseDAO


    public class APT_AreaComumDAO : DominioDataAccess<APT_AreaComumDTO>
    {
        #region RetornaListaPorCliente
        public List<APT_AreaComumDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession session = ObterSessao;
                // A client with no areas produces an empty list rather than null.
                var listaDTO = session.QueryOver<APT_AreaComumDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
                FecharSessao();

                return listaDTO;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion
    }

    #endregion

}

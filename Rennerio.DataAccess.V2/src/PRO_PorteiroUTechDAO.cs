/*
 * Lists PRO_PorteiroUTechDTO rows through an NHibernate criteria query on the inherited Sessao,
 * with an optional filter by client code.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using NHibernate.Linq;
using NHibernate.Criterion;
using System;
using System.Linq;
using System.Collections.Generic;

namespace Rennerio.DataAccess.V2
{
	#region DAO
	public class PRO_PorteiroUTechDAO : DataObject<PRO_PorteiroUTechDTO>
    {
        #region PRO_PorteiroUTech
        public List<PRO_PorteiroUTechDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var query = Sessao.CreateCriteria(typeof(PRO_PorteiroUTechDTO));


                // A positive code adds an equality test on CodigoCliente, so 5 returns that
                // client's rows; 0 or a negative code returns the whole table.
                if (pCodigoCliente > 0)
                {
                    query.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }


                return query.List<PRO_PorteiroUTechDTO>().ToList();

            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
	#endregion
}

/*
 * Lists PRO_TerminalBiometricoDTO rows through an NHibernate criteria query on the inherited
 * Sessao, optionally filtered to a single client.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Linq;
using System.Collections.Generic;

namespace Rennerio.DataAccess.V2
{
	#region DAO
	public class PRO_TerminalBiometricoDAO : DataObject<PRO_TerminalBiometricoDTO>
    {
        #region PRO_TerminalBiometrico
        public List<PRO_TerminalBiometricoDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var query = Sessao.CreateCriteria(typeof(PRO_TerminalBiometricoDTO));

                // The client restriction is added only for codes above zero: passing 10 returns
                // rows with CodigoCliente 10, while passing 0 or less returns every terminal.
                if(pCodigoCliente > 0)
                {
                    query.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }

                return query.List<PRO_TerminalBiometricoDTO>().ToList();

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

/*
 * Reads smart-locker door records for one client through the session from the DominioDataAccess
 * base class, filtering on CodigoCliente.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate.Criterion;

namespace Rennerio.DataAccess
{
    public class PRT_PortasArmarioInteligenteDAO : DominioDataAccess<PRT_PortasArmarioInteligenteDTO>
    {
        #region Listagens

        /// <summary>
        /// Returns every row whose CodigoCliente equals the argument. An empty list means no match,
        /// while null means the query failed; in that case the message goes only to debug output.
        /// </summary>
        public List<PRT_PortasArmarioInteligenteDTO> RetornaListaPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;
                var lista = sessao.QueryOver<PRT_PortasArmarioInteligenteDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return null;
            }
        }

        #endregion
    }
}

/*
 * Loads the PRT_TrilhaItemDTO items of one trilha of a client, sorted by NumeroOrdem ascending. It
 * uses a session opened from SessaoMaster that the using block disposes.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_TrilhaItemDAO : DominioDataAccess<PRT_TrilhaItemDTO>
    {
        #region Métodos

        /// <summary>
        /// Both the client code and CodigoTrilha must match. For example, items with NumeroOrdem 2,
        /// 0, 1 come back as 0, 1, 2.
        /// </summary>
        public List<PRT_TrilhaItemDTO> RetornaListaPorClienteTrilha(int pCodigoCliente, int pCodigoTrilha)
        {
            try
            {
                using (ISession session = SessaoMaster.OpenSession())
                {
                    var lista = session.QueryOver<PRT_TrilhaItemDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.CodigoTrilha == pCodigoTrilha)
                    .OrderBy(o => o.NumeroOrdem).Asc
                    .List().ToList();

                    return lista;
                }
            }
            catch (Exception ex)
            {
               // The error is only printed to debug output.
               Debug.Print(ex.Message);
            }

            // Reached only after an exception. This null differs from the empty list returned when
            // the trilha has no items.
            return null;
        }


        #endregion
    }
}

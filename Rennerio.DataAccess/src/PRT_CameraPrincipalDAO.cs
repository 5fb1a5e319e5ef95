/*
 * Lists PRT_CameraPrincipalDTO records for one client and one DVR code, using a session opened
 * directly from SessaoMaster rather than the shared one from ObterSessao.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.DataAccess
{
	public class PRT_CameraPrincipalDAO : DominioDataAccess<PRT_CameraPrincipalDTO>
	{
		public List<PRT_CameraPrincipalDTO> RetornaListaPorCodigo(int pCodigoCliente, int pCodigoDVR)
		{
			try
			{
				// The using block disposes this session on every exit, and ToList runs inside it,
				// so the list is complete before the session closes.
				using (NHibernate.ISession sessionLocal = SessaoMaster.OpenSession())
				{
                    // Both conditions are combined in a single Where and sent to the database
                    // together.
                    var query = from a in sessionLocal.QueryOver<PRT_CameraPrincipalDTO>()
				    .Where(w => w.CodigoCliente == pCodigoCliente && w.CodigoDVR == pCodigoDVR).List() select a;

					return query.ToList();
				}
			}
			catch (Exception ex)
			{
				// Errors are printed and then passed on to the caller.
				Debug.Print(ex.Message);
				throw;
			}
		}
    }
}

/*
 * Lists the PRT_BlocoDTO records of one client, opening a session through ObterSessao and closing
 * it with FecharSessao on both the normal and the error path.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.DataAccess
{
	public class PRT_BlocoDAO : DominioDataAccess<PRT_BlocoDTO>
	{
		public List<PRT_BlocoDTO> RetornaListaPorCodigoCliente(int pCodigoCliente)
		{
			try
			{
				NHibernate.ISession s = ObterSessao;

                var query = from a in s.QueryOver<PRT_BlocoDTO>()
				.Where(w => w.CodigoCliente == pCodigoCliente).List() select a;

                List<PRT_BlocoDTO> l_PRT_BlocoDTOList = query.ToList();

				FecharSessao();

				return l_PRT_BlocoDTOList;
			}
			catch (Exception ex)
			{
				// An error is only printed to debug output and the method returns null, so callers
				// must tell null, a failure, from an empty list, a client with no rows.
				Debug.Print(ex.Message);
				FecharSessao();
			}
			return null;
		}
	}
}

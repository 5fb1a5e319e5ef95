/*
 * Fetches one virtual key by client code and key code, closing the session before returning it.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate;
using System;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_ChaveVirtualDAO : DominioDataAccess<PRT_ChaveVirtualDTO>
    {
		public PRT_ChaveVirtualDTO RetornaChaveVirtual(int pCodigoCliente, int pCodigo)
		{
			try
			{
				ISession lSessao = ObterSessao;
				// Take(1) limits the result to one row, so SingleOrDefault gives null on no match.
				var lConsulta = lSessao.QueryOver<PRT_ChaveVirtualDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.Codigo == pCodigo).Take(1).SingleOrDefault();

				FecharSessao();
				return lConsulta;
			}
			catch (Exception lErro)
			{
				throw lErro;
			}
		}
	}
}

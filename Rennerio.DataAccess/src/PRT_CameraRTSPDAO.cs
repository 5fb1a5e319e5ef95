/*
 * Reads camera records for a client from the database through an NHibernate session supplied by
 * the DominioDataAccess base. They can be filtered by client code, by client and type, or by a set
 * of record codes. Each method gets the session from ObterSessao, runs a QueryOver query, and
 * copies the rows into a List. It then calls FecharSessao before returning.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_CameraRTSPDAO : DominioDataAccess<PRT_CameraRTSPDTO>
    {
			public List<PRT_CameraRTSPDTO> RetornaListaCamerasPorCliente(int pCodigoCliente)
			{
			try
			{
				ISession lSessao = ObterSessao;
				// List() runs the query immediately, so the rows are already loaded before
				// FecharSessao closes the session.
				var lConsulta = lSessao.QueryOver<PRT_CameraRTSPDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();

				FecharSessao();
				return lConsulta;
			}
			catch (Exception lErro)
			{
				throw lErro;
			}
		}

		public List<PRT_CameraRTSPDTO> RetornaListaCamerasPorClienteTipo(int pCodigoCliente, string pTipo)
		{
			try
			{
				ISession lSessao = ObterSessao;
				// Both conditions must hold, so only cameras of this client whose Tipo equals
				// pTipo are returned.
				var lConsulta = lSessao.QueryOver<PRT_CameraRTSPDTO>().Where(w => w.CodigoCliente == pCodigoCliente && w.Tipo == pTipo).List().ToList();

				FecharSessao();
				return lConsulta;
			}
			catch (Exception lErro)
			{
				throw lErro;
			}
		}

		public List<PRT_CameraRTSPDTO> RetornaListaCamerasPorListaCodigo(int[] pCodigo)
		{
			try
			{
				ISession lSessao = ObterSessao;
				// IsIn becomes an SQL IN clause over every value in pCodigo.
				var lConsulta = lSessao.QueryOver<PRT_CameraRTSPDTO>().Where(w => w.Codigo.IsIn(pCodigo)).List().ToList();

				FecharSessao();
				return lConsulta;
			}
			catch (Exception lErro)
			{
				throw lErro;
			}
		}

		public List<PRT_CameraRTSPDTO> RetornaListaCamerasTipo(int pCodigoCliente)
		{
			try
			{
				ISession lSessao = ObterSessao;
				var lConsulta = lSessao.QueryOver<PRT_CameraRTSPDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();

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

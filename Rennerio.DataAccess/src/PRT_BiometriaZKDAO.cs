/*
 * Reads PRT_BiometriaZKDTO records of a client, either all of them or the one with a given ID. The
 * session comes from ObterSessao and is closed with FecharSessao only after the results have been
 * copied into a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate.Criterion;

namespace Rennerio.DataAccess
{
	 public class PRT_BiometriaZKDAO : DominioDataAccess<PRT_BiometriaZKDTO>
	 {

		 public List<PRT_BiometriaZKDTO> RetornaListaPorCliente(int pCodigoCliente)
		 {
			 NHibernate.ISession s = ObterSessao;
			 try
			 {
                var query = from a in s.QueryOver<PRT_BiometriaZKDTO>()
				.Where(w => w.CodigoCliente == pCodigoCliente).List() select a;

                List<PRT_BiometriaZKDTO> m_PRT_BiometriaDTOList = query.ToList();

				 FecharSessao();

				 return m_PRT_BiometriaDTOList;
			 }
			 catch (Exception ex)
			 {
				 throw ex;
			 }
		 }

		 public PRT_BiometriaZKDTO RetornaListaPorClienteID(int pCodigoCliente, int pID)
		 {
			 NHibernate.ISession s = ObterSessao;
			 try
			 {
                 // Client code and ID are both sent in the query; the first match, or null when
                 // none exists, is returned.
                 var query = from a in s.QueryOver<PRT_BiometriaZKDTO>()
				 .Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.ID == pID).List() select a;

                 List<PRT_BiometriaZKDTO> m_PRT_BiometriaDTOList = query.ToList();

				 FecharSessao();

                 return m_PRT_BiometriaDTOList.FirstOrDefault();
			 }
			 catch (Exception ex)
			 {
				 throw ex;
			 }
		 }
	  }
}

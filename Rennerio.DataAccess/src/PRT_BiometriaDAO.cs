/*
 * Queries PRT_BiometriaDTO records of one client by identification text, position number or
 * apartment, and reports the highest position in use for a client or an apartment. Each method
 * gets a session from ObterSessao, runs the query with List(), and picks the first row or the
 * whole list in memory. It then calls FecharSessao before returning, so results are fully loaded
 * while the session is still open. Nothing is kept in the instance between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate.Criterion;

namespace Rennerio.DataAccess
{
	 public class PRT_BiometriaDAO : DominioDataAccess<PRT_BiometriaDTO>
	 {
		 public PRT_BiometriaDTO RetornaBiometriaPorClienteIdentificacao(int pCodigoCliente, string pIdentificacao)
		 {
			NHibernate.ISession s = ObterSessao;
			try
			{
                // Matches rows whose Identificacao or IdentificacaoHex contains pIdentificacao
                // anywhere, using SQL LIKE with % on both sides, so % or _ inside pIdentificacao
                // act as wildcards. When several rows match, the first one the database returns is
                // used.
                var query = from a in s.QueryOver<PRT_BiometriaDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(Restrictions.Or(Restrictions.Like("Identificacao", "%" + pIdentificacao + "%"), Restrictions.Like("IdentificacaoHex", "%" + pIdentificacao + "%"))).List() select a;

                PRT_BiometriaDTO m_PRT_BiometriaDTO = query.FirstOrDefault();                
                
                FecharSessao();

                return m_PRT_BiometriaDTO;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		 }

		 public PRT_BiometriaDTO RetornaBiometriaPorClienteNumeroPosicao(int pCodigoCliente, int pNumeroDePosicao)
		 {
			 NHibernate.ISession s = ObterSessao;
			 try
			 {
                 // The result is null when the client has no row at this position.
                 var query = from a in s.QueryOver<PRT_BiometriaDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
					.And(a => a.NumeroPosicao == pNumeroDePosicao).List() select a;

                 PRT_BiometriaDTO m_PRT_BiometriaDTO = query.FirstOrDefault();

				 FecharSessao();

				 return m_PRT_BiometriaDTO;
			 }
			 catch (Exception ex)
			 {
				 throw ex;
			 }
		 }

		 public List<PRT_BiometriaDTO> RetornaListaPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
		 {
			 NHibernate.ISession s = ObterSessao;
			 try
			 {
                 // The apartment number must match exactly; the list is empty when no row does.
                 var query = from a in s.QueryOver<PRT_BiometriaDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
					 .And(a => a.NumeroApartamento == pNumeroApartamento).List()
						   select a;

                 List<PRT_BiometriaDTO> m_PRT_BiometriaDTOList = query.ToList();

				 FecharSessao();

				 return m_PRT_BiometriaDTOList;
			 }
			 catch (Exception ex)
			 {
				 throw ex;
			 }
		 }

		 public List<PRT_BiometriaDTO> RetornaListaPorCliente(int pCodigoCliente)
		 {
			 NHibernate.ISession s = ObterSessao;
			 try
			 {
                var query = from a in s.QueryOver<PRT_BiometriaDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List() select a;

                List<PRT_BiometriaDTO> m_PRT_BiometriaDTOList = query.ToList();

				 FecharSessao();

				 return m_PRT_BiometriaDTOList;
			 }
			 catch (Exception ex)
			 {
				 throw ex;
			 }
		 }

		 public PRT_BiometriaDTO RetornaBiometriaPorClienteID(int pCodigoCliente, int pIDBiometria)
		 {
			 NHibernate.ISession s = ObterSessao;
			 try
			 {                 
                 // pIDBiometria is compared with NumeroPosicao, so this returns the same row as
                 // RetornaBiometriaPorClienteNumeroPosicao for the same arguments.
                 var query = from a in s.QueryOver<PRT_BiometriaDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
					 .And(a => a.NumeroPosicao == pIDBiometria).List() select a;

                 List<PRT_BiometriaDTO> m_PRT_BiometriaDTOList = query.ToList();

				 FecharSessao();

				 return m_PRT_BiometriaDTOList.FirstOrDefault();
			 }
			 catch (Exception ex)
			 {
				 throw ex;
			 }
		 }

		 public int QuantidadeBiometriasCadastradasPorCliente(int pCodigoCliente)
		 {
			NHibernate.ISession s = ObterSessao;
			try
			{
                // Ordering by NumeroPosicao in descending order puts the highest position first,
                // although List() still loads every row of the client.
                var query = from a in s.QueryOver<PRT_BiometriaDTO>().Where(w => w.CodigoCliente == pCodigoCliente).OrderBy(o => o.NumeroPosicao).Desc.List() select a;
                PRT_BiometriaDTO m_PRT_BiometriaDTO = query.FirstOrDefault();

                // The result is the highest position, not a row count: positions 1, 2 and 5 give
                // 5. With no rows, NumeroPosicao of a newly constructed DTO is returned.
                if (m_PRT_BiometriaDTO == null)
                    m_PRT_BiometriaDTO = new PRT_BiometriaDTO();

				FecharSessao();

                return m_PRT_BiometriaDTO.NumeroPosicao;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		 }

		 public int QuantidadeBiometriasCadastradasPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
		 {
			 NHibernate.ISession s = ObterSessao;
			 try
			 {
                 // Works like the client-wide version but is limited to one apartment and ordered
                 // by NumeroPosicaoApartamento, returning the highest per-apartment position.
                 var query = from a in s.QueryOver<PRT_BiometriaDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
						.And(a => a.NumeroApartamento == pNumeroApartamento).OrderBy(o => o.NumeroPosicaoApartamento).Desc.List() select a;
                 PRT_BiometriaDTO m_PRT_BiometriaDTO = query.FirstOrDefault();

                 if (m_PRT_BiometriaDTO == null)
                     m_PRT_BiometriaDTO = new PRT_BiometriaDTO();

				 FecharSessao();

                 return m_PRT_BiometriaDTO.NumeroPosicaoApartamento;
			 }
			 catch (Exception ex)
			 {
				 throw ex;
			 }
		 }
	  }
}

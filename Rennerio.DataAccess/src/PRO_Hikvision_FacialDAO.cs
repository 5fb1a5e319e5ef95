/*
 * Reads and updates Hikvision facial device records. Lookups by one client or by a set of clients
 * go through QueryOver, and the last-received timestamp of a single record is changed with a
 * direct HQL update. Each method calls FecharSessao after its query and rethrows failures.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRO_Hikvision_FacialDAO : DominioDataAccess<PRO_Hikvision_FacialDTO>
    {
        public List<PRO_Hikvision_FacialDTO> RetornaListaHikvisionPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;

                List<PRO_Hikvision_FacialDTO> listaRetorno = sessao.QueryOver<PRO_Hikvision_FacialDTO>()
                .Where(w => w.CodigoCliente == pCodigoCliente)
                .List().ToList();

                FecharSessao();

                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets UltimoRecebimento on the row whose Codigo equals pCodigo. It does this with a bulk
        /// HQL update that does not load the entity, so an instance already held in a session keeps
        /// its old value.
        /// </summary>
        public void AtualizarDataHoraUltimoRecebimento(int pCodigo, DateTime pUltimoRecebimento)
        {
            try
            {
                var sessao = ObterSessao;
                // Both values are bound as named parameters. The affected-row count from
                // ExecuteUpdate is discarded, so a Codigo that matches nothing completes without
                // any signal.
                sessao.CreateQuery("update PRO_Hikvision_FacialDTO set UltimoRecebimento = :pUltimoRecebimento where Codigo = :pCodigo").SetParameter("pCodigo", pCodigo).SetParameter("pUltimoRecebimento", pUltimoRecebimento).ExecuteUpdate();
                FecharSessao();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the facial records of every client whose code appears in pListaCodigos.
        /// </summary>
        public List<PRO_Hikvision_FacialDTO> RetornaListaHikvisionPorListaCliente(int[] pListaCodigos)
        {
            try
            {
                var sessao = ObterSessao;
                
                // Restrictions.In becomes an SQL IN list on CodigoCliente, so a code repeated in
                // the array does not repeat rows.
                List<PRO_Hikvision_FacialDTO> listaRetorno = sessao.QueryOver<PRO_Hikvision_FacialDTO>()
                .Where(Restrictions.In("CodigoCliente", pListaCodigos)).List().ToList();

                FecharSessao();

                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

/*
 * Reads and updates UHF antenna records. It lists antennas by brand, optionally within one client,
 * fetches one antenna by client and lane number, and writes a new DeviceIDControlID to one record
 * by its code. The reads run QueryOver into a list, the update runs an HQL bulk statement, and
 * each one calls FecharSessao afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Rennerio.Classes;
using NHibernate;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    public class PRO_AntenaUHFDAO : DominioDataAccess<PRO_AntenaUHFDTO>
    {
        public List<PRO_AntenaUHFDTO> RetornaListaPorClienteMarca(int pCodigoCliente, string pMarca)
        {
            try
            {
                ISession sessao = this.ObterSessao;
                // Both conditions sit in one lambda joined with &&, which QueryOver turns into a
                // SQL AND.
                List<PRO_AntenaUHFDTO> listaRetorno = sessao.QueryOver<PRO_AntenaUHFDTO>()
                                                       .Where(w => w.CodigoCliente == pCodigoCliente &&
                                                                   w.Marca == pMarca)
                                                       .List().ToList();
                this.FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the antennas of that brand across every client.
        /// </summary>
        public List<PRO_AntenaUHFDTO> RetornaListaPorMarca(string pMarca)
        {
            try
            {
                ISession sessao = this.ObterSessao;
                List<PRO_AntenaUHFDTO> listaRetorno = sessao.QueryOver<PRO_AntenaUHFDTO>()
                                                       .Where(w => w.Marca == pMarca)
                                                       .List().ToList();
                this.FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public PRO_AntenaUHFDTO RetornaPorClienteNumeroPista(int pCodigoCliente, int pPista)
        {
            try
            {
                // Starts as a new, empty DTO, so a missing antenna yields this default object
                // rather than null. Callers must check its fields, not test for null, to detect
                // that nothing matched.
                PRO_AntenaUHFDTO retorno = new PRO_AntenaUHFDTO();

                ISession sessao = this.ObterSessao;
                List<PRO_AntenaUHFDTO> lista = sessao.QueryOver<PRO_AntenaUHFDTO>()
                                                .Where(w => w.CodigoCliente == pCodigoCliente && w.NumPista == pPista)
                                                .List().ToList();
                this.FecharSessao();
                // When several antennas share the same lane, the first row in database order is
                // returned.
                if (lista != null && lista.Count > 0)
                    retorno = lista.FirstOrDefault();

                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void AtualizarDeviceIDControlID(int codigo, string pDeviceID)
        {
            try
            {
                ISession sessao = this.ObterSessao;
                // The HQL update names the entity and its property, not the table and column, and
                // goes straight to the database. An instance of the same antenna already loaded in
                // a session keeps its old DeviceIDControlID. The affected-row count is discarded,
                // so an unknown codigo changes nothing and raises no error.
                sessao.CreateQuery("update PRO_AntenaUHFDTO set DeviceIDControlID = :pDeviceID where Codigo = :codigo")
                    .SetParameter("codigo", codigo)
                    .SetParameter("pDeviceID", pDeviceID)
                    .ExecuteUpdate();
                this.FecharSessao();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

/*
 * Reads and deletes zones identified by client code, partition number and zone number. The listing
 * method closes its session in a finally block, so the session is closed whether the query
 * succeeds or fails. The single-zone lookup closes it on each path instead. Deletion first loads
 * every zone of the partition, releases the query session, and then removes each zone through the
 * inherited Excluir method, passing along the user name.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_ZonaDAO : DominioDataAccess<PRT_ZonaDTO>
    {
        public List<PRT_ZonaDTO> RetornaZonasPorClienteParticao(int pCodigoCliente, int pNumeroParticao)
        {
            try
            {
                var sessao = ObterSessao;

                var listaRetorno = sessao.QueryOver<PRT_ZonaDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.NumeroParticao == pNumeroParticao)
                    .List().ToList();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                FecharSessao();
            }
        }

        /// <summary>
        /// All three numbers must match, and the first match is returned, or null when none exists.
        /// </summary>
        public PRT_ZonaDTO RetornaZonasPorClienteParticaoCodigo(int pCodigoCliente, int pNumeroParticao, int pNumeroZona)
        {
            try
            {
                var sessao = ObterSessao;

                var listaRetorno = sessao.QueryOver<PRT_ZonaDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.NumeroParticao == pNumeroParticao)
                    .And(a => a.NumeroZona == pNumeroZona)
                    .List().FirstOrDefault();
                FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }
        /// <summary>
        /// Loads the partition's zones and deletes them one by one, so each row goes through
        /// Excluir rather than through a single bulk delete.
        /// </summary>
        public void ExcluirZonasDaParticao(int pCodigoCliente, int pNumeroParticao, string pNomeUsuario)
        {
            try
            {
                var sessao = ObterSessao;

                var listaRetorno = sessao.QueryOver<PRT_ZonaDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.NumeroParticao == pNumeroParticao)
                    .List().ToList();

                // The read session is closed before the loop, so the Excluir calls run after the
                // query's session has been released.
                FecharSessao();
                if (listaRetorno != null && listaRetorno.Count > 0)
                {
                    // Each deletion passes the user name, true and the label "CADASTRO ZONA" to
                    // Excluir. When the partition has no zones, nothing is deleted. If one
                    // deletion throws, the zones after it in the list are not processed.
                    foreach (var item in listaRetorno)
                        Excluir(item, pNomeUsuario, true, "CADASTRO ZONA");
                }


            }
            catch (Exception ex)
            {
                // A failure from the query or from any Excluir call lands here, closes the
                // session, and is rethrown.
                FecharSessao();
                throw ex;
            }
        }

    }
}

/*
 * Reads PRT_TelefonesDTO records of a client with NHibernate QueryOver. One method returns all
 * records of the client, and the other returns one record matched by client and Telefone string.
 * Both take the session from ObterSessao and call FecharSessao after the query is materialized.
 * Any failure is rethrown.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_TelefonesDAO : DominioDataAccess<PRT_TelefonesDTO>
    {
        #region Métodos

        /// <summary>
        /// The result is an empty list when the client has no rows.
        /// </summary>
        public List<PRT_TelefonesDTO> RetornaTelefonesPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession _Sessao = ObterSessao;

                List<PRT_TelefonesDTO> retorno = _Sessao.QueryOver<PRT_TelefonesDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .List().ToList();

                FecharSessao();

                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// pNumero is compared with Telefone by plain equality in the query. All matching rows are
        /// loaded into a list before the first is picked.
        /// </summary>
        public PRT_TelefonesDTO RetornaTelefonesPorClienteNumero(int pCodigoCliente, string pNumero)
        {
            try
            {
                ISession _Sessao = ObterSessao;

                List<PRT_TelefonesDTO> retorno = _Sessao.QueryOver<PRT_TelefonesDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.Telefone == pNumero)
                    .List().ToList();

                FecharSessao();

                // Yields null when the list is empty.
                return retorno.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}

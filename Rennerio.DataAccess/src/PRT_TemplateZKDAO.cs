/*
 * Reads PRT_TemplateZKDTO records of a client from NHibernate with QueryOver. One method returns a
 * single record by client, IDBiometria and Numero, and the other returns the full list of the
 * client. Both take the session from ObterSessao and call FecharSessao once the list is loaded.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_TemplateZKDAO : DominioDataAccess<PRT_TemplateZKDTO>
    {
        #region Métodos

        /// <summary>
        /// Returns a single object, yet it loads every matching row and returns the first, or null
        /// when none match. pID is matched against IDBiometria and pNumero against Numero.
        /// </summary>
        public PRT_TemplateZKDTO RetornaListaPorClienteID(int pCodigoCliente, int pID, int pNumero)
        {
            try
            {
                ISession _Sessao = ObterSessao;

               var lista = _Sessao.QueryOver<PRT_TemplateZKDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.IDBiometria == pID)
                    .And(a => a.Numero == pNumero)
                    .List().ToList();

                FecharSessao();

                return lista.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// No filter besides the client code is applied, so every record of the client is returned,
        /// or an empty list when there are none.
        /// </summary>
        public List<PRT_TemplateZKDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession _Sessao = ObterSessao;

                var lista = _Sessao.QueryOver<PRT_TemplateZKDTO>()
                     .Where(w => w.CodigoCliente == pCodigoCliente)
                     .List().ToList();

                FecharSessao();

                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}

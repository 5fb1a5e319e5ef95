/*
 * Lists actuator-profile records for a client, either narrowed to one Perfil value or all of them.
 * Each query runs on a base-class session that is released through FecharSessao before the list is
 * returned.
 */
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Classes;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{

    #region ClasseDAO


    public class APT_AcionadorPerfilDAO : DominioDataAccess<APT_AcionadorPerfilDTO>
    {

        #region RetornaListaPorCliente
        public List<APT_AcionadorPerfilDTO> RetornaListaPorCliente(int pCodigoCliente, string pTipo)
        {
            try
            {
                ISession session = ObterSessao;
                // Where and And combine into one SQL AND, so a row must match both the client code
                // and the exact Perfil string; no match gives an empty list, not null.
                var listaDTO = session.QueryOver<APT_AcionadorPerfilDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.Perfil == pTipo).List().ToList();
                FecharSessao();

                return listaDTO;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion

        #region RetornaTodosPorCliente
        public List<APT_AcionadorPerfilDTO> RetornaTodosPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession session = ObterSessao;
                // This is the same query without the Perfil filter, so it returns every profile of
                // the client.
                var listaDTO = session.QueryOver<APT_AcionadorPerfilDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
                FecharSessao();

                return listaDTO;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion
    }
    #endregion

}

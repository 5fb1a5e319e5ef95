/*
 * Lists every PRO_AlphaLPRDTO row of one client through a QueryOver query that is run into a List
 * before the inherited FecharSessao is called, and returns an empty list when the client has none.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Rennerio.Classes;
using NHibernate;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    public class PRO_AlphaLPRDAO : DominioDataAccess<PRO_AlphaLPRDTO>
    {
        public List<PRO_AlphaLPRDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession sessao = this.ObterSessao;
                List<PRO_AlphaLPRDTO> listaRetorno = sessao.QueryOver<PRO_AlphaLPRDTO>()
                                                       .Where(w => w.CodigoCliente == pCodigoCliente)
                                                       .List().ToList();
                this.FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

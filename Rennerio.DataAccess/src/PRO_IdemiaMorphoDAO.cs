/*
 * Loads the Idemia Morpho records of one client with a QueryOver filtered on CodigoCliente, and
 * calls FecharSessao once the list is built.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRO_IdemiaMorphoDAO : DominioDataAccess<PRO_IdemiaMorphoDTO>
    {
        public List<PRO_IdemiaMorphoDTO> RetornaListaPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;
                // ToList copies the query result into a new List, which is what the caller
                // receives.
                List<PRO_IdemiaMorphoDTO> listaRetorno = sessao.QueryOver<PRO_IdemiaMorphoDTO>()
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
    }
}

/*
 * Reads the PRO_PlacaBravaDTO rows of one client through the session from the DominioDataAccess
 * base, and closes that session whether the query returns or throws.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRO_PlacaBravaDAO : DominioDataAccess<PRO_PlacaBravaDTO>
    {
        public List<PRO_PlacaBravaDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                var session = ObterSessao;
                // List() runs the query here, before FecharSessao is called below; a client with
                // no rows gives an empty list.
                var lista = session.QueryOver<PRO_PlacaBravaDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
                FecharSessao();
                return lista;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }
    }
}

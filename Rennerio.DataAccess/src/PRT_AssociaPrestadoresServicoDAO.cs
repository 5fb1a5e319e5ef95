/*
 * Lists every PRT_AssociaPrestadoresServicoDTO row of one client through a QueryOver on the
 * session from ObterSessao.
 */
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.DataAccess.Base;
using NHibernate;

namespace Rennerio.DataAccess
{
    public class PRT_AssociaPrestadoresServicoDAO : DominioDataAccess<PRT_AssociaPrestadoresServicoDTO>
    {
        public List<PRT_AssociaPrestadoresServicoDTO> RetornarListaAssociacoesPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession vSessao = ObterSessao;
                // An unknown client code yields an empty list; List() runs the query before
                // FecharSessao is called.
                List<PRT_AssociaPrestadoresServicoDTO> vLista = vSessao.QueryOver<PRT_AssociaPrestadoresServicoDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
                FecharSessao();

                return vLista;
            }
            catch(Exception e) { throw e; }
        }
    }
}

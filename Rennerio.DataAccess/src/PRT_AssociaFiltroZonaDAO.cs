/*
 * Reads a client's zone filter association rows, split by the literal TipoFiltro values "TELEFONE"
 * and "ACIONADOR", either for one zone or for all zones of the client. Each method takes the
 * session from ObterSessao, loads the list and calls FecharSessao before returning it.
 */
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.DataAccess.Base;
using NHibernate;
using NHibernate.Exceptions;

namespace Rennerio.DataAccess
{
    public class PRT_AssociaFiltroZonaDAO : DominioDataAccess<PRT_AssociaFiltroZonaDTO>
    {
        /// <summary>
        /// Rows must match the client, the zone and the exact literal "TELEFONE"; an unknown client
        /// or zone gives an empty list.
        /// </summary>
        public List<PRT_AssociaFiltroZonaDTO> RetornaTelefonesPorClienteZona(int pCodigoCliente, int pCodigoZona)
        {
            try
            {
                ISession vSessao = ObterSessao;
                List<PRT_AssociaFiltroZonaDTO> vLista = vSessao.QueryOver<PRT_AssociaFiltroZonaDTO>().
                    Where(w => w.CodigoCliente == pCodigoCliente).And(a=>a.CodigoZona == pCodigoZona).
                    And(a=> a.TipoFiltro == "TELEFONE").List().ToList();
                FecharSessao();
                return vLista;
            }
            catch(Exception e) { throw e; } 
        }

        /// <summary>
        /// Applies the same filter as RetornaTelefonesPorClienteZona, with "ACIONADOR" in place of
        /// "TELEFONE".
        /// </summary>
        public List<PRT_AssociaFiltroZonaDTO> RetornaAcionadoresPorClienteZona(int pCodigoCliente, int pCodigoZona)
        {
            try
            {
                ISession vSessao = ObterSessao;
                List<PRT_AssociaFiltroZonaDTO> vLista = vSessao.QueryOver<PRT_AssociaFiltroZonaDTO>().
                    Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.CodigoZona == pCodigoZona).
                    And(a => a.TipoFiltro == "ACIONADOR").List().ToList();
                FecharSessao();
                return vLista;
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Drops the zone condition, so "ACIONADOR" rows from every zone of the client come back
        /// together.
        /// </summary>
        public List<PRT_AssociaFiltroZonaDTO> RetornaListaAcionadoresPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession vSessao = ObterSessao;
                List<PRT_AssociaFiltroZonaDTO> vLista = vSessao.QueryOver<PRT_AssociaFiltroZonaDTO>().
                    Where(w => w.CodigoCliente == pCodigoCliente).And(w => w.TipoFiltro == "ACIONADOR").List().ToList();
                FecharSessao();
                return vLista;
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Client-wide counterpart of RetornaTelefonesPorClienteZona, returning "TELEFONE" rows
        /// across all zones.
        /// </summary>
        public List<PRT_AssociaFiltroZonaDTO> RetornaListaTelefonesPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession vSessao = ObterSessao;
                List<PRT_AssociaFiltroZonaDTO> vLista = vSessao.QueryOver<PRT_AssociaFiltroZonaDTO>().
                    Where(w => w.CodigoCliente == pCodigoCliente).
                    And(w => w.TipoFiltro == "TELEFONE").List().ToList();
                FecharSessao();
                return vLista;
            }
            catch (Exception e) { throw e; }
        }
    }
}

/*
 * Queries PRO_PlacaBravasModuloDTO rows through the session from the DominioDataAccess base,
 * either for one client and one CodigoPlaca or for all rows of one client. Neither method catches
 * anything, so query exceptions reach the caller directly.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    /// <summary>
    /// Data access for board modules; like the other methods here, these close the session
    /// after the query.
    /// </summary>
    public class PRO_PlacaBravasModuloDAO : DominioDataAccess<PRO_PlacaBravasModuloDTO>
    {
        public List<PRO_PlacaBravasModuloDTO> RetornaListaPorClientePlaca(int pCodigoCliente, int pCodigoPlaca)
        {
            var session = ObterSessao;
            // Both conditions are joined with AND, so a row must match the client and the
            // CodigoPlaca.
            var lista = session.QueryOver<PRO_PlacaBravasModuloDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.CodigoPlaca == pCodigoPlaca).List().ToList();
            FecharSessao();
            return lista;
        }
        public List<PRO_PlacaBravasModuloDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            var session = ObterSessao;
            var lista = session.QueryOver<PRO_PlacaBravasModuloDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
            FecharSessao();
            return lista;
        }
    }
}

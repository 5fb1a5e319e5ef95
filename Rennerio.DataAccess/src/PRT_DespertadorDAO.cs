/*
 * Each method loads rows through the session from the DominioDataAccess base: it opens it via
 * ObterSessao, filters with QueryOver, loads the results and calls FecharSessao. Two methods
 * filter PRT_DespertadorDTO, one by client and one by a date inside its validity window, and a
 * third reads PRT_AcionadorDTO by client. Any exception is printed to debug output, the session is
 * closed and null is returned, so null signals failure while no match gives an empty list.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_DespertadorDAO : DominioDataAccess<PRT_DespertadorDTO>
    {
        public List<PRT_DespertadorDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;
                // List() runs the query while the session is still open, so the rows are loaded
                // before FecharSessao.
                var despertador = sessao.QueryOver<PRT_DespertadorDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
                FecharSessao();
                return despertador;
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.Print(e.Message);
                FecharSessao();
            }

            return null;
        }

        public List<PRT_DespertadorDTO> RetornaListaPorData(DateTime pDateTime)
        {
            try
            {
                var sessao = ObterSessao;
                // Both bounds are inclusive: a window ending at 18:00 still matches a pDateTime of
                // exactly 18:00.
                var despertador = sessao.QueryOver<PRT_DespertadorDTO>()
                    .Where(w => w.InicioVigencia <= pDateTime && w.FimVigencia >= pDateTime).List().ToList();
                FecharSessao();
                return despertador;
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.Print(e.Message);
                FecharSessao();
            }

            return null;
        }

        public List<PRT_AcionadorDTO> RetornaListaAcionadorPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;
                var despertador = sessao.QueryOver<PRT_AcionadorDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .List().ToList();
                FecharSessao();
                return despertador;
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.Print(e.Message);
                FecharSessao();
            }

            return null;
        }
    }
}

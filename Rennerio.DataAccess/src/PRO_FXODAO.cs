/*
 * Loads the FXO records of one client with a QueryOver filtered on CodigoCliente.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRO_FXODAO : DominioDataAccess<PRO_FXODTO>
    {
        public List<PRO_FXODTO> RetornarListaPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;

                List<PRO_FXODTO> listaRetorno = sessao.QueryOver<PRO_FXODTO>()
                .Where(w => w.CodigoCliente == pCodigoCliente)
                .List().ToList();

                FecharSessao();

                return listaRetorno;
            }
            catch (Exception ex)
            {
                // A failure is written to the debug output and the method returns null instead of
                // throwing, so callers must handle null as well as an empty list.
                Debug.Print(ex.Message);
                return null;
            }
        }
    }
}

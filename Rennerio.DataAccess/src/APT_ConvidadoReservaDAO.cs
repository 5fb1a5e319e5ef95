/*
 * Lists reservation guests for one client and reservation, or only the approved ones. It opens its
 * own session from SessaoMaster in a using block, so the session is disposed on return or on
 * exception.
 */
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System.Diagnostics;

namespace Rennerio.DataAccess
{

    #region ClasseDAO


    public class APT_ConvidadoReservaDAO : DominioDataAccess<APT_ConvidadoReservaDTO>
    {

        #region RetornaListaPorCliente
        public List<APT_ConvidadoReservaDTO> RetornaListaPorCliente(int pCodigoCliente, int pCodigoReserva)
        {
            try
            {
                using (ISession session = SessaoMaster.OpenSession())
                {
                    var listaDTO = session.QueryOver<APT_ConvidadoReservaDTO>().Where(w => w.CodigoCliente == pCodigoCliente && w.CodigoReserva == pCodigoReserva).List().ToList();
                    // The list is fully materialized before Clear evicts the loaded entities, so
                    // the session no longer tracks the returned objects.
                    session.Clear();
                    return listaDTO;
                }
            }
            catch (Exception ex)
            {
                // Debug.Print only runs in DEBUG builds, and a bare throw keeps the original stack
                // trace.
                Debug.Print(ex.Message);
                throw;
            }
        }
        #endregion

        #region Retorna Lista de Convidados Aprovados

        public List<APT_ConvidadoReservaDTO> RetornaListaPorClienteAprovados(int pCodigoCliente, int pCodigoReserva)
        {
            try
            {
                using (ISession session = SessaoMaster.OpenSession())
                {
                    // Adds Aprovado == true to the same two filters, so rows with any other
                    // Aprovado value are left out.
                    var listaDTO = session.QueryOver<APT_ConvidadoReservaDTO>().Where(w => w.CodigoCliente == pCodigoCliente && w.CodigoReserva == pCodigoReserva && w.Aprovado == true).List().ToList();
                    session.Clear();
                    return listaDTO;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                throw;
            }
        }

        #endregion
    }

    #endregion

}

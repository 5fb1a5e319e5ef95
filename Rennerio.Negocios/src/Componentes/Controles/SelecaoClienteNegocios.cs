/*
 * Returns every PRT_ClienteDTO from PRT_ClienteDAO.RetornarTodos, creating a new DAO on each call;
 * any exception is rethrown to the caller.
 */
using System;
using Rennerio.Framework.Utils;
using System.Collections.Generic;
using Rennerio.Classes;
using Rennerio.DataAccess;

namespace Rennerio.Negocios.Componentes.Controles
{
    public class SelecaoClienteNegocios
    {
        public SelecaoClienteNegocios()
        {
        }

        public List<PRT_ClienteDTO> RetornaListaDeCondominios()
        {
            try
            {
                return new PRT_ClienteDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

/*
 * Supplies the employee-lookup screen with the full employee list from RH_FuncionarioDAO. A
 * failure is logged with the product and class name and then rethrown, so the caller still
 * receives the error.
 */
using System;

using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.RecursosHumanos.Consultas;
using System.Collections.Generic;
using Rennerio.Classes;
using System.Windows.Forms;

namespace Rennerio.Negocios.RecursosHumanos.Consultas
{
    public class CFuncionarioNegocios : DominioNegocios<ICFuncionarioView>
	{

        public CFuncionarioNegocios(ICFuncionarioView view) : base(view)
		{
            this.View = view;
		}

        public List<RH_FuncionarioDTO> RetornaListaFuncionario()
        {
            try
            {
                RH_FuncionarioDAO lRH_FuncionarioDAO = new RH_FuncionarioDAO();

                return lRH_FuncionarioDAO.RetornarTodos();

            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                throw ex;
            }
        }

    }
}

/*
 * Backs the job-position screen. It lists every company sector and loads one sector's positions
 * into View.ListaCargo. After a delete or save, it reloads that sector's list using the DTO's
 * CodigoSetorEmpresa. Errors are logged through GravarLogErro with the product and class name,
 * then rethrown.
 */
using System;
using System.Collections.Generic;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.RecursosHumanos.Cadastros;
using System.Windows.Forms;

namespace Rennerio.Negocios.RecursosHumanos.Cadastros
{
    public class CargoNegocios : DominioNegocios<ICargoView>
	{

        public CargoNegocios(ICargoView view) : base(view)
		{
            this.View = view;
		}

        #region Cargo

        /// <summary>
        /// Returns the sector list to the caller instead of setting it on the view.
        /// </summary>
        public List<RH_SetorEmpresaDTO> RetornarTodosSetores()
        {
            try
            {
                RH_SetorEmpresaDAO lRH_SetorEmpresaDAO = new RH_SetorEmpresaDAO();

                return lRH_SetorEmpresaDAO.RetornarTodos();

            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites View.ListaCargo with the positions the DAO returns for the given sector code.
        /// </summary>
        public void RetornaListaCargoPorCodigoSetor(int pCodigoSetor)
        {
            try
            {
                View.ListaCargo = new RH_CargoDAO().RetornaListaCargoPorCodigoSetor(pCodigoSetor);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Reloads the DTO's sector list and returns true; failures are rethrown, so false is never
        /// returned.
        /// </summary>
        public bool ExcluirCargo(RH_CargoDTO pRH_CargoDTO)
        {
            bool lretorno = false;
            try
            {
                RetornaListaCargoPorCodigoSetor(pRH_CargoDTO.CodigoSetorEmpresa);
                lretorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                throw ex;
            }

            return lretorno;
        }

        public bool GravarCargo(RH_CargoDTO pRH_CargoDTO)
        {
            bool lretorno = false;
            try
            {
                // Clears the position held by the view before reloading the sector's list; the
                // result is true or an exception.
                View.Cargo = null;
                RetornaListaCargoPorCodigoSetor(pRH_CargoDTO.CodigoSetorEmpresa);
                lretorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                throw ex;
            }

            return lretorno;
        }
        #endregion Cargo
    }

}

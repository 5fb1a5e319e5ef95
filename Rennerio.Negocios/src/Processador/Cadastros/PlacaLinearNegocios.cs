/*
 * Backs the linear board screen. It returns the client list and the Contact IDs receivable through
 * a board to the caller, loads a client's boards into the view, and saves or deletes a board.
 * Board operations share one PRO_PlacaDAO field, while the client and Contact ID lookups create
 * their own DAO per call. Save and delete reload the board list for the client and clear the
 * view's Placa selection. On failure they log the exception and rethrow it, so they return only
 * when they succeed.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Cadastros;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Cadastros
{
    public class PlacaLinearNegocios : DominioNegocios<IPlacaLinearView>
	{
		/// <summary>
		/// Shared by the board list, save and delete methods.
		/// </summary>
		PRO_PlacaDAO placaDAO = new PRO_PlacaDAO();
		public PlacaLinearNegocios(IPlacaLinearView view) : base(view) 
		{
			this.View = view;
		}

        public List<PRT_ClienteDTO> RetornaListaCliente(bool pSomenteHabilitados = false)
		{
			try
			{
                var dao = new PRT_ClienteDAO();
                // True selects the DAO query for clients enabled for monitoring; the default,
                // false, returns every client.
                if (pSomenteHabilitados)
                    return dao.RetornarClientesHabilitadoMonitoramento();

				return dao.RetornarTodos();
			}
			catch (Exception ex)
			{
				GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaCliente");
				GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
				throw ex;
			}
		}

        public List<ADM_ContactIDDTO> RetornaListaContactIDs()
        {
            try
            {
                var dao = new ADM_ContactIDDAO();

                return dao.RetornarTodos().Where(w => w.RecebeViaPlaca == true).ToList();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaContactIDs");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }
        }
        
        public void RetornaPlacasPorCliente(int pCodigoCliente)
		{
			// No try/catch here: a DAO exception goes to the caller, or into the save or delete
			// handler when called from there.
			this.View.ListaPlacas = placaDAO.RetornaListaPorCliente(pCodigoCliente);
		}
	
		public Boolean SalvarPlaca(PRO_PlacaDTO pPlaca)
		{
			Boolean retorno = false;
			try
			{
                String valorLog = "";
                // For an existing board (Codigo 1 or more) the stored copy becomes the audit old
                // value; a new board logs an empty one.
                if (pPlaca != null && pPlaca.Codigo > 0)
                {
                    PRO_PlacaDTO dtoAntigo = placaDAO.RetornarPorCodigo(pPlaca.Codigo);
                    if (dtoAntigo != null && dtoAntigo.Codigo > 0)
                        valorLog = RetornaLogObjeto(dtoAntigo);
                }

                placaDAO.GravarOuAtualizar(pPlaca, UsuarioConectado.NomeUsuario, 
					true, "CADASTRAR - LINEAR PLACA", valorLog);
				// Reloads with the saved board's client code before clearing the view's selection.
				RetornaPlacasPorCliente(pPlaca.CodigoCliente);
                this.View.Placa = null;

                retorno = true;
			}
			catch (Exception ex)
			{
				GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarPlaca");
				GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
				throw ex;
			}
			return retorno;
		}
	
		public Boolean ExcluirPlaca(int pCodigoCliente, int pCodigoPlaca)
		{
			Boolean retorno = false;
			try
			{
                // The board is fetched by its code so Excluir receives the stored record rather
                // than a copy from the view.
                PRO_PlacaDTO dto = placaDAO.RetornarPorCodigo(pCodigoPlaca);

                placaDAO.Excluir(dto, UsuarioConectado.NomeUsuario, true, "CADASTRAR - LINEAR PLACA");
                RetornaPlacasPorCliente(pCodigoCliente);
                this.View.Placa = null;

                retorno = true;
			}
			catch (Exception ex)
			{
				GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirPlaca");
				GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
				throw ex;
			}
			return retorno;
		}
	}
}

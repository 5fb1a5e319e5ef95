/*
 * Handles a client's guard-module records and the Contact ID codes that can be received through a
 * board. Each method creates its own DAO, so no data-access state is shared between calls. The
 * view is the only shared state: it receives the module list and has its ModuloGuarita selection
 * cleared after a write. Every method logs any exception and rethrows it, so callers must handle
 * failures themselves.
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
    public class ModuloGuaritaNegocios : DominioNegocios<IModuloGuaritaView>
	{
		public ModuloGuaritaNegocios(IModuloGuaritaView view) : base(view) { }

		public void RetornaListaGuaritaPorCliente(int pCodigoCliente) 
		{
			try
			{
                var dao = new PRO_ModuloGuaritaDAO();
				this.View.ListaModuloGuarita = dao.RetornaListaPorCodigoCliente(pCodigoCliente);
			}
			catch (Exception ex)
			{
				// The exception is written to the log twice, once tagged with the method name and
				// once with an empty tag, before being rethrown.
				GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaGuaritaPorCliente");
				GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
				throw ex;
			}
		}

		public Boolean SalvarModulo (PRO_ModuloGuaritaDTO pModulo)
		{
			// Any exception is rethrown, so the method returns only when it succeeds and the value
			// returned is always true.
			Boolean retorno = false;
			try
			{
                String valorLog = "";
                var dao = new PRO_ModuloGuaritaDAO();

                // Existing modules (Codigo 1 or more) have their stored copy serialized as the old
                // value for the audit log.
                if (pModulo != null && pModulo.Codigo > 0)
                {
                    PRO_ModuloGuaritaDTO dtoAntigo = dao.RetornarPorCodigo(pModulo.Codigo);
                    if (dtoAntigo != null && dtoAntigo.Codigo > 0)
                        valorLog = RetornaLogObjeto(dtoAntigo);
                }

                dao.GravarOuAtualizar(pModulo, UsuarioConectado.NomeUsuario, true, "CADASTRAR - LINEAR MODULO", valorLog);
				// The reload uses the client code from the saved module, not from the view.
				RetornaListaGuaritaPorCliente(pModulo.CodigoCliente);
                this.View.ModuloGuarita = null;

                retorno = true;
			}
			catch (Exception ex)
			{
				GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarModulo");
				GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
				throw ex;
			}
			return retorno;
		}
	
		public Boolean ExcluirModulo(int pCodigoCliente, int pCodigoPlaca)
		{
			Boolean retorno = false;
			try
			{
                var dao = new PRO_ModuloGuaritaDAO();
                // The module is read again by its code so the DAO receives the stored record. The
                // reload takes its client code from the separate pCodigoCliente argument.
                PRO_ModuloGuaritaDTO dto = dao.RetornarPorCodigo(pCodigoPlaca);

                dao.Excluir(dto, UsuarioConectado.NomeUsuario, true, "CADASTRAR - LINEAR MODULO");
                RetornaListaGuaritaPorCliente(pCodigoCliente);
                this.View.ModuloGuarita = null;

                retorno = true;
			}
			catch (Exception ex)
			{
				GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirModulo");
				GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
				throw ex;
			}
			return retorno;
		}

        public List<ADM_ContactIDDTO> RetornaListaContactIDs()
        {
            try
            {
                var dao = new ADM_ContactIDDAO();

                // All Contact IDs are loaded and then filtered in memory to those with
                // RecebeViaPlaca equal to true.
                return dao.RetornarTodos().Where(w => w.RecebeViaPlaca == true).ToList();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaContactIDs");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }
        }
    }
}

/*
 * Handles a client's UTech equipment records: it loads them into the view, saves the record held
 * in the view's Porteiro property, and deletes a record passed in by the caller. Each method
 * creates its own DAO. After a write the list is reloaded for the affected client and the
 * selection is cleared. Exceptions are logged and rethrown, so the Boolean results are true
 * whenever the methods return.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Cadastros;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Cadastros
{
    public class PorteiroUTechNegocios : DominioNegocios<IPorteiroUTechView>
	{
		public PorteiroUTechNegocios(IPorteiroUTechView view) : base(view) { }

		public void RetornaPorteirosPorCliente(int pCodigoCliente)
		{
            var dao = new PRO_PorteiroUTechDAO();

            this.View.ListaPorteiros = dao.RetornaListaPorCliente(pCodigoCliente);
		}

		public Boolean SalvarOuAtualizarPorteiro ()
		{
			Boolean retorno = false;
			try
			{
                String valorAntigo = "";
                var dao = new PRO_PorteiroUTechDAO();

                // Existing records (Codigo 1 or more) have their stored copy serialized for the
                // audit log before the write.
                if (this.View.Porteiro?.Codigo > 0)
                {
                    PRO_PorteiroUTechDTO porteiroAntigo = dao.RetornarPorCodigo(this.View.Porteiro.Codigo);
                    if (porteiroAntigo != null && porteiroAntigo.Codigo > 0)
                        valorAntigo = RetornaLogObjeto(porteiroAntigo);
                }

                PRO_PorteiroUTechDTO retornoDTO = dao.GravarOuAtualizar(this.View.Porteiro, UsuarioConectado.NomeUsuario,
						true, "CADASTRAR - EQUIP. UTECH", valorAntigo);
                // The client code comes from the DTO that the DAO returns, not from the view's
                // Porteiro.
                RetornaPorteirosPorCliente(retornoDTO.CodigoCliente);
                this.View.Porteiro = null;

                retorno = true;
			}
			catch (Exception ex)
			{
				GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarOuAtualizarPorteiro");
				GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
				throw ex;
			}
			return retorno;
		}
		
		public Boolean ExcluirPorteiro(PRO_PorteiroUTechDTO pPorteiro)
		{
			Boolean retorno = false;
			try
			{
                var dao = new PRO_PorteiroUTechDAO();

                dao.Excluir(pPorteiro, UsuarioConectado.NomeUsuario, true, "CADASTRAR - EQUIP. UTECH");
                // Clearing the selection before the reload works here because the reload reads the
                // client code from the pPorteiro argument.
                this.View.Porteiro = null;
                RetornaPorteirosPorCliente(pPorteiro.CodigoCliente);

                retorno = true;
			}
			catch (Exception ex)
			{
				GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirPorteiro");
				GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
				throw ex;
			}
			return retorno;
		}
	}
}

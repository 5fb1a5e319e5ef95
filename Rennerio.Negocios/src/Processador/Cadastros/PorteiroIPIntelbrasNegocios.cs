/*
 * Manages a client's Intelbras IP doorman records through its view, with the Porteiro property
 * holding the record to save or delete. Writes go through one shared DAO. The list is then
 * reloaded for the record's own client and the selection is cleared. Exceptions from writes are
 * logged and the method returns false; the list loader itself does not catch.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Cadastros;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Cadastros
{
    public class PorteiroIPIntelbrasNegocios : DominioNegocios<IPorteiroIPIntelbrasView>
    {
        PRO_Int_PorteiroDAO porteiroDAO = new PRO_Int_PorteiroDAO();
        public PorteiroIPIntelbrasNegocios(IPorteiroIPIntelbrasView view) : base(view) { }

        public void RetornaListaPorteiros(int pCodigoCliente)
        {
            this.View.ListaPorteiro = porteiroDAO.RetornaListaPorCodigoCliente(pCodigoCliente);
        }

        public Boolean SalvarOuAtualizarPorteiro()
        {
            try
            {
                string valorAntigo = "";
                // A null Porteiro, or a Codigo of 0 or less, makes this false and skips the
                // old-value lookup.
                if (this.View.Porteiro?.Codigo > 0)
                {
                    PRO_Int_PorteiroDTO porteiro = porteiroDAO.RetornarPorCodigo(this.View.Porteiro.Codigo);
                    if (porteiro != null && porteiro.Codigo > 0)
                        valorAntigo = RetornaLogObjeto(porteiro);
                }

                porteiroDAO.GravarOuAtualizar(this.View.Porteiro, UsuarioConectado.NomeUsuario, true, "CADASTRAR - PORTEIRO", valorAntigo);
                // Must run before Porteiro is cleared, since the client code is taken from it. If
                // this reload throws, the method returns false even though GravarOuAtualizar has
                // already completed.
                RetornaListaPorteiros(this.View.Porteiro.CodigoCliente);
                this.View.Porteiro = null;

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarOuAtualizarPorteiro");
                Debug.Print(ex.Message);
            }
            return false;
        }

        public Boolean ExcluirPorteiro()
        {
            try
            {
                // Deletes with no old-value snapshot, then reloads using Porteiro's client code
                // before clearing it.
                porteiroDAO.Excluir(this.View.Porteiro, UsuarioConectado.NomeUsuario, true, "CADASTRAR - PORTEIRO");
                RetornaListaPorteiros(this.View.Porteiro.CodigoCliente);
                this.View.Porteiro = null;

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirPorteiro");
                Debug.Print(ex.Message);
            }
            return false;
        }
    }
}

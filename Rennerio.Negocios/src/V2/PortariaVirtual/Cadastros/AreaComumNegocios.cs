/*
 * Lists, saves and deletes common-area records for the client in View.CodigoCliente, reading the
 * selected record from the view and writing the refreshed list back to it. Save and delete both
 * reload the list and clear the selection when they succeed. On any exception they log the error
 * and return false instead of throwing. Defining DEBUG here keeps the Debug.Print calls compiled
 * in every build.
 */
#define DEBUG
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class AreaComumNegocios : DominioNegocios<View.V2.PortariaVirtual.Cadastros.IAreaComumView>
    {
        private APT_AreaComumDAO areaComumDAO = new APT_AreaComumDAO();

        public AreaComumNegocios(View.V2.PortariaVirtual.Cadastros.IAreaComumView view) : base(view) { }

        /// <summary>
        /// Replaces View.ListaAreaComum with a fresh DAO query for View.CodigoCliente, so the list
        /// shows the change after a save or delete.
        /// </summary>
        public void RetornaListaAreasComuns()
        {
            this.View.ListaAreaComum = areaComumDAO.RetornaListaPorCliente(this.View.CodigoCliente);
        }

        public bool SalvarOuAtualizarAreaComum()
        {
            try
            {
                string logObjetoAntes = "";

                // With a lifted comparison, a null AreaComum or Codigo 0 skips the snapshot.
                // Codigo 7 reads stored record 7 before the write, so the log gets its old values.
                if (this.View.AreaComum?.Codigo > 0)
                {
                    var objAntigo = areaComumDAO.RetornarPorCodigo(this.View.AreaComum.Codigo);

                    if (objAntigo?.Codigo > 0)
                        logObjetoAntes = RetornaLogObjeto(objAntigo);
                }

                areaComumDAO.GravarOuAtualizar(this.View.AreaComum, UsuarioConectado.NomeUsuario, true, "CADASTRAR - AREA COMUM", logObjetoAntes);
                // The reload comes before the selection is cleared; if it throws, the write has
                // already happened but the method returns false and AreaComum stays set.
                RetornaListaAreasComuns();
                this.View.AreaComum = null;
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualizarAreaComum");
                Debug.Print(e.Message);
            }
            return false;
        }

        public bool ExcluirAreaComum()
        {
            try
            {
                areaComumDAO.Excluir(this.View.AreaComum, UsuarioConectado.NomeUsuario, true, "");
                RetornaListaAreasComuns();
                this.View.AreaComum = null;
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", e, "ExcluirAreaComum");
                Debug.Print(e.Message);
            }
            return false;
        }
    }
}

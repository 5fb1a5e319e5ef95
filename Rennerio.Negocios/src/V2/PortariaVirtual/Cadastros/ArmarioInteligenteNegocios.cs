/*
 * Loads the client's Porta and acionador lists into the view by View.CodigoCliente, and saves or
 * deletes the Porta selected in the view. Saving first snapshots the stored Porta for the audit
 * log, then writes, reloads the list and clears the selection. Deleting does the same without the
 * snapshot. Either action returns false after logging any exception. Defining DEBUG keeps
 * Debug.Print active in all builds.
 */
#define DEBUG
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class ArmarioInteligenteNegocios : DominioNegocios<View.V2.PortariaVirtual.Cadastros.IArmarioInteligenteView>
    {
        PRT_AcionadorDAO acionadorDAO = new PRT_AcionadorDAO();
        PRT_PortasArmarioInteligenteDAO portaArmarioDAO = new PRT_PortasArmarioInteligenteDAO();

        public ArmarioInteligenteNegocios(View.V2.PortariaVirtual.Cadastros.IArmarioInteligenteView view) : base(view) { }

        public void RetornaListaPortaPorCliente()
        {
            this.View.ListaPorta = portaArmarioDAO.RetornaListaPorCodigoCliente(this.View.CodigoCliente);
        }

        /// <summary>
        /// Only fills View.ListaAcionadores; nothing in this class writes acionadores.
        /// </summary>
        public void RetornaListaAcionadoresPorCliente()
        {
            this.View.ListaAcionadores = acionadorDAO.RetornaListaPorCliente(this.View.CodigoCliente);
        }

        public bool SalvaOuAtualizarPorta()
        {
            try
            {
                string logObjetoAntes = "";

                // The snapshot must be read before GravarOuAtualizar, or the log would hold the
                // new state. A new Porta (Codigo 0), a null Porta or a code the DAO no longer
                // returns leaves it empty.
                if (this.View.Porta?.Codigo > 0)
                {
                    var objAntigo = portaArmarioDAO.RetornarPorCodigo(this.View.Porta.Codigo);

                    if (objAntigo?.Codigo > 0)
                        logObjetoAntes = RetornaLogObjeto(objAntigo);
                }

                portaArmarioDAO.GravarOuAtualizar(this.View.Porta, UsuarioConectado.NomeUsuario, true, "CADASTRAR - ARMARIO INTELIGENTE", logObjetoAntes);
                // Runs only after a successful write; if it throws, the method returns false
                // although the record was saved, and Porta is not cleared.
                RetornaListaPortaPorCliente();
                this.View.Porta = null;
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvaOuAtualizarPorta");
                Debug.Print(e.Message);
            }
            return false;
        }

        public bool ExcluirPorta()
        {
            try
            {
                // No prior snapshot is passed here; the delete reuses the save's audit label.
                portaArmarioDAO.Excluir(this.View.Porta, UsuarioConectado.NomeUsuario, true, "CADASTRAR - ARMARIO INTELIGENTE");
                RetornaListaPortaPorCliente();
                this.View.Porta = null;
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", e, "ExcluirPorta");
                Debug.Print(e.Message);
            }
            return false;
        }
    }
}

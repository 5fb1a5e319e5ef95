/*
 * Maintains the totems of the client chosen in the view (View.CodigoCliente) and loads that
 * client's phone list. Salvar and Excluir each build a fresh PRT_TotemDAO, write View.Totem, clear
 * it and reload the totem list. Unlike the Intelbras screens, failures are logged with a message
 * and reported as false instead of being rethrown.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Cadastros;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.Monitoramento.Cadastros
{
    public class TotemNegocios : DominioNegocios<ITotemView>
    {
        public TotemNegocios(ITotemView view) : base(view)
        {
        }

        /// <summary>
        /// Has no error handling; when called from Salvar or Excluir, a failure here makes them
        /// return false after the write has already happened.
        /// </summary>
        public void RetornaListaTotem()
        {
            View.ListaTotem = new PRT_TotemDAO().RetornaListaPorCliente(View.CodigoCliente);
        }

        public void RetornaListaTelefones()
        {
            View.ListaTelefones = new PRT_TelefonesDAO().RetornaTelefonesPorCliente(View.CodigoCliente);
        }

        public Boolean Salvar()
        {
            try
            {
                // Empty for a new totem; for an existing one it holds the stored record as it was
                // before this write.
                string LogAntigo = "";
                PRT_TotemDAO DAO = new PRT_TotemDAO();

                if (View.Totem?.Codigo > 0)
                {
                    PRT_TotemDTO TotemAntigo = DAO.RetornarPorCodigo(View.Totem.Codigo);
                    if (TotemAntigo != null && TotemAntigo.Codigo > 0)
                        LogAntigo = RetornaLogObjeto(TotemAntigo);
                }

                DAO.GravarOuAtualizar(View.Totem, UsuarioConectado.NomeUsuario, true, "CADASTRAR - Totem", LogAntigo);
                View.Totem = null;

                RetornaListaTotem();

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name,
                     "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarTotem");
            }
            return false;
        }

        public Boolean Excluir()
        {
            try
            {
                PRT_TotemDAO DAO = new PRT_TotemDAO();
                // Here exclusion is a DAO delete call, not the status change used for Intelbras
                // templates.
                DAO.Excluir(View.Totem, UsuarioConectado.NomeUsuario, true, "CADASTRAR - TOTEM");
                View.Totem = null;

                RetornaListaTotem();

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name,
                     "Erro ao excluir", ex, "ExcluirTotem");
            }
            return false;
        }

          

    }
}

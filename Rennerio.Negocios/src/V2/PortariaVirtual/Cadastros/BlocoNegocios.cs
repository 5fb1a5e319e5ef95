/*
 * Maintains a client's block register: it loads the blocks for View.CodigoCliente and saves or
 * deletes View.Bloco with an audit entry. After each success it reloads the list and clears
 * View.Bloco. Errors are logged and reported as false, leaving the view as it was.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class BlocoNegocios : DominioNegocios<IBlocoView>
    {
        private PRT_BlocoDAO blocoDAO = new PRT_BlocoDAO();

        public BlocoNegocios(IBlocoView view) : base(view)
        {
        }

        public void RetornaListaBlocos()
        {
            View.Blocos = blocoDAO.RetornaListaPorCodigoCliente(View.CodigoCliente);
        }

        public bool SalvarBloco()
        {
            try
            {
                //BUSCA LOG ANTIGO
                var logAntes = "";
                // For an existing block (Codigo above 0), the stored copy is serialized first so
                // the audit entry holds the state before the change. New blocks, or a null
                // View.Bloco, get an empty before-state.
                if (View.Bloco?.Codigo > 0)
                {
                    var blocoAux = blocoDAO.RetornarPorCodigo(View.Bloco.Codigo);
                    if (blocoAux != null && blocoAux.Codigo > 0)
                        logAntes = RetornaLogObjeto(blocoAux);
                }
                blocoDAO.GravarOuAtualizar(View.Bloco, UsuarioConectado.NomeUsuario, true, "CADASTRAR - BLOCO", logAntes);

                //Atualizar lista de blocos
                RetornaListaBlocos();

                //Limpar View
                View.Bloco = null;

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarBloco");
                Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Deletes whatever View.Bloco holds. The list refresh and the clearing run only if the
        /// delete did not throw.
        /// </summary>
        public bool ExcluirBloco()
        {
            try
            {               

                //Excluir registro 
                blocoDAO.Excluir(View.Bloco, UsuarioConectado.NomeUsuario, true, "CADASTRAR - BLOCO");

                //Atualizar lista de blocos
                RetornaListaBlocos();

                //Limpar View
                View.Bloco = null;

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirBloco");
                Debug.Print(ex.Message);
            }

            return false;
        }
    }
}

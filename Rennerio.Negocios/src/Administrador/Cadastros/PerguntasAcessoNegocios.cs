/*
 * Maintains the access-question records for its view: listing, saving with an audit snapshot and
 * deleting the view's current question. The constructor loads nothing, so the caller must call
 * RetornaListaPerguntas to fill the screen. Save and delete clear View.Pergunta and reload the
 * list. Failures are logged, printed to the debug output and returned as false rather than
 * rethrown.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Administrador.Cadastros;
using System;
using System.Diagnostics;

namespace Rennerio.Negocios.Administrador.Cadastros
{
    public class PerguntasAcessoNegocios : DominioNegocios<IPerguntasAcessoView>
    {
        ADM_PerguntasAcessoDAO perguntasDAO = new ADM_PerguntasAcessoDAO();

        public PerguntasAcessoNegocios(IPerguntasAcessoView view) : base(view)
        {
        }

        public void RetornaListaPerguntas()
        {
            View.ListaPerguntas = perguntasDAO.RetornarTodos();
        }

        public bool SalvarOuAtualizarPergunta()
        {
            try
            {

                string logObjeto = "";

                // The null-conditional yields a null int when there is no Pergunta, and comparing
                // null with 0 is false, so a missing or new question skips the snapshot lookup.
                if (View.Pergunta?.Codigo > 0)
                {
                    var objeto = perguntasDAO.RetornarPorCodigo(this.View.Pergunta.Codigo);
                    if (objeto != null && objeto.Codigo > 0)
                        logObjeto = RetornaLogObjeto(objeto);
                }

                perguntasDAO.GravarOuAtualizar(this.View.Pergunta,
                                               UsuarioConectado.NomeUsuario,
                                                 true,
                                                 $"CADASTRAR - PERGUNTAS",
                                                 logObjeto);
                // Cleared before the reload; if the reload throws after the data was saved, the
                // method still returns false.
                this.View.Pergunta = null;

                RetornaListaPerguntas();

                return true;

            }
            catch (System.Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "SalvarOuAtualizarPergunta");
                Debug.Print(ex.Message);
            }

            return false;
        }

        public bool ExcluirPergunta()
        {
            try
            {
                perguntasDAO.Excluir(this.View.Pergunta,
                                             UsuarioConectado.NomeUsuario,
                                                    true,
                                                    $"CADASTRAR - PERGUNTAS");
                this.View.Pergunta = null;

                RetornaListaPerguntas();
                return true;
            }
            catch (System.Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "ExcluirPergunta");
                Debug.Print(ex.Message);
            }

            return false;
        }
    }
}

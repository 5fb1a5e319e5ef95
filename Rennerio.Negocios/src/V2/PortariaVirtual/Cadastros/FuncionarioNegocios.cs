/*
 * Handles employee registration for a unit. It loads routes, access questions and the unit's
 * employees into the view, and saves or deletes the employee the view holds. Saving stores an
 * optional base64 photo first, then the employee, then a matching person record of type
 * FUNCIONARIO keyed by the employee's code. Deleting removes that person and the image before the
 * employee. Errors are logged and returned as false or null instead of being thrown.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Framework.Push;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class FuncionarioNegocios : DominioNegocios<IFuncionarioView>
    {
        private PRT_FuncionarioDAO funcionarioDAO = new PRT_FuncionarioDAO();
        private PRT_PessoaDAO pessoaDAO = new PRT_PessoaDAO();
        private PRT_ImagemDAO imagemDAO = new PRT_ImagemDAO();
        private ADM_PerguntasAcessoDAO perguntaDAO = new ADM_PerguntasAcessoDAO();
        private PRO_RotaUniversalDAO rotaDAO = new PRO_RotaUniversalDAO();

        public FuncionarioNegocios(IFuncionarioView view) : base(view)
        {
        }
        public void RetornaListaRotas()
        {
            View.Rotas = rotaDAO.RetornaListaRotaPorCliente(View.Unidade.CodigoCliente);

        }

        public void RetornaListaPerguntas()
        {
            View.Perguntas = this.perguntaDAO.RetornarTodos();
        }

        public void RetornaListaFuncionarios()
        {
            View.ListaFuncionario = this.funcionarioDAO.RetornaListaPorClienteApartamento(View.Unidade.CodigoCliente, View.Unidade.NumeroApartamento);
        }

        /// <summary>
        /// pBase, when given, is the photo as base64 text. It is saved before the employee so the
        /// new image code is on the record being saved. An existing employee's stored state is
        /// serialized for the change log.
        /// </summary>
        public bool SalvarOuAtualizarFuncionario(string pBase = null)
        {
            try
            {
                PRT_FuncionarioDTO funcionario = View.Funcionario;

                if (pBase != null) {

                    // If the image helper fails it returns null, and reading Codigo then throws,
                    // which the catch below logs as a failed save.
                    PRT_ImagemDTO imagem = SalvarOuAtulizarImagem(funcionario.CodigoImagem, pBase);

                    funcionario.CodigoImagem = imagem.Codigo;
                }

                string logAntes = "";

                if (this.View.Funcionario?.Codigo > 0 )
                {
                    PRT_FuncionarioDTO objFuncionario = this.funcionarioDAO.RetornarPorCodigo( this.View.Funcionario.Codigo );

                    if (objFuncionario != null && objFuncionario.Codigo > 0)
                        logAntes = RetornaLogObjeto(objFuncionario);

                }

                // The returned object replaces the local one so the person record below gets the
                // code assigned by the save, which matters for new employees.
                funcionario =  funcionarioDAO.GravarOuAtualizar(funcionario, this.UsuarioConectado.NomeUsuario, true, "CADASTRAR - FUNCIONARIO", logAntes );

                // The employee is already stored at this point, so a failed person save only turns
                // the result into false.
                if (!SalvarOuAtualizarPessoa(funcionario, logAntes ))
                    return false;

                //NOTIFICAÇÃO DE CADASTRO
                if (RetornaListaUsuariosApartamento(funcionario.CodigoCliente, funcionario.NumeroApartamento)) {
                    NotificationVisitante notification = new NotificationVisitante();

                    notification.TitleMensagem = "NOVO CADASTRO";
                    notification.BodyMensagem = "O(A) " + funcionario.Nome + " foi cadastrado em seu apartamento";
                }

                RetornaListaFuncionarios();

                View.Funcionario = null;

                return true;
            }
            catch (Exception ex)
            {

                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarFuncionario");
                Debug.Print(ex.Message);
            }

            return false;

        }

        /// <summary>
        /// Reuses the stored image with that code, or creates one for the view's client when none
        /// is found. It then overwrites the bytes with the decoded base64 and sets Rosto to false.
        /// Invalid base64 makes FromBase64String throw, which is logged here and gives null.
        /// </summary>
        private PRT_ImagemDTO SalvarOuAtulizarImagem(int pCodigoImagem, string pBase)
        {

            try
            {
                PRT_ImagemDTO imagem = this.imagemDAO.RetornarPorCodigo(pCodigoImagem);

                if (imagem == null)
                    imagem = new PRT_ImagemDTO()
                    {
                        CodigoCliente = this.View.Unidade.CodigoCliente
                    };

                imagem.Imagem = Convert.FromBase64String( pBase );
                imagem.Rosto = false;

                return this.imagemDAO.GravarOuAtualizar(imagem, this.UsuarioConectado.NomeUsuario);

            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtulizarImagem");
                Debug.Print(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Finds the person linked to the employee by type FUNCIONARIO and employee code, or starts
        /// a new one. It then copies the name, first phone, image, client, apartment, unit and
        /// route from the employee. The logAntes parameter is replaced by the person's own
        /// serialized state, so the caller's employee log is not reused.
        /// </summary>
        private bool SalvarOuAtualizarPessoa( PRT_FuncionarioDTO pFuncionarioDTO, string logAntes )
        {
            try
            {
                PRT_PessoaDTO pessoa = pessoaDAO.RetornaListaPorTipoeReferencia("FUNCIONARIO", pFuncionarioDTO.Codigo );

                logAntes = pessoa != null ? RetornaLogObjeto(pessoa) : "";

                if (pessoa == null) 
                    pessoa = new PRT_PessoaDTO();

                pessoa.CodigoReferencia     = pFuncionarioDTO.Codigo;
                pessoa.TipoReferencia       = "FUNCIONARIO";
                pessoa.Nome                 = pFuncionarioDTO.Nome;
                pessoa.Celular              = pFuncionarioDTO.CelularUm;
                pessoa.CodigoImagem         = pFuncionarioDTO.CodigoImagem;
                pessoa.CodigoCliente        = pFuncionarioDTO.CodigoCliente;
                pessoa.Unidade              = pFuncionarioDTO.NumeroApartamento;
                pessoa.CodigoUnidade        = pFuncionarioDTO.CodigoUnidade;
                pessoa.CodigoRota           = pFuncionarioDTO.CodigoRota;
                
                pessoaDAO.GravarOuAtualizar( pessoa, this.UsuarioConectado.NomeUsuario, true, "CADASTRAR - FUNCIONARIO (PESSOA)", logAntes );

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarPessoa");
                Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// The linked person and the image are removed first, while the employee's codes are still
        /// at hand, and the employee itself comes last. Failures in those helpers are only logged,
        /// so the employee is deleted even when they fail.
        /// </summary>
        public bool ExcluirFuncionario()
        {
            try
            {
                PRT_FuncionarioDTO funcionario = View.Funcionario;

                ExcluirPessoa(funcionario);
                if(funcionario.CodigoImagem > 0)
                    ExcluirImagem(funcionario.CodigoImagem);

                this.funcionarioDAO.Excluir(funcionario, this.UsuarioConectado.NomeUsuario, true, "CADASTRAR - FUNCIONARIO");
                this.RetornaListaFuncionarios();
                View.Funcionario = null;

                return true;
            }
            catch (Exception ex)
            {

                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirFuncionario");
                Debug.Print(ex.Message);
            }

            return false;
        }

        private bool ExcluirPessoa(PRT_FuncionarioDTO pFuncionarioDTO)
        {
            try
            {
                // Returns false both when no linked person exists and when the delete throws.
                PRT_PessoaDTO pessoa = pessoaDAO.RetornaListaPorTipoeReferencia("FUNCIONARIO", pFuncionarioDTO.Codigo);
                
                if(pessoa != null) {
                    pessoaDAO.Excluir(pessoa, this.UsuarioConectado.NomeUsuario, true, "CADASTRAR - FUNCIONARIO (PESSOA)");

                    return true;
                }             

            }
            catch (Exception ex)
            {

                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirPessoa");
                Debug.Print(ex.Message);
            }

            return false;
        }

        private bool ExcluirImagem(int pCodigoImagem)
        {
            try
            {
                // Returns true only when an image with that code is found and deleted.
                PRT_ImagemDTO imagem = imagemDAO.RetornarPorCodigo( pCodigoImagem );

                if (imagem != null) {
                    imagemDAO.Excluir(imagem, this.UsuarioConectado.NomeUsuario);

                    return true;
                }
              
            }
            catch (Exception ex)
            {

                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirImagem");
                Debug.Print(ex.Message);
            }

            return false;
        }
    }
}

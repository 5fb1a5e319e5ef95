/*
 * Connects a screen for configuring Intelbras facial devices to the database and to the devices
 * themselves. Listing methods read client codes from the view (CodigoCliente or
 * Facial.CodigoCliente) and either write the results back to view properties or return them
 * directly. Device calls open a ConexaoIntelbrasAPI for the given facial record and dispose it at
 * the end of each call. Images can be saved from a base64 string. salvarPessoa copies a person's
 * image code onto the residente, funcionario or autorizado record the person refers to, then saves
 * the person.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Integracoes.Intelbras;
using Rennerio.Integracoes.Intelbras.Classes;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Movimentacoes
{
    public class ConfigFacialIntelbrasNegocios : DominioNegocios<IConfigFacialIntelbrasView>
    {

        /// <summary>
        /// Each DAO is created once per instance and reused by the methods below.
        /// </summary>
        PRO_Intelbras_FacialDAO facialDAO = new PRO_Intelbras_FacialDAO();
        ADM_ParametroDAO parametroDAO = new ADM_ParametroDAO();
        PRT_DispositivoDAO dispositivoDAO = new PRT_DispositivoDAO();
        PRT_PessoaDAO pessoaDAO = new PRT_PessoaDAO();
        PRT_ImagemDAO imagemDAO = new PRT_ImagemDAO();
        /// <summary>
        /// Second PRT_DispositivoDAO instance; RetornaDispositivosPorPessoa uses this one, while
        /// RetornaListaDispositivosPorCliente uses dispositivoDAO.
        /// </summary>
        PRT_DispositivoDAO dispositoDAO = new PRT_DispositivoDAO();
        PRT_ResidenteDAO residenteDAO = new PRT_ResidenteDAO();
        PRT_FuncionarioDAO funcionarioDAO = new PRT_FuncionarioDAO();
        PRT_AutorizadoDAO autorizadoDAO = new PRT_AutorizadoDAO();

        public ConfigFacialIntelbrasNegocios(IConfigFacialIntelbrasView view)
           : base(view)
        {
            View = view;
        }

        public void RetornaListaFaciaisPorCliente()
        {
            try
            {
                // Needs View.CodigoCliente set beforehand. On failure the error is logged and
                // printed but not rethrown, so View.ListaFacial keeps its previous value.
                View.ListaFacial = facialDAO.RetornaListaIntelbrasPorCliente(View.CodigoCliente);

            }
            catch (Exception ex){
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaFaciaisPorCliente");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            
        }

        public PRT_PessoaDTO RetornaPessoaPorCodigo(int pCodigoPessoa)
        {
            return pessoaDAO.RetornarPorCodigo(pCodigoPessoa);
        }

        public ADM_ParametroDTO RetornaParametros()
        {
            try
            {
                // Takes only the first parameter row. An empty table yields a new default
                // ADM_ParametroDTO, so a successful call never returns null.
                ADM_ParametroDTO parametro = parametroDAO.RetornarTodos().FirstOrDefault();

                if (parametro == null)
                    parametro = new ADM_ParametroDTO();

                return parametro;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaParametros");
                throw ex;
            }
        }

        public void RetornaListaDispositivosPorCliente()
        {
            try
            {
                // Reads the client from View.Facial, so View.Facial must be set before this call.
                // The list is limited to devices of type "CARTÃO (MIFARE)".
                View.ListaDispositivos = dispositivoDAO.RetornaListaPorClienteTipoComResponsavel(View.Facial.CodigoCliente, new string[] { "CARTÃO (MIFARE)" });
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaDispositivosPorCliente");
                throw ex;
            }
        }

        public List<PRT_PessoaDTO> ListaPessoas()
        {
            // Returns the list instead of setting it on the view, using View.Facial's client.
            // RetornaListaPessoas does the same for an explicit client code and writes the result
            // to View.ListaPessoas.
            return pessoaDAO.RetornaListaPorCliente(View.Facial.CodigoCliente);
        }

        public void RetornaListaPessoas(int pCodigoCliente)
        {
            View.ListaPessoas = pessoaDAO.RetornaListaPorCliente(pCodigoCliente);
        }

        public PRT_ImagemDTO RetornarImagemPorCodigo(int pCodigo)
        {
            return imagemDAO.RetornarPorCodigo(pCodigo);
        }

        public List<PRT_DispositivoDTO> RetornaDispositivosPorPessoa(int pCodigoPessoa)
        {
            // Combines the view's current client with the given person code.
            return dispositoDAO.RetornaListaPorClientePessoa(View.CodigoCliente, pCodigoPessoa);
        }

        public List<UserIntelbras> RetornaUsuariosFacialIntebras(PRO_Intelbras_FacialDTO pFacial)
        {
            List<UserIntelbras> lista = new List<UserIntelbras>();

            // A new connection is built from the facial record on every call and disposed when the
            // block ends. This holds even when RetornaUsuarios throws, and that exception then
            // propagates uncaught.
            using (ConexaoIntelbrasAPI conexao = new ConexaoIntelbrasAPI(pFacial))
            {
                lista = conexao.RetornaUsuarios();
            }

            return lista;
        }

        public string ObterImagenUsuario(UserIntelbras pUsuario, PRO_Intelbras_FacialDTO pFacial)
        {
            // Returning inside using still disposes the connection after ObterImagem has produced
            // its result.
            using (ConexaoIntelbrasAPI conexao = new ConexaoIntelbrasAPI(pFacial))
            {
                return conexao.ObterImagem(pUsuario);
            }
        }

        /// <summary>
        /// Failures are printed to debug output and then rethrown to the caller.
        /// </summary>
        public void salvarImagem(PRT_ImagemDTO imagem, string pUsuario)
        {
            try
            {
                // Passes true and the fixed label "EQUIPAMENTOS - FACIAL INTELBRAS" to
                // GravarOuAtualizar, with the user name supplied by the caller.
                imagemDAO.GravarOuAtualizar(imagem, pUsuario, true, "EQUIPAMENTOS - FACIAL INTELBRAS", "");
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                throw;
            }
        }

        public PRT_ImagemDTO SalvarOuAtulizarImagem(int pCodigoImagem, string pBase, int pCodigoCliente)
        {
            try
            {
                // Updates the stored image when pCodigoImagem is found; otherwise a new image is
                // created for pCodigoCliente. For example, a code with no stored row gives a new
                // DTO with only CodigoCliente set.
                PRT_ImagemDTO imagem = imagemDAO.RetornarPorCodigo(pCodigoImagem);
                if (imagem == null)
                    imagem = new PRT_ImagemDTO { CodigoCliente = pCodigoCliente };

                // Convert.FromBase64String throws FormatException on malformed input. That
                // exception is caught below and logged, and the method then returns null.
                imagem.Imagem = Convert.FromBase64String(pBase);
                // Rosto is always stored as false by this method.
                imagem.Rosto = false;

                // Saves under the connected user's name and returns whatever GravarOuAtualizar
                // returns.
                return imagemDAO.GravarOuAtualizar(imagem, UsuarioConectado.NomeUsuario, true, "", "");
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtulizarImagem");
                System.Diagnostics.Debug.Print(ex.Message);

            }

            // Reached only after a caught failure, so callers must check the result for null.
            return null;
        }

        public void salvarPessoa(PRT_PessoaDTO pPessoa)
        {
            try
            {
                // Copies CodigoImagem onto the record that CodigoReferencia points to, in the
                // table matching TipoCadastro. Any other TipoCadastro skips this step, and only
                // the person row is saved. The lookup must find a record: a null result makes the
                // assignment throw, and that exception is logged and rethrown.
                switch (pPessoa.TipoCadastro)
                {
                    
                    case "RESIDENTE":
                        PRT_ResidenteDTO residente = residenteDAO.RetornarPorCodigo(pPessoa.CodigoReferencia);
                        residente.CodigoImagem = pPessoa.CodigoImagem;
                        residenteDAO.GravarOuAtualizar(residente);
                        break;

                    case "FUNCIONARIO":
                        PRT_FuncionarioDTO funcionario = funcionarioDAO.RetornarPorCodigo(pPessoa.CodigoReferencia);
                        funcionario.CodigoImagem = pPessoa.CodigoImagem;
                        funcionarioDAO.GravarOuAtualizar(funcionario);
                        break;

                    case "AUTORIZADO":
                        PRT_AutorizadoDTO autorizado = autorizadoDAO.RetornarPorCodigo(pPessoa.CodigoReferencia);
                        autorizado.CodigoImagem = pPessoa.CodigoImagem;
                        autorizadoDAO.GravarOuAtualizar(autorizado);
                        break;

                    
                }
                // Saved after the typed record, so if that earlier save throws, the person row is
                // not written.
                pessoaDAO.GravarOuAtualizar(pPessoa);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "AtualizarResidenteFacialIntelbras");
                throw;
            }
        }
    }
}

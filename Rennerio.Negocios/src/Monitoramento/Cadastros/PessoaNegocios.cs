/*
 * Business layer for the people records of the client in View.CodigoCliente. It lists people,
 * residents, employees and authorized persons, merges an incoming person list with the stored one,
 * and stores photos. People are linked to residents or employees by CodigoReferencia plus
 * TipoReferencia. A photo lives in a separate image record whose code is copied onto the person
 * and, for residents and employees, onto that record too. Read methods log and return null on
 * error, while the write methods differ: some return false, some rethrow and some only log.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Cadastros;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Rennerio.Negocios.Monitoramento.Cadastros
{
    public class PessoaNegocios : DominioNegocios<IPessoaView>
    {

        /// <summary>
        /// One DAO instance per entity, created with the object and reused by every method.
        /// </summary>
        private PRT_PessoaDAO pessoaDAO = new PRT_PessoaDAO();
        private PRT_ResidenteDAO residenteDAO = new PRT_ResidenteDAO();
        private PRT_FuncionarioDAO funcionarioDAO = new PRT_FuncionarioDAO();
        private PRT_AutorizadoDAO autorizadoDAO = new PRT_AutorizadoDAO();
        private PRT_ImagemDAO imagemDAO = new PRT_ImagemDAO();


        /// <summary>
        /// Holds the last list loaded by RetornaListaPessoas, which is also pushed to the view.
        /// </summary>
        private List<PRT_PessoaDTO> ListaPessoas = new List<PRT_PessoaDTO>();
        public PessoaNegocios(IPessoaView view) : base(view) { }
        /// <summary>
        /// Retorna a Lista de Pessoas do cliente da View
        /// </summary>

        public void RetornaListaPessoas()
        {
            this.ListaPessoas = pessoaDAO.RetornaListaPorCliente(View.CodigoCliente);

            View.ListaPessoas = ListaPessoas;
        }

        public List<PRT_ResidenteDTO> RetornaResidentesPorCliente()
        {
            try
            {
                // On any error, this lookup and the next two log, print and return null instead of
                // a list, so callers must handle null.
                return residenteDAO.RetornaListaPorCliente(View.CodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, MethodBase.GetCurrentMethod().Name);
                Debug.Print(ex.Message);
                return null;
            }
        }

        public List<PRT_FuncionarioDTO> RetornaFuncionariosPorCliente()
        {
            try
            {
                return funcionarioDAO.RetornaListaPorCliente(View.CodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, MethodBase.GetCurrentMethod().Name); 
                Debug.Print(ex.Message);
                return null;
            }
        }

        public List<PRT_AutorizadoDTO> RetornaAutorizadosPorCliente()
        {
            try
            {
                return autorizadoDAO.RetornaListaPorCliente(View.CodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, MethodBase.GetCurrentMethod().Name);
                Debug.Print(ex.Message);
                return null;
            }
        }

        public bool SalvarAtualizarPessoas(List<PRT_PessoaDTO> listaPessoas)
        {
            try
            {
                // Stored people are loaded once before the loop and are not reloaded as entries
                // are saved.
                var pessoasCadastradas = this.pessoaDAO.RetornaListaPorCliente(base.View.CodigoCliente);
                foreach (Rennerio.Classes.PRT_PessoaDTO pessoa2 in listaPessoas)
                {
                    // A stored person matches when both CodigoReferencia and TipoReferencia are
                    // equal, and the first match wins. Taking its CodigoPessoa makes the save
                    // below update that row instead of inserting. An incoming CodigoImagem of 0
                    // keeps the stored image code.
                    var registro = (from w in pessoasCadastradas
                                 where w.CodigoReferencia == pessoa2.CodigoReferencia && w.TipoReferencia == pessoa2.TipoReferencia
                                 select w).FirstOrDefault(); 
                    if (registro != null)
                    {
                        pessoa2.CodigoPessoa = registro.CodigoPessoa;
                        if (pessoa2.CodigoImagem == 0 && registro.CodigoImagem > 0)
                            pessoa2.CodigoImagem = registro.CodigoImagem;
                    }
                    pessoaDAO.GravarOuAtualizar(pessoa2, UsuarioConectado.NomeUsuario);
                }
                // The refresh runs only when every entry has saved. On an error, entries already
                // saved stay saved and false is returned.
                RetornaListaPessoas();
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, MethodBase.GetCurrentMethod().Name);
                Debug.Print(ex.Message);
                return false;
            }
        }

        public PRT_ImagemDTO RetornaImagemPorCodigo(int pCodigoImagem)
        {
            try
            {
                return imagemDAO.RetornarPorCodigo(pCodigoImagem);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, MethodBase.GetCurrentMethod().Name);
                Debug.Print(ex.Message);
                // Unlike the list lookups, the error is rethrown after logging.
                throw;
            }
        }

        public void SalvarOuAtualizarImagem(PRT_ImagemDTO pImagem)
        {
            try
            {
                imagemDAO.GravarOuAtualizar(pImagem, UsuarioConectado.NomeUsuario);
            }
            catch (Exception ex)
            {
                // Saving or deleting an image only logs and prints, so the caller gets no sign of
                // failure.
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, MethodBase.GetCurrentMethod().Name);
                Debug.Print(ex.Message);
            }
        }

        public void ExcluirImagem(PRT_ImagemDTO pImagem)
        {
            try
            {
                imagemDAO.Excluir(pImagem, UsuarioConectado.NomeUsuario);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, MethodBase.GetCurrentMethod().Name);
                Debug.Print(ex.Message);
            }
        }

        public void AtualizarPessoa(PRT_PessoaDTO pPessoa)
        {
            try
            {
                pessoaDAO.GravarOuAtualizar(pPessoa, UsuarioConectado.NomeUsuario);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, MethodBase.GetCurrentMethod().Name);
                Debug.Print(ex.Message);
                throw;
            }
        }

        public bool AtualizarImagem(PRT_PessoaDTO pPessoa, string pFoto)
        {
            try
            {
                PRT_ImagemDTO imagemDTO;

                // An existing image code replaces the stored bytes. If no record is found for that
                // code, nothing is written and the method still returns true.
                if(pPessoa.CodigoImagem > 0)
                {
                    imagemDTO = imagemDAO.RetornarPorCodigo(pPessoa.CodigoImagem);

                    if(imagemDTO != null)
                    {
                        // Convert.FromBase64String throws FormatException for text that is not
                        // valid Base64; that lands in the catch and the method returns false.
                        imagemDTO.Imagem = Convert.FromBase64String(pFoto);
                        imagemDAO.GravarOuAtualizar(imagemDTO, UsuarioConectado.NomeUsuario, true, "", "");
                    }
                }
                else
                {
                    // With no image yet, a new image record is created for the person's client.
                    // The code returned by the save is copied onto the person, who is then saved
                    // with an empty user name.
                    imagemDTO = new PRT_ImagemDTO();
                    imagemDTO.CodigoCliente = pPessoa.CodigoCliente;
                    imagemDTO.Imagem = Convert.FromBase64String(pFoto);
                    imagemDTO = imagemDAO.GravarOuAtualizar(imagemDTO, UsuarioConectado.NomeUsuario, true, "", "");

                    pPessoa.CodigoImagem = imagemDTO.Codigo;

                    pessoaDAO.GravarOuAtualizar(pPessoa, "");

                    // The new image code is also written to the resident or employee the person
                    // refers to. Any other TipoReferencia, or a referenced record that is not
                    // found, updates only the person.
                    switch (pPessoa.TipoReferencia)
                    {
                        case "RESIDENTE":
                            var residente = residenteDAO.RetornarPorCodigo(pPessoa.CodigoReferencia);
                            if (residente != null)
                            {
                                residente.CodigoImagem = imagemDTO.Codigo;
                                residenteDAO.GravarOuAtualizar(residente, "");
                            }
                            break;

                        case "FUNCIONARIO":
                            var funcionario = funcionarioDAO.RetornarPorCodigo(pPessoa.CodigoReferencia);
                            if (funcionario != null)
                            {
                                funcionario.CodigoImagem = imagemDTO.Codigo;
                                funcionarioDAO.GravarOuAtualizar(funcionario, "");
                            }
                            break;

                        default:
                            break;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, MethodBase.GetCurrentMethod().Name);
                Debug.Print(ex.Message);
                return false;
            }
        }
    }
}

/*
 * Backs the register of people authorized for one unit, using the client and apartment held in
 * View.Unidade. It loads that client's routes and the unit's authorized people, and it saves or
 * deletes an authorized record together with its linked person row and an optional photo. A save
 * runs in a fixed order: the image first, then the authorized record, then the person row. That
 * order matters because the photo code must be on the DTO before it is stored, and the person row
 * copies the code the save assigns. After a successful save or delete the list is reloaded and
 * View.Autorizado is cleared; failures are logged and reported as false.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Framework.Push;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class AutorizadoNegocios : DominioNegocios<IAutorizadoView>
    {
        public bool AutorizadoPermiteTerceiro;
        /// <summary>
        /// The DAOs are created once per instance and reused by every call on it.
        /// </summary>
        private PRT_AutorizadoDAO autorizadoDAO = new PRT_AutorizadoDAO();
        private PRT_PessoaDAO pessoaDAO = new PRT_PessoaDAO();
        private PRT_ImagemDAO imagemDAO = new PRT_ImagemDAO();
        private PRO_RotaUniversalDAO rotaDAO = new PRO_RotaUniversalDAO();

        public AutorizadoNegocios(IAutorizadoView view) : base(view)
        {
        }

        /// <summary>
        /// Needs View.Unidade to be set; the routes are loaded by its client code.
        /// </summary>
        public void RetornaListaRotas()
        {
            View.Rotas = rotaDAO.RetornaListaRotaPorCliente(View.Unidade.CodigoCliente);
        }

        public void RetornaListaAutorizados()
        {
            // Only the date part is kept, so a record whose DataAcessoFinal is today at 00:00
            // still satisfies >= hoje and stays in the current list for the whole day.
            var hoje = DateTime.Now.Date;
            // The same query result feeds both lists. Records whose final access date is today or
            // later go to ListaAutorizado, and earlier ones go to ListaAutorizadoOutros.
            var obj = autorizadoDAO.RetornaListaPorClienteApartamento(View.Unidade.CodigoCliente, View.Unidade.NumeroApartamento);
            View.ListaAutorizado = obj.Where(w => w.DataAcessoFinal >= hoje).ToList();
            View.ListaAutorizadoOutros = obj.Where(w => w.DataAcessoFinal < hoje).ToList();

        }

        /// <summary>
        /// pBase is optional base64 photo text. Returns true only after both the authorized record
        /// and the person row were written. If the person step fails, the authorized record saved
        /// just before it remains stored.
        /// </summary>
        public bool SalvarOuAtualizarAutorizado(string pBase = null)
        {
            try
            {
                var autorizadoDTO = View.Autorizado;                

                if (pBase != null)
                {
                    //Cadastrar imagem e retornar codigo imagem
                    var imagem = SalvarOuAtulizarImagem(autorizadoDTO.CodigoImagem, pBase);
                    autorizadoDTO.CodigoImagem = imagem.Codigo;
                }

                #region cadastrar autorizado
                //BUSCA LOG ANTIGO
                var logAntes = "";
                // For an existing record (Codigo above 0), the stored copy is serialized first so
                // the audit entry written by GravarOuAtualizar holds the prior state. For a new
                // record, or a null View.Autorizado, logAntes stays empty.
                if (View.Autorizado?.Codigo > 0)
                {
                    var autorizadoAux = autorizadoDAO.RetornarPorCodigo(View.Autorizado.Codigo);
                    if (autorizadoAux != null && autorizadoAux.Codigo > 0)
                        logAntes = RetornaLogObjeto(autorizadoAux);
                }
                // The DTO returned by the save replaces the local one, so the person row below
                // links to the code the database assigned.
                autorizadoDTO = autorizadoDAO.GravarOuAtualizar(autorizadoDTO, UsuarioConectado.NomeUsuario, true, "CADASTRAR - AUTORIZADO", logAntes);
                #endregion

                //cria pessoa
                if (!SalvarOuAtualizarPessoa(autorizadoDTO, logAntes))
                    return false;

                // The notification is only assembled when RetornaListaUsuariosApartamento returns
                // true for this client and apartment.
                if (RetornaListaUsuariosApartamento(autorizadoDTO.CodigoCliente, autorizadoDTO.NumeroApartamento))
                {
                    var notificationQrCode = new NotificationVisitante();
                    notificationQrCode.TitleMensagem = "NOVO CADASTRO";
                    notificationQrCode.BodyMensagem = "O(A) " + autorizadoDTO.Nome + " foi cadastrado em seu apartamento";
                }
                //Atualizar lista de autorizados
                RetornaListaAutorizados();

                //Limpar View
                View.Autorizado = null;

                return true;
            }
            catch (Exception ex)
            {
                // Any exception in the sequence ends here, including one from the image step. It
                // is logged under this method's name and the method returns false, leaving any
                // earlier writes in place.
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarAutorizado");
                Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Reuses the stored image for the given code, or starts a new one for the view's client,
        /// and replaces its bytes with the decoded base64 text. On any error it logs and returns
        /// null; text that is not valid base64 makes Convert.FromBase64String throw, for example.
        /// </summary>
        private PRT_ImagemDTO SalvarOuAtulizarImagem(int pCodigoImagem, string pBase)
        {
            try
            {
                //Carregar imagem por codigo
                var imagem = imagemDAO.RetornarPorCodigo(pCodigoImagem);
                if (imagem == null)
                    imagem = new PRT_ImagemDTO() { CodigoCliente = View.Unidade.CodigoCliente };

                imagem.Imagem = Convert.FromBase64String(pBase);
                imagem.Rosto = false;

                //Atualizar

                return imagemDAO.GravarOuAtualizar(imagem, UsuarioConectado.NomeUsuario, true, "", "");

            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtulizarImagem");
                Debug.Print(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Keeps one person row per authorized record, found by type "AUTORIZADO" and the
        /// authorized code. An existing row is updated, otherwise a new one is created, and every
        /// listed field is copied from the authorized DTO each time.
        /// </summary>
        private bool SalvarOuAtualizarPessoa(PRT_AutorizadoDTO pAutorizadoDTO, string logAntes)
        {
            try
            {
                #region Cadastro na tabela pessoa
                var pessoa = pessoaDAO.RetornaListaPorTipoeReferencia("AUTORIZADO", pAutorizadoDTO.Codigo);

                logAntes = pessoa != null ? RetornaLogObjeto(pessoa) : "";

                if (pessoa == null)
                    pessoa = new PRT_PessoaDTO();

                pessoa.CodigoReferencia = pAutorizadoDTO.Codigo;
                pessoa.TipoReferencia = "AUTORIZADO";
                pessoa.Nome = pAutorizadoDTO.Nome;
                pessoa.Celular = pAutorizadoDTO.Celular;
                pessoa.CodigoImagem = pAutorizadoDTO.CodigoImagem;
                pessoa.CodigoCliente = pAutorizadoDTO.CodigoCliente;
                pessoa.Unidade = pAutorizadoDTO.NumeroApartamento;
                // A missing CodigoUnidade is stored as 0.
                pessoa.CodigoUnidade = pAutorizadoDTO.CodigoUnidade.HasValue ? pAutorizadoDTO.CodigoUnidade.Value : 0;
                pessoa.CodigoRota = pAutorizadoDTO.CodigoRota;
                pessoa.PermiteTerceiros = pAutorizadoDTO.PermiteTerceiros;

                // The person's own before-state goes to its audit entry.
                pessoaDAO.GravarOuAtualizar(pessoa, UsuarioConectado.NomeUsuario, true, "CADASTRAR - AUTORIZADO (PESSOA)", logAntes);
                #endregion Cadastro na tabela pessoa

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
        /// Child rows are removed before the authorized record: the person row first, then the
        /// image when CodigoImagem is above 0. Their boolean results are not checked, so the
        /// authorized record is still deleted when one of them fails and logs.
        /// </summary>
        public bool ExcluirAutorizado()
        {
            try
            {
                var autorizadoDTO = View.Autorizado;

                //Excluir registro da pessoa
                ExcluirPessoa(autorizadoDTO);
                // Excluir registro Imagem
                if (autorizadoDTO.CodigoImagem > 0)
                    ExcluirImagem(autorizadoDTO.CodigoImagem);

                //Excluir registro 
                autorizadoDAO.Excluir(autorizadoDTO, UsuarioConectado.NomeUsuario, true, "CADASTRAR - AUTORIZADO");

                //Atualizar lista de autorizados
                RetornaListaAutorizados();

                //Limpar View
                View.Autorizado = null;

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirAutorizado");
                Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Returns true only when a person row was found and deleted; no row found and a logged
        /// error both give false.
        /// </summary>
        private bool ExcluirPessoa(PRT_AutorizadoDTO pAutorizadoDTO)
        {
            try
            {
                var pessoa = pessoaDAO.RetornaListaPorTipoeReferencia("AUTORIZADO", pAutorizadoDTO.Codigo);
                if (pessoa != null)
                {

                    pessoaDAO.Excluir(pessoa, UsuarioConectado.NomeUsuario, true, "CADASTRAR - AUTORIZADO (PESSOA)");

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

        /// <summary>
        /// Returns true only when the image existed and was deleted; no image found and a logged
        /// error both give false.
        /// </summary>
        private bool ExcluirImagem(int pCodigoImagem)
        {
            try
            {
                //Carregar imagem por codigo
                var imagem = imagemDAO.RetornarPorCodigo(pCodigoImagem);

                if (imagem != null)
                {
                    //Excluir
                    imagemDAO.Excluir(imagem, UsuarioConectado.NomeUsuario, true, "");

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

        /// <summary>
        /// Unlike the other methods, errors here are logged and then rethrown, so callers must
        /// handle them. The answer comes from the person row's CodigoPessoa and CodigoCliente, not
        /// from the DTO's PermiteTerceiros.
        /// </summary>
        public bool VerificarPermiteTerceiro(int codAtutorizado)
        {
            try
            {
                var pessoa = pessoaDAO.RetornaListaPorTipoeReferencia("AUTORIZADO", codAtutorizado);

                return pessoaDAO.VerficarAutorizadoPermiteTerceiro(pessoa.CodigoPessoa, pessoa.CodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao verificar", ex, "VerificarPermiteTerceiro");
                throw;
            }
        }

    }
}

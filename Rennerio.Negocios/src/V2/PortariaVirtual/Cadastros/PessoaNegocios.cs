/*
 * Manages the people registry of the client in View.CodigoCliente. It loads people, residents,
 * employees, authorized people and routes, either into view properties or as returned lists. It
 * saves a generic person record with a prior-state audit snapshot, and it copies a person's fields
 * onto the resident, authorized or employee record held by the view. Deleting a person also
 * removes that person's stored image. The save, delete and image-read methods catch exceptions,
 * log them under their own method name, and return false or null. The list loaders have no catch.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class PessoaNegocios : DominioNegocios<IPessoaView>
    {
        public PessoaNegocios(IPessoaView view)
            : base(view)
        {
        }

        private PRT_PessoaDAO pessoaDAO = new PRT_PessoaDAO();
        private PRT_ResidenteDAO residenteDAO = new PRT_ResidenteDAO();
        private PRT_FuncionarioDAO funcionarioDAO = new PRT_FuncionarioDAO();
        private PRT_AutorizadoDAO autorizadoDAO = new PRT_AutorizadoDAO();
        private PRO_RotaUniversalDAO RotasDAO = new PRO_RotaUniversalDAO();
        private PRT_ImagemDAO ImagemDAO = new PRT_ImagemDAO();

        /// <summary>
        /// Always returns true when it returns at all. DAO errors are not caught and reach the
        /// caller.
        /// </summary>
        public bool RetornaListaPessoas()
        {
            View.ListaPessoas = pessoaDAO.RetornaListaPorCliente(View.CodigoCliente);
            return true;
        }

        public List<PRT_ResidenteDTO> RetornaListaResidentes()
        {
            return residenteDAO.RetornaListaPorCliente(View.CodigoCliente);
        }
        public List<PRT_FuncionarioDTO> RetornaListaFuncionarios()
        {
            return funcionarioDAO.RetornaListaPorCliente(View.CodigoCliente);
        }
        public List<PRT_AutorizadoDTO> RetornaListaAutorizados()
        {
            return autorizadoDAO.RetornaListaPorCliente(View.CodigoCliente);
        }
        /// <summary>
        /// Fills View.ListaRotas instead of returning the list. Like the other loaders, it has no
        /// catch.
        /// </summary>
        public void RetornaListaRotasporCliente()
        {
            View.ListaRotas = RotasDAO.RetornaListaRotaPorCliente(View.CodigoCliente);
        }

        /// <summary>
        /// Before an update, the stored version is read and serialized with RetornaLogObjeto so the
        /// audit entry can show the previous state.
        /// </summary>
        public bool SalvarOuAtualizarPessoas(PRT_PessoaDTO pPessoaDTO)
        {
            try
            {
                string old = "";
                // A null DTO or a CodigoPessoa of 0 or less is treated as new: no lookup happens
                // and old stays empty. For example, CodigoPessoa 0 goes straight to the save with
                // old "".
                if (pPessoaDTO?.CodigoPessoa>0)
                {
                    var oldObject = pessoaDAO.RetornarPorCodigo(pPessoaDTO.CodigoPessoa);
                    if (oldObject != null && oldObject.CodigoPessoa > 0)
                        old = RetornaLogObjeto(oldObject);
                }
                // The audit text for person saves is fixed as "SINCRONISMO", whatever screen calls
                // it.
                pessoaDAO.GravarOuAtualizar(pPessoaDTO, UsuarioConectado.NomeUsuario, true, "SINCRONISMO", old);

                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualizarPessoas");
                Debug.Print(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Starts from the resident the view holds, or from a new DTO when there is none, then
        /// overwrites only the fields listed. Anything else on the view's resident is kept. Because
        /// CodigoReferencia becomes Codigo, a person linked to an existing resident updates that
        /// row. A null pessoa throws inside the try and returns false.
        /// </summary>
        public bool SalvarOuAtualizarResidente(PRT_PessoaDTO pessoa)
        {
            try
            {
                var retorno = View.Residente;
                if (retorno == null)
                    retorno = new PRT_ResidenteDTO();
                retorno.Codigo = pessoa.CodigoReferencia;
                retorno.Nome = pessoa.Nome;
                // The person's single phone becomes the resident's CelularUm. Unidade maps to
                // NumeroApartamento, while CodigoUnidade is copied separately.
                retorno.CelularUm = pessoa.Celular;
                retorno.CodigoImagem = pessoa.CodigoImagem;
                retorno.CodigoCliente = pessoa.CodigoCliente;
                retorno.NumeroApartamento = pessoa.Unidade;
                retorno.CodigoUnidade = pessoa.CodigoUnidade;
                retorno.CodigoRota = pessoa.CodigoRota;
                residenteDAO.GravarOuAtualizar(retorno, UsuarioConectado.NomeUsuario, true, "", "");
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualizarResidente");
                Debug.Print(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Same mapping as the resident save, applied to View.Autorizado. Here the phone goes to
        /// Celular instead of CelularUm.
        /// </summary>
        public bool SalvarOuAtualizarAutorizado(PRT_PessoaDTO pessoa)
        {
            try
            {
                var retorno = View.Autorizado;
                if (retorno == null)
                    retorno = new PRT_AutorizadoDTO();
                retorno.Codigo = pessoa.CodigoReferencia;
                retorno.Nome = pessoa.Nome;
                retorno.Celular = pessoa.Celular;
                retorno.CodigoImagem = pessoa.CodigoImagem;
                retorno.CodigoCliente = pessoa.CodigoCliente;
                retorno.NumeroApartamento = pessoa.Unidade;
                retorno.CodigoUnidade = pessoa.CodigoUnidade;
                retorno.CodigoRota = pessoa.CodigoRota;
                autorizadoDAO.GravarOuAtualizar(retorno, UsuarioConectado.NomeUsuario, true, "", "");
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualizarAutorizado");
                Debug.Print(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Same mapping as the resident save, applied to View.Funcionario, with the phone in
        /// CelularUm.
        /// </summary>
        public bool SalvarOuAtualizarFuncionario(PRT_PessoaDTO pessoa)
        {
            try
            {
                var retorno = View.Funcionario;
                if (retorno == null)
                    retorno = new PRT_FuncionarioDTO();
                retorno.Codigo = pessoa.CodigoReferencia;
                retorno.Nome = pessoa.Nome;
                retorno.CelularUm = pessoa.Celular;
                retorno.CodigoImagem = pessoa.CodigoImagem;
                retorno.CodigoCliente = pessoa.CodigoCliente;
                retorno.NumeroApartamento = pessoa.Unidade;
                retorno.CodigoUnidade = pessoa.CodigoUnidade;
                retorno.CodigoRota = pessoa.CodigoRota;
                funcionarioDAO.GravarOuAtualizar(retorno, UsuarioConectado.NomeUsuario, true, "", "");
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualizarFuncionario");
                Debug.Print(e.Message);
            }
            return false;
        }
        
        /// <summary>
        /// The person is deleted before the image. If the image step throws afterwards, the method
        /// returns false even though the person is already gone. If the person delete throws, the
        /// image is not touched.
        /// </summary>
        public bool ExcluirPessoa(PRT_PessoaDTO pPessoaDTO)
        {
            try
            {
                pessoaDAO.Excluir(pPessoaDTO, UsuarioConectado.NomeUsuario, true, "Sinconismo Cadastro");
                // A CodigoImagem of 0 or less means no picture is linked. A code whose image is
                // not found is skipped without error.
                if (pPessoaDTO.CodigoImagem > 0)
                {
                    var imagem = ImagemDAO.RetornarPorCodigo(pPessoaDTO.CodigoImagem);
                    if (imagem != null)
                        ImagemDAO.Excluir(imagem, UsuarioConectado.NomeUsuario, false, "");
                }
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao excluir", e, "ExcluirPessoa");
                Debug.Print(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Returns null both when an exception is logged and when the DAO itself returns null, so a
        /// null result does not say which happened.
        /// </summary>
        public PRT_ImagemDTO RetornaImagePorCodigo(int pCodigo)
        {
            try
            {
                return ImagemDAO.RetornarPorCodigo(pCodigo);
            }
            catch (Exception e)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Retornar Imagem", e, "RetornaImagePorCodigo");
                Debug.Print(e.Message);
            }
            return null;
        }

        /// <summary>
        /// Writes the image with the fixed audit text "Sincronismo" and no prior-state snapshot.
        /// </summary>
        public bool SalvarOuAtualizarImage(PRT_ImagemDTO pImagemDTO)
        {
            try
            {
                ImagemDAO.GravarOuAtualizar(pImagemDTO, UsuarioConectado.NomeUsuario, true, "Sincronismo", "");
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualizarImage");
                Debug.Print(e.Message);
            }
            return false;
        }
    }
}

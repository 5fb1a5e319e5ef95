/*
 * Backs the image-retrieval screen by looking up facial equipment and people for a client and
 * writing synchronized images and person records back through the data-access objects. Most public
 * methods are single calls into one DAO. The two save methods catch any exception, log it through
 * the base class's GravarLogErro and return false instead of throwing. SalvarOuAtualizarPessoas
 * saves the person first and then copies the person's CodigoImagem onto the linked employee,
 * authorized or resident record, so the image code must already be set on the person before the
 * call.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes
{
    public class ObterImagensNegocios : DominioNegocios<IObterImagensView>
    {

        #region DAOS
        /// <summary>
        /// Each DAO is created together with the business object and reused by every call made on
        /// it.
        /// </summary>
        private PRT_PessoaDAO pessoaDAO = new PRT_PessoaDAO();
        private PRO_ControlIDFacialDAO facialDAO = new PRO_ControlIDFacialDAO();
        private PRT_ImagemDAO ImagemDAO = new PRT_ImagemDAO();
        private PRT_FuncionarioDAO funcDAO = new PRT_FuncionarioDAO();
        private PRT_AutorizadoDAO autDAO = new PRT_AutorizadoDAO();
        private PRT_ResidenteDAO residDAO = new PRT_ResidenteDAO();
        #endregion

        public ObterImagensNegocios(IObterImagensView view) : base(view)
        {
        }

        /// <summary>
        /// Retorna equipamento pelo código
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <returns></returns>
        public PRO_ControlID_FacialDTO RetornaEquipamento(int pCodigo)
        {
            return facialDAO.RetornaFacialPorCodigo(pCodigo);
        }

        public Rennerio.Classes.PRT_PessoaDTO RetornaPorNomeCodigoCliente(string pNome, int pCodigoCliente)
        {
            return pessoaDAO.RetornaPorNomeCodigoCliente(pNome, pCodigoCliente);
        }

        public System.Collections.Generic.List<Rennerio.Classes.PRT_PessoaDTO> RetornaListaPessoas(int pCodigoCliente)
        {
            return pessoaDAO.RetornaListaPorCliente(pCodigoCliente);
        }

        /// <summary>
        /// Salva ou atualiza a imagem
        /// </summary>
        /// <param name="pImagemDTO"></param>
        /// <returns></returns>
        public bool SalvarOuAtualizarImage(PRT_ImagemDTO pImagemDTO)
        {
            try
            {
                // Saves under the connected user's name with the origin tag "Sincronismo", passing
                // an empty string as the log-object argument that SalvarOuAtualizarPessoas fills
                // with a snapshot of the stored record.
                ImagemDAO.GravarOuAtualizar(pImagemDTO, UsuarioConectado.NomeUsuario, true, "Sincronismo", "");
                return true;
            }
            catch (Exception ex)
            {
                // Logs under the product and class name with an empty message, then reports the
                // failure to the caller as false.
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                return false;
            }
        }

        /// <summary>
        /// Salva ou Atualiza imagem de uma pessoa
        /// </summary>
        /// <param name="pPessoaDTO"></param>
        /// <returns></returns>
        public bool SalvarOuAtualizarPessoas(PRT_PessoaDTO pPessoaDTO)
        {
            try
            {
                string logObjeto = "";
                // A snapshot of the stored version is built only for an existing person (code
                // above zero) that is still found in the database; a new record, a zero or
                // negative code or a null argument leaves the log text empty.
                if (pPessoaDTO != null && pPessoaDTO.CodigoPessoa > 0)
                {
                    var objAntigo = pessoaDAO.RetornarPorCodigo(pPessoaDTO.CodigoPessoa);
                    if (objAntigo != null && objAntigo.CodigoPessoa > 0)
                    {
                        logObjeto = RetornaLogObjeto(objAntigo);
                    }
                }
                pessoaDAO.GravarOuAtualizar(pPessoaDTO, UsuarioConectado.NomeUsuario, true, "SINCRONISMO", logObjeto);
                // TipoReferencia must be non-null or Equals throws, which the catch turns into
                // false. Values other than the three checked below only update the person record.
                if (pPessoaDTO.TipoReferencia.Equals("FUNCIONARIO"))
                {
                    // The loaded employee is used without a null check: if no employee has that
                    // CodigoReferencia, the assignment throws and the catch returns false, while
                    // the person saved above is not undone by this method.
                    var func = funcDAO.RetornarPorCodigo(pPessoaDTO.CodigoReferencia);
                    func.CodigoImagem = pPessoaDTO.CodigoImagem;
                    funcDAO.GravarOuAtualizar(func);
                }
                if (pPessoaDTO.TipoReferencia.Equals("AUTORIZADO"))
                {
                    var aut = autDAO.RetornarPorCodigo(pPessoaDTO.CodigoReferencia);
                    aut.CodigoImagem = pPessoaDTO.CodigoImagem;
                    autDAO.GravarOuAtualizar(aut);
                }
                if (pPessoaDTO.TipoReferencia.Equals("RESIDENTE"))
                {
                    var resi = residDAO.RetornarPorCodigo(pPessoaDTO.CodigoReferencia);
                    resi.CodigoImagem = pPessoaDTO.CodigoImagem;
                    residDAO.GravarOuAtualizar(resi);
                }
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "Obter Imagens");
                System.Diagnostics.Debug.Print(ex.Message);
                return false;
            }
        }
    }
}

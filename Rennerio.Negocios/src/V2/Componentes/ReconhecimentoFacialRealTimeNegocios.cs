/*
 * Looks up a person record and an image record by numeric code for the real-time face recognition
 * view. Each lookup uses its own data-access object, created with the instance. Both methods
 * return whatever the data-access call returns. Any exception is written to the error log and the
 * debug output and becomes a null result, so a caller cannot tell a failed query from a missing
 * record.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.Componentes;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.Componentes
{
    public class ReconhecimentoFacialRealTimeNegocios : DominioNegocios<IReconhecimentoFacialRealTimeView>
    {
        #region COMPONENTES DE DATAACCESS
        private PRT_ImagemDAO imagemDAO = new PRT_ImagemDAO();
        private PRT_PessoaDAO pessoaDAO = new PRT_PessoaDAO();
        #endregion

        public ReconhecimentoFacialRealTimeNegocios(IReconhecimentoFacialRealTimeView view) : base(view) { }

        /// <summary>
        /// Metodo responsável por retornar uma pessoa pelo código
        /// </summary>
        /// <param name="pCodigo">Código da Pessoa</param>
        /// <returns></returns>
        public PRT_PessoaDTO RetornarPessoaPorCodigo(Int32 pCodigo)
        {
            try
            {
                return pessoaDAO.RetornarPorCodigo(pCodigo);
            }
            catch (Exception e)
            {
                // Logs under this class name and method name, then falls through to return null
                // instead of rethrowing.
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar Pessoa", e, "RetornarPessoaPorCodigo");
                System.Diagnostics.Debug.Print(e.Message);
            }
            return null;
        }

        /// <summary>
        /// Metodo responsável por retornar uma imagem pelo código
        /// </summary>
        /// <param name="pCodigo">Código da Imagem</param>
        /// <returns></returns>
        public PRT_ImagemDTO RetornarImagemPorCodigo(Int32 pCodigo)
        {
            try
            {
                return imagemDAO.RetornarPorCodigo(pCodigo);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar Imagem", e, "RetornarImagemPorCodigo");
                System.Diagnostics.Debug.Print(e.Message);
            }
            return null;
        }

    }
}

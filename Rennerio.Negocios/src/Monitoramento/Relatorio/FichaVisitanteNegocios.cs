/*
 * Loads the stored image record by its code, for the visitor form screen. A DAO failure is logged
 * with GravarLogErro and then rethrown to the caller.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Relatorio;
using System;

namespace Rennerio.Negocios.Monitoramento.Relatorio
{
    public class FichaVisitanteNegocios : DominioNegocios<IFichaVisitanteView>
    {
        #region Construtores

        public FichaVisitanteNegocios(IFichaVisitanteView view)
            : base(view)
        {
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Retorna dados do documento de identificação do visitante que será apresentado ao administrador na ficha do visitante.
        /// </summary>
        /// <param name="pCodigo"></param>
        public PRT_ImagemDTO RetornaImagemPorCodigo(int pCodigo)
        {
            try
            {
                // A new DAO is created on every call instead of being kept in a field, so no state
                // is carried from one lookup to the next.
                PRT_ImagemDAO imagemDAO = new PRT_ImagemDAO();
                return imagemDAO.RetornarPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "RetornaImagemPorCodigo");
                throw ex;
            }
        }
        #endregion
    }
}

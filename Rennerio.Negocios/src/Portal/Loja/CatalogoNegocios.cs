/*
 * Serves the product catalogue to its view. One method fetches a product by its code and the other
 * fetches every product, both by a direct call to PTL_ProdutoDAO. No filtering, sorting or caching
 * happens here, and each call builds a new DAO. On failure each method logs the exception with its
 * own name through GravarLogErro and rethrows it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.Portal.Loja;

namespace Rennerio.Negocios.Portal.Loja
{
    public class CatalogoNegocios : DominioNegocios<ICatalogoView>
    {
        public CatalogoNegocios(ICatalogoView view) : base(view)
        {
            View = view;
        }
        /// <summary>
        /// Método responsável em retornar produto por código do produto
        /// </summary>
        /// <param name="pCodigoProduto"></param>
        /// <returns></returns>
        public PTL_ProdutoDTO RetornaProdutoPorCodigoProduto(int pCodigoProduto)
        {
            try
            {
                // Whatever the DAO returns for an unknown code reaches the caller unchanged.
                return new PTL_ProdutoDAO().RetornaProdutoPorCodigoProduto(pCodigoProduto);
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "RetornaProdutoPorCodigoProduto");
                throw erro;
            }
        }

        /// <summary>
        /// Método responsável em retonar todos os produtos
        /// </summary>
        /// <returns></returns>
        public List<PTL_ProdutoDTO> RetornaTodosProduto()
        {
            try
            {
                return new PTL_ProdutoDAO().RetornarTodos();
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "RetornaTodosProduto");
                throw erro;
            }
        }
    }
}

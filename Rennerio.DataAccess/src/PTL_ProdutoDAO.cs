/*
 * Fetches one product by its Codigo through the inherited NHibernate session and returns null when
 * no product matches.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate.Criterion;
using NHibernate.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PTL_ProdutoDAO : DominioDataAccess<PTL_ProdutoDTO>
    {
        public  PTL_ProdutoDTO RetornaProdutoPorCodigoProduto(int pCodigoProduto)
        {
            try
            {
                var lSession = this.ObterSessao;

                // List loads all matching rows before FirstOrDefault picks one, and FecharSessao
                // is called only after that value is held.
                var lDados =
                    lSession
                        .QueryOver<PTL_ProdutoDTO>()
                        .Where(w => w.Codigo == pCodigoProduto)
                        .List().FirstOrDefault();
                FecharSessao();

                return lDados;
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
        }
    }

}

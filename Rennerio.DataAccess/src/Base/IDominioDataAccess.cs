/*
 * The contract DominioDataAccess<T> fulfils: lookup by key, listing, counting, and save-or-update
 * and delete, where the last two can also write an ADM_LOG entry.
 */
using System.Collections.Generic;

namespace Rennerio.DataAccess.Base
{
    /// <summary>
    /// Operações básicas que todo DataAccess de <typeparamref name="T"/> oferece.
    /// </summary>
    public interface IDominioDataAccess<T> where T : class
    {
        /// <summary>
        /// pCodigo may also be a T, whose identifier is then read from it.
        /// </summary>
        T RetornarPorCodigo(object pCodigo);

        List<T> RetornarTodos();

        int RetornarCount();

        T GravarOuAtualizar(T pObjeto, string pUsuario = "", bool pGravarLog = false, string pNomeTela = "", string pLogAntes = "");

        void Excluir(T pObjeto, string pUsuario = "", bool pGravarLog = false, string pNomeTela = "");
    }
}

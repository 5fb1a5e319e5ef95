using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// Save and delete of a support registration as LinkInternetNegocios does them: before a save
    /// the stored state goes to the audit log; after it the list is reloaded and the edited record
    /// cleared (pDepois). Failures are logged and give false.
    /// </summary>
    internal static class CadastroSuporte
    {
        internal static bool Salvar<TView, T>(DominioNegocios<TView> pNegocios, DominioDataAccess<T> pDAO, T pObjeto, int pCodigo, string pTela, Action pDepois) where T : class
        {
            try
            {
                T antigo = pCodigo > 0 ? pDAO.RetornarPorCodigo(pCodigo) : null;
                string objetoAntigoLog = antigo != null ? DominioNegocios<TView>.RetornaLogObjeto(antigo) : "";
                pDAO.GravarOuAtualizar(pObjeto, pNegocios.UsuarioConectado.NomeUsuario, true, pTela, objetoAntigoLog);
                pDepois();
                return true;
            }
            catch (Exception ex)
            {
                pNegocios.GravarLogErro(Application.ProductName, pNegocios.GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizar");
                Debug.Print(ex.Message);
            }
            return false;
        }

        internal static bool Excluir<TView, T>(DominioNegocios<TView> pNegocios, DominioDataAccess<T> pDAO, T pObjeto, string pTela, Action pDepois) where T : class
        {
            try
            {
                pDAO.Excluir(pObjeto, pNegocios.UsuarioConectado.NomeUsuario, true, pTela);
                pDepois();
                return true;
            }
            catch (Exception ex)
            {
                pNegocios.GravarLogErro(Application.ProductName, pNegocios.GetType().Name, "Erro ao excluir", ex, "Excluir");
                Debug.Print(ex.Message);
            }
            return false;
        }
    }
}

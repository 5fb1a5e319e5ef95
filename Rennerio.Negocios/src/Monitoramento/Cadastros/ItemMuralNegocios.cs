/*
 * Saves the mural item held in View.ItemMural, passing the stored version of an existing item to
 * the write call for its log.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.View.Monitoramento.Cadastros;

namespace Rennerio.Negocios.Monitoramento.Cadastros
{
    public class ItemMuralNegocios : Rennerio.Negocios.Base.DominioNegocios<IItemMuralView>
    {
        public ItemMuralNegocios(IItemMuralView view) : base(view) { }

        public bool SalvarItemMural()
        {
            bool retorno = false;
            try
            {
                var logNovo = "";

                // Only an item with a positive Codigo is looked up; a new one is saved with an
                // empty logNovo.
                if (View.ItemMural != null && View.ItemMural.Codigo > 0)
                {
                    var registro = new ADM_MuralDAO().RetornarPorCodigo(View.ItemMural.Codigo);
                    if (registro != null && registro.Codigo > 0)
                        logNovo = RetornaLogObjeto(registro);
                }

                new ADM_MuralDAO().GravarOuAtualizar(View.ItemMural, UsuarioConectado.NomeUsuario, true, "CADASTRAR - MURAL", logNovo);

                retorno = true;
            }
            catch (Exception ex)
            {
                // The error is logged twice, once with the method name and once without, then
                // rethrown, so false is never returned.
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, MethodBase.GetCurrentMethod().Name);
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
            return retorno;
        }
    }
}

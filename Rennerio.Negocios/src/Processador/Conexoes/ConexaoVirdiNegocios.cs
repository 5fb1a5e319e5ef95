/*
 * Binds the Virdi connection view to the business base; the constructor passes the view on and
 * also assigns View, adding nothing else.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Conexoes;

namespace Rennerio.Negocios.Processador.Conexoes
{
    public class ConexaoVirdiNegocios : DominioNegocios<IConexaoVirdiView>
    {
        #region Métodos Publicos
        public ConexaoVirdiNegocios(IConexaoVirdiView view) : base(view)
        {
            this.View = view;
        }

        #endregion
    }
}

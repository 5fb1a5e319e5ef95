/*
 * Binds the Utech connection view to the business base; the constructor only passes the view on,
 * and no other operations are added.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Conexoes;

namespace Rennerio.Negocios.Processador.Conexoes
{
    public class ConexaoUtechNegocios : DominioNegocios<IConexaoUtechView>
    {
        #region Métodos Publicos

        public ConexaoUtechNegocios(IConexaoUtechView view) : base(view)
        {
            
        }

        #endregion
    }
}

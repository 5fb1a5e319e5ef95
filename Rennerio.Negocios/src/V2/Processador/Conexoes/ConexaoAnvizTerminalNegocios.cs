/*
 * Ties the Anviz terminal connection view to the DominioNegocios base and adds nothing beyond
 * passing the view on.
 */
using Rennerio.Negocios.Base;
using Rennerio.View.V2.Processador.Conexoes;

namespace Rennerio.Negocios.V2.Processador.Conexoes
{
    public class ConexaoAnvizTerminalNegocios : DominioNegocios<IConexaoAnvizTerminalView>
    {

        public ConexaoAnvizTerminalNegocios(IConexaoAnvizTerminalView view) : base(view)
        {
        }
    }
}

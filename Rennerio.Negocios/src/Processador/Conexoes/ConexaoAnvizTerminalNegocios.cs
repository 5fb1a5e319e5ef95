/*
 * Ties the Anviz terminal connection view to the shared DominioNegocios base, and the class adds
 * no members of its own.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Conexoes;

namespace Rennerio.Negocios.Processador.Conexoes
{
    public class ConexaoAnvizTerminalNegocios : DominioNegocios<IConexaoAnvizTerminalView>
    {
        public ConexaoAnvizTerminalNegocios(IConexaoAnvizTerminalView view) : base(view)
        {

        }
    }
}

/*
 * Ties the Asterisk connection view to DominioNegocios without adding any members of its own.
 */
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Conexoes;

namespace Rennerio.Negocios.Processador.Conexoes
{
    public class ConexaoAsteriskNegocios : DominioNegocios<IConexaoAsteriskView>
    {
        public ConexaoAsteriskNegocios(IConexaoAsteriskView view) : base(view)
        {

        }
    }
}

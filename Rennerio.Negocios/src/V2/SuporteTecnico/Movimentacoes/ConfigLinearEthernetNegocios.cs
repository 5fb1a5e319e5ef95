/*
 * Binds an IConfigLinearEthernetView to the DominioNegocios base presenter and adds no fields or
 * methods, so all behavior comes from that base class.
 */
using Rennerio.DataAccess;
using Rennerio.Classes;
using Rennerio.Negocios.Base;
using Rennerio.View.Base;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;
using Renci.SshNet;

namespace Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes
{
    public class ConfigLinearEthernetNegocios : DominioNegocios<IConfigLinearEthernetView>
    {
       
        public ConfigLinearEthernetNegocios(IConfigLinearEthernetView view) : base(view)
        {

        }       
    }
}

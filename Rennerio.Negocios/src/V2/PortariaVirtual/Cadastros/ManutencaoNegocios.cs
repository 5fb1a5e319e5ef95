/*
 * Binds a business class to a maintenance view through the base domain class and adds no members
 * of its own.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class ManutencaoNegocios : DominioNegocios<IManutencaoView>
    {
        public ManutencaoNegocios(IManutencaoView view) : base(view)
        {
        }
    }
}

// STAND-IN for the Linear access-control board protocol under the name the Ethernet board's
// connection gives it (csConexaoLinearEthernet2). It is the same family of commands, frames and
// name lookups as Rennerio.Framework.Linear.ControladoraLinear, the plain stand-in it takes them from.
using Rennerio.Framework.Linear;

namespace Rennerio.Framework.SDK
{
    public class LinearControladoraEthernet : ControladoraLinear
    {
    }
}

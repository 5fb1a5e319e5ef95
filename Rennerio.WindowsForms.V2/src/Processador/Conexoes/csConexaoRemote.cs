/*
 * Declares an internal class with no members, no state and no behaviour.
 */
using Rennerio.Integracoes.Nice;
using System.Drawing.Imaging;
using Rennerio.View.Processador;
using Rennerio.View.Processador.Conexoes;
using Newtonsoft.Json;
using Rennerio.Negocios.Processador.Conexoes;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    internal class csConexaoRemote 
    {
    }
}

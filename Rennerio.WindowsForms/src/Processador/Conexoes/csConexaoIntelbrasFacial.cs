/*
 * Defines a connection class whose only member is an empty parameterless constructor, so it holds
 * no state and does nothing.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador;
using Rennerio.View.Processador.Conexoes;
using System.Net.Sockets;
using System.Security.Cryptography;
using static System.Net.Mime.MediaTypeNames;

namespace Rennerio.WindowsForms.Processador.Conexoes
{
    public class csConexaoIntelbrasFacial
    {
        public csConexaoIntelbrasFacial()
        {
            
        }
    }
}

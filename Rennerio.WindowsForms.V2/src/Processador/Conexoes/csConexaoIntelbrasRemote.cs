/*
 * Declares an internal class that has no fields, methods or behavior.
 */
using System.Net.Sockets;


namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    internal class csConexaoIntelbrasRemote
    {
    }


}

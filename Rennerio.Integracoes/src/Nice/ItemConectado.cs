/*
 * Pairs a MAC text with a network endpoint and has no behavior.
 */
using System.Net;

namespace Rennerio.Integracoes.Nice
{
    public class ItemConectado
    {
        public string Mac { get; set; }
        public System.Net.EndPoint endPoint { get; set; }

    }
}

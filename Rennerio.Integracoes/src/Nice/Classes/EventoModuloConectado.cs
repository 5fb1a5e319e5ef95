/*
 * Holds a module announcement: an event argument with the sender endpoint and the MAC text taken
 * after the '@' prefix, plus a plain record with the same two values that can also carry a module
 * object.
 */
using Rennerio.Classes;
using System;

namespace Rennerio.Integracoes.Nice.Classes
{
    public class EventoModuloConectadoArgs : EventArgs
    {
        public EventoModuloConectadoArgs(System.Net.EndPoint endPoint, string mac)
        {
            this.endPoint = endPoint;
            this.mac = mac;
        }

        public System.Net.EndPoint endPoint { get; set; }
        public string mac { get; set; }
    }

    public class EventoModuloConectado
    {
        public EventoModuloConectado(System.Net.EndPoint endPoint, string mac)
        {
            this.endPoint = endPoint;
            this.mac = mac;
        }

        public System.Net.EndPoint endPoint { get; set; }
        public string mac { get; set; }
        public PRO_ModuloGuaritaDTO modulo { get; set; }
    }
}

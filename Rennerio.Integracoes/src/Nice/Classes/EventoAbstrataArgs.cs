/*
 * Carries what was decoded from one guard-module event frame: the sender endpoint, the receiver
 * type, address and output, the generation time, the event label and the identified device with
 * its kind.
 */
using Rennerio.Classes;
using System;

namespace Rennerio.Integracoes.Nice.Classes
{
    public class EventoAbstrataArgs : EventArgs
    {
        public System.Net.EndPoint endpoint { get; set; }
        public TipoReceptor tipoReceptor { get; set; }
        public Int32 enderecoReceptor { get; set; }
        public Int32 saidaReceptor { get; set; }
        public DateTime dataHoraGerou { get; set; }
        public string tipoEvento { get; set; }
        public string dispositivoSerial { get; set; }

        public string dispositivoTipo { get; set; }
        public int dispositivoNumeroTipo { get; set; }
        public string dispositivoTipoResponsavel { get; set; }
    }
}

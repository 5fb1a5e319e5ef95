/*
 * Describes one event for display; Info builds a multi-line text from the other properties.
 */
using System;

using Rennerio.Classes;

namespace Rennerio.View.Monitoramento.Movimentacoes
{
    public class EventoPorteiro
    {
        public EventoPorteiro()
        {
            Alarme = false;
        }

        public string DescricaoLocal { get; set; }
        public bool Alarme { get; set; }
        public string NumeroApartamento { get; set; }
        public string Tipo { get; set; }
        public int Codigo { get; set; }
        public DateTime DataHora { get; set; }
        public string Cor { get; set; }
        public string Cliente { get; set; }
        public string Acionado { get; set; }
        /// <summary>
        /// For example, Tipo "T", DescricaoLocal "L", NumeroApartamento "101", Cliente " C" and
        /// Acionado "A" give "T - L   (date time)", a newline, "UNIDADE: 101 C", a newline and "A".
        /// Date and time use the current culture's short formats, and null strings concatenate as
        /// empty.
        /// </summary>
        public string Info
        {
            get { return this.Tipo + " - " + this.DescricaoLocal + "   (" + this.DataHora.ToShortDateString() + " " + this.DataHora.ToShortTimeString() + ")" + Environment.NewLine + "UNIDADE: " + this.NumeroApartamento + Cliente + Environment.NewLine + Acionado; }
        }
    }
}

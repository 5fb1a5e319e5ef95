/*
 * One event report row. It joins client, apartment, device, reader, call status and user data with
 * four timestamps, from the event being raised to its closing.
 */
using System;

namespace Rennerio.Web.API.Classes.Auxiliares.Dashboard
{
    public class RelatorioEventos
    {

        /// <summary>
        /// Every string starts empty, every int at 0 and every DateTime at DateTime.MinValue. A
        /// consumer can test DateTime.MinValue to see a timestamp that was never filled.
        /// </summary>
        public RelatorioEventos()
        {
            Bloqueado = "";
            Codigo = 0;
            NumeroApartamento = "";
            CodigoCliente = 0;
            CodigoPlaca = 0;
            ContactID = "";
            DataHoraFechamento = DateTime.MinValue;
            DataHoraGerouEvento = DateTime.MinValue;
            BateriaDispositivo = "";
            CodigoSetor = 0;
            DataHoraAtendimento = DateTime.MinValue;
            DataHoraChegada = DateTime.MinValue;
            ResponsavelDispositivo = "";
            InfoLOG = "";
            NomeUsuario = "";
            NumeroLeitora = 0;
            NumeroTelefone = "";
            Observacoes = "";
            SerialDispositivo = "";
            StatusEvento = "";
            StatusLigacao = "";
            TipoDispositivo = "";
            CodigoEventoAberto = 0;
        }
        /// <summary>
        /// Bloqueado is a string, not a bool, so callers compare its text.
        /// </summary>
        public String Bloqueado { get; set; }
        public int Codigo { get; set; }
        public string NumeroApartamento { get; set; }
        public int CodigoCliente { get; set; }
        public int CodigoPlaca { get; set; }
        public string ContactID { get; set; }
        /// <summary>
        /// DataHoraFechamento, DataHoraGerouEvento, DataHoraAtendimento and DataHoraChegada are
        /// separate times. Durations come from differences between them, and any one still at
        /// MinValue makes such a difference meaningless.
        /// </summary>
        public DateTime DataHoraFechamento { get; set; }
        public DateTime DataHoraGerouEvento { get; set; }
        public string BateriaDispositivo { get; set; }
        public int CodigoSetor { get; set; }
        public DateTime DataHoraAtendimento { get; set; }
        public DateTime DataHoraChegada { get; set; }
        public string ResponsavelDispositivo { get; set; }
        public String InfoLOG { get; set; }
        public String NomeUsuario { get; set; }
        /// <summary>
        /// NumeroLeitora is an Int32, while the phone number and device serial are strings.
        /// </summary>
        public Int32 NumeroLeitora { get; set; }
        public String NumeroTelefone { get; set; }
        public String Observacoes { get; set; }
        public String SerialDispositivo { get; set; }
        public String StatusEvento { get; set; }
        public String StatusLigacao { get; set; }
        public String TipoDispositivo { get; set; }
        public int CodigoEventoAberto { get; set; }
    }
}

/*
 * Holds one row of an event report: the event and its client, apartment and sector, the device
 * involved, the call made about it, and the user who handled it. Four timestamps follow the event:
 * when it was generated, when it arrived, when it was attended and when it was closed.
 */
using System;

namespace Rennerio.API.Classes.Auxiliares.Dashboard
{
    public class RelatorioEventos
    {
        /// <summary>
        /// Every string starts empty, every int starts at zero and every DateTime starts at
        /// DateTime.MinValue. A row filled only in part therefore never carries a null string, and
        /// its unset timestamps compare as the earliest possible date.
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
        /// Bloqueado is text rather than a bool, so it holds whatever value the source supplies.
        /// </summary>
        public string Bloqueado { get; set; }
        public int Codigo { get; set; }
        public string NumeroApartamento { get; set; }
        public int CodigoCliente { get; set; }
        public int  CodigoPlaca { get; set; }
        public string ContactID { get; set; }
        public DateTime  DataHoraFechamento { get; set; }
        public DateTime  DataHoraGerouEvento { get; set; }
        public string BateriaDispositivo { get; set; }
        public int CodigoSetor { get; set; }
        public DateTime DataHoraAtendimento { get; set; }       
        public DateTime DataHoraChegada { get; set; }
        public string ResponsavelDispositivo { get; set; }
        public string InfoLOG { get; set; }
        public string NomeUsuario { get; set; }
        public int NumeroLeitora { get; set; }
        public string NumeroTelefone{ get; set; }
        public string Observacoes { get; set; }
        public string SerialDispositivo { get; set; }
        public string StatusEvento { get; set; }
        public string StatusLigacao { get; set; }
        public string TipoDispositivo { get; set; }
        public int CodigoEventoAberto { get; set; }

    }
}

/*
 * Holds one row of a messages report: the client and company name, a title and description, the
 * creation and message dates, and who opened and closed the message.
 */
using Rennerio.API.Framework;
using System;

namespace Rennerio.API.Classes.Auxiliares.Dashboard
{
    public class RelatorioRecados
    {
        public RelatorioRecados()
        {
            RazaoSocial = String.Empty;
            CodigoRecado = 0;
            CodigoCliente = 0;
            Titulo = "";
            Descricao = String.Empty;
            // Both dates start at Util.DataHoraMinima rather than DateTime.MinValue, so checks for
            // an unset date must compare against that framework value.
            DataCriacao = Util.DataHoraMinima;
            DataRecado = Util.DataHoraMinima;
            Finalizado = string.Empty;
            SemPrazo = string.Empty;
            UsuarioAbriu = string.Empty;
            UsuarioFechou = string.Empty;
        }
        public string RazaoSocial { get; set; }
        public int CodigoRecado { get; set; }
        public int CodigoCliente { get; set; }
        public string Titulo { get; set; }
        public string Descricao { get; set; }
        public DateTime DataCriacao { get; set; }
        public DateTime DataRecado { get; set; }
        /// <summary>
        /// Finalizado and SemPrazo are text rather than booleans, and both start empty.
        /// </summary>
        public string Finalizado { get; set; }
        public string SemPrazo { get; set; }
        public string UsuarioAbriu { get; set; }
        public string UsuarioFechou { get; set; }

    }
}

using System;
using System.ComponentModel.DataAnnotations;

namespace Rennerio.API.Classes.Maquina
{
    /// <summary>
    /// A client's machine running the desktop programs, as it reports itself (hard disk serial, remote
    /// access id, versions), one row per disk serial and company, in the MaquinaCliente database.
    /// </summary>
    public class ADM_Maquina
    {
        [Key]
        public int Codigo { get; set; }
        public int CodigoMaquina { get; set; }
        public int CodigoEmpresa { get; set; }
        public int CodigoCliente { get; set; }
        public string NomeCliente { get; set; }
        public string SerialHD { get; set; }
        public string IPMaquina { get; set; }
        public string IDAnydesk { get; set; }
        public string SenhaAnydesk { get; set; }
        public string AcessoVersao { get; set; }
        public string ProcessadorVersao { get; set; }
        public DateTime DataHora { get; set; }
    }
}

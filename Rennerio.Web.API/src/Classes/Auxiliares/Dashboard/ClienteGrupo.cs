/*
 * A row that links a client, by code and company name, to a monitoring group through an
 * association code.
 */
using System;
using Microsoft.Extensions.Configuration;
using Microsoft.EntityFrameworkCore;

namespace Rennerio.Web.API.Classes.Auxiliares.Dashboard
{
    public class ClienteGrupo
    {
        /// <summary>
        /// Sets all three codes to zero and both strings to empty, so no field is null when the
        /// query leaves it unset.
        /// </summary>
        public ClienteGrupo()
        {
            CodigoGrupoMonitoramento = 0;
            CodigoAssociaClienteGrupo = 0;
            CodigoCliente = 0;
            RazaoSocial = "";
            Residente = "";
        }

        public int CodigoGrupoMonitoramento { get; set; }
        public int CodigoAssociaClienteGrupo { get; set; }
        public int CodigoCliente { get; set; }
        public String RazaoSocial { get; set; }
        public String Residente { get; set; }
    }
}

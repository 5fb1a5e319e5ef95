/*
 * Links a client to a monitoring group, with the company name and a resident text.
 */
namespace Rennerio.API.Classes.Auxiliares.Dashboard
{
    public class ClienteGrupo
    {
        /// <summary>
        /// Zeroes every code and empties both strings, so no property starts null.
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
        public string RazaoSocial { get; set; }
        public string Residente { get; set; }
    }
}

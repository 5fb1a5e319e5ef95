/*
 * One message (recado) report row: client, title, description, creation and due dates, and strings
 * for whether it is finished or has no deadline, plus the users who opened and closed it.
 */
using Rennerio.Web.API.Framework;
using System;

namespace Rennerio.Web.API.Classes.Auxiliares.Dashboard
{
    public class RelatorioRecados
    {
        public RelatorioRecados()
        {
            RazaoSocial =  string.Empty;
            CodigoRecado = 0;
            CodigoCliente =  0;

            Titulo = "";
            Descricao   =  string.Empty;  

            // Both dates start from Util.DataHoraMinima rather than DateTime.MinValue, so an unset
            // check has to compare against Util.DataHoraMinima.
            DataCriacao = Util.DataHoraMinima;
            DataRecado  = Util.DataHoraMinima;

            Finalizado =  string.Empty;  
            SemPrazo =  string.Empty;
            UsuarioAbriu =  string.Empty;
            UsuarioFechou =  string.Empty;
        }

        public string RazaoSocial { get; set; }
        public int    CodigoRecado { get; set; }
        public int    CodigoCliente{ get; set; }

        public string Titulo { get; set; }
        public string Descricao { get; set; }   

        public DateTime DataCriacao { get; set; }
        public DateTime DataRecado { get; set; }   

        /// <summary>
        /// Finalizado and SemPrazo are strings, not bools, and start as string.Empty.
        /// </summary>
        public string Finalizado{ get; set; }   
        public string SemPrazo{ get; set; }   
        public string UsuarioAbriu{ get; set; }   
        public string UsuarioFechou{ get; set; }  


    }
}

/*
 * A user's production count for one hour, given as an int.
 */
using System;

namespace Rennerio.Web.API.Classes.Auxiliares.DashboardV2
{
    public class CountProducaoUsuario
    {
        public String Usuario { get; set; }
        public int    Hora  { get; set; }
        public int    Quant { get; set; }
    }
}

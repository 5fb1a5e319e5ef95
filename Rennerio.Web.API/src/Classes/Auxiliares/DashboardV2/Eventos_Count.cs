/*
 * Per-client event tallies, with one int property for each event code column. A mapper that
 * matches by property name needs column names that match these codes exactly.
 */
namespace Rennerio.Web.API.Classes.Auxiliares.DashboardV2
{
    public class Eventos_Count
    {
        public int CodCliente { get; set; }
        public string RazaoSocial { get; set; }
        /// <summary>
        /// There is no constructor, so any code with no value in the source stays 0 as the int
        /// default. A new code needs a new property here before it can be counted.
        /// </summary>
        public int A130 { get; set; }
        public int C110 { get; set; }
        public int C112 { get; set; }
        public int D150 { get; set; }
        public int E112 { get; set; }
        public int E115 { get; set; }
        public int E130 { get; set; }
        public int E131 { get; set; }
        public int E132 { get; set; }
        public int E133 { get; set; }
        public int E135 { get; set; }
        public int E137 { get; set; }
        public int E139 { get; set; }
        public int E140 { get; set; }
        public int E150 { get; set; }
        public int E152 { get; set; }
        public int E231 { get; set; }
        public int E232 { get; set; }
        public int E233 { get; set; }
        public int E234 { get; set; }
        public int E832 { get; set; }
        public int E855 { get; set; }
        public int G110 { get; set; }
        public int IA10 { get; set; }
        public int L110 { get; set; }
        public int P130 { get; set; }
        public int QL10 { get; set; }
        public int R100 { get; set; }
        public int R132 { get; set; }
        public int R135 { get; set; }
        public int R137 { get; set; }
        public int R152 { get; set; }
        public int T110 { get; set; }
        public int U132 { get; set; }
        public int U134 { get; set; }
        public int V110 { get; set; }
    }
}

/*
 * A plain data class for one record, holding start and end dates and hours as strings, seven
 * weekday flags and a visitante object; nothing here parses or checks the values.
 */
namespace Rennerio.Web.API.Controllers
{
    public class visitschedule
    {
        // Propriedades
        public int id { get; set; }
        public string observacao { get; set; }
        public string data_inicio { get; set; }
        public string data_fim { get; set; }
        public string hora_inicio { get; set; }
        public string hora_fim { get; set; }
        public bool enviar_chave_virtual { get; set; }
        public string responsavel { get; set; }
        public bool acompanhado { get; set; }
        public bool informar_chegada { get; set; }
        public string unidade_id { get; set; }
        public string tipo { get; set; }
        /// <summary>
        /// There is one flag per weekday, from Sunday through Saturday, and the class does not tie
        /// them to data_inicio or data_fim.
        /// </summary>
        public bool domingo { get; set; }
        public bool segunda { get; set; }
        public bool terca { get; set; }
        public bool quarta { get; set; }
        public bool quinta { get; set; }
        public bool sexta { get; set; }
        public bool sabado { get; set; }
        /// <summary>
        /// Stays null unless a caller sets it.
        /// </summary>
        public Rennerio.Classes.visitante Visitante { get; set; }
    }
}

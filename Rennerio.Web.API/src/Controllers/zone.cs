/*
 * A plain data class of settable properties for one record, with no logic.
 */
namespace Rennerio.Web.API.Controllers
{
    public class zone
    {
        // Propriedades
        public int id { get; set; }
        public bool active { get; set; }
        public string codigo { get; set; }
        public string nome { get; set; }
    }
}

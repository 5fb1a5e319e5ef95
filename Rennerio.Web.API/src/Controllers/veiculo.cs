/*
 * A plain data class of settable properties for one record, with no validation or behavior of its
 * own.
 */
namespace Rennerio.Web.API.Controllers
{
    public class veiculo
    {
        // Propriedades
        public int id { get; set; }
        public bool ativo { get; set; }
        public string placa { get; set; }
        public string marca { get; set; }
        public string modelo { get; set; }
        public string cor { get; set; }
        public string descricao { get; set; }
    }
}

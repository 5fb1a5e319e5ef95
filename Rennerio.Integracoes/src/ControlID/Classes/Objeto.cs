/*
 * Carries only an object name, serialized under the JSON key "object" through JsonProperty.
 */
namespace Rennerio.Integracoes.ControlID.Classes
{
    public class Objeto
    {
        public Objeto(string pObjeto)
        {
            objeto = pObjeto;
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "object")]
        public string objeto { get; set; }
    }
}

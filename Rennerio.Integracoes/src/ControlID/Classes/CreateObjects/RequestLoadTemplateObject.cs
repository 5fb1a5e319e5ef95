/*
 * Builds the body for a load request that filters templates by user ids, with the where clause
 * nesting templates and then user_id.
 */
using Rennerio.Integracoes.ControlID.Classes;
using Newtonsoft.Json;

namespace Rennerio.Integracoes.ControlID.Classes.CreateObjects
{
    public class RequestLoadTemplateObject
    {
        public RequestLoadTemplateObject(EnumObjetos pObjeto)
        {
            objeto = pObjeto.GetDescription();
        }

        public RequestLoadTemplateObject(EnumObjetos objeto, long[] id) : this(objeto)
        {
            this.where = new filtroWhere()
            {
                templates = new LoadTemplateUser()
                {
                    user_id = id
                },
            };
        }

        [JsonProperty(PropertyName = "object")]
        public string objeto { get; set; }
        /// <summary>
        /// Typed as object, so the serializer writes the runtime filtroWhere shape; with the
        /// one-argument constructor it stays null.
        /// </summary>
        public object where { get; set; }
    }

    public class LoadTemplateUser
    {
        public long[] user_id { get; set; }
    }

    public class filtroWhere
    {
        public LoadTemplateUser templates { get; set; }
    }
}

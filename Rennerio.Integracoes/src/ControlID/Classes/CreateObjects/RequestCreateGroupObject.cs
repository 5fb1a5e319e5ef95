/*
 * Builds the body for a create request: the object kind as text taken from the enum's description,
 * plus a list of named values.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rennerio.Integracoes.ControlID.Classes.CreateObjects
{
	public class RequestCreateGroupObject
	{
        public RequestCreateGroupObject( EnumObjetos pObjeto)
		{
            objeto = pObjeto.GetDescription();
        }

        /// <summary>
        /// Chaining runs the first constructor, so objeto is set before values gets its one entry.
        /// </summary>
        public RequestCreateGroupObject(EnumObjetos objeto, string name) : this(objeto)
        {
            this.values = new List<UserCreateGroup>()
            {
                new UserCreateGroup(){ name = name}
            };   
        }

        /// <summary>
        /// Maps to the JSON key object, which cannot be a plain C# property name.
        /// </summary>
        [JsonProperty(PropertyName = "object")]
        public string objeto { get; set; }
        public List<UserCreateGroup> values { get; set; }

    }

    public class UserCreateGroup
    {
        public string name { get; set; }
    }

    public class Filter
    {
        public List<UserCreateGroup> values { get; set; }
    }
}

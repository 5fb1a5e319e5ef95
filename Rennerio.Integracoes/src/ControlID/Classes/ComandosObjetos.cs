/*
 * Builds JSON bodies for deleting cards, user access rules, user groups, users and user roles.
 * Each request class sets its object field from the Description of an EnumObjetos value, plus a
 * where filter that is either one exact id or, for an id array, an IN list. Because where is typed
 * object, Newtonsoft.Json serializes whichever class was assigned at run time, giving for example
 * {"cards":{"user_id":7}} or {"cards":{"user_id":{"IN":[7,8]}}}. A request built with only the
 * enum leaves where null.
 */
using Newtonsoft.Json;

namespace Rennerio.Integracoes.ControlID.Classes
{
    /// <summary>
    /// Single-id deletes use the nested Cards and Onde classes; array deletes use the top-level
    /// filtro classes, whose properties are typed object so they can hold an IN wrapper or a plain
    /// value.
    /// </summary>
    public class RequestDeleteCardsObject
    {
        public class Cards
        {
            public long user_id { get; set; }
            
        }


        public class Onde
        {
            public Cards cards { get; set; }
        }

        public RequestDeleteCardsObject(EnumObjetos pObjeto)
        {
            objeto = EnumExtensionsComandos.GetDescription(pObjeto);
        }

        public RequestDeleteCardsObject(EnumObjetos pObjeto,long id) : this(pObjeto)
        {
            where = new Onde()
            {
                // Inside this class Cards names the nested class with one user_id, not the
                // top-level Cards wrapper around a card array.
                cards = new Cards()
                {
                    user_id = id
                }
            };
        }

        /// <summary>
        /// Serializes where as {"cards":{"user_id":{"IN":[...]}}}, matching cards of any listed
        /// user.
        /// </summary>
        public RequestDeleteCardsObject(EnumObjetos pObjeto, long[] id) : this(pObjeto)
        {
            where = new filtroCards()
            {
                cards = new filtronCardsUser()
                {
                    user_id = new filtroINCards()
                    {
                        IN = id
                    }
                }
            };
        }
        public RequestDeleteCardsObject(EnumObjetos pObjeto, long[] id,string tipo) : this(pObjeto)
        {
            // Only the exact string "value" switches to filtering by card value,
            // {"cards":{"value":{"IN":[...]}}}; any other string, null included, filters by
            // user_id as the constructor above does.
            if (tipo != "value")
            {
                where = new filtroCards()
                {
                    cards = new filtronCardsUser()
                    {
                        user_id = new filtroINCards()
                        {
                            IN = id
                        }
                    }
                };
            }
            else {
                where = new filtroCards()
                {
                    cards = new filtronCardsValue()
                    {
                        value = new filtroINCards()
                        {
                            IN = id
                        }
                    }
                };
            }
        }

        [JsonProperty(PropertyName = "object")]
        public string objeto { get; set; }

        /// <summary>
        /// Holds an Onde, a filtroCards or null depending on which constructor ran.
        /// </summary>
        public object where { get; set; }
    }

    /// <summary>
    /// The filtro classes only give the JSON its nesting; each level is typed object so the next
    /// level can be any shape.
    /// </summary>
    public class filtroCards
    {
        public object cards { get; set; }
    }
    public class filtronCardsUser
    {
        public object user_id { get; set; }
    }
    public class filtronCardsValue
    {
        public object value { get; set; }
    }
    /// <summary>
    /// IN keeps its uppercase name in JSON because no JsonProperty renames it; an empty array
    /// yields "IN":[], and a null array yields "IN":null unless serializer settings drop nulls.
    /// </summary>
    public class filtroINCards
    {
        public object IN { get; set; }
    }

    /// <summary>
    /// Follows the same pattern for the user_access_rules object: one exact user_id, or an IN list
    /// of user ids through the filtro classes below.
    /// </summary>
    public class RequestDeleteUserAccessRulesObject
    {
        public class UserAccessRules
        {
            public long user_id { get; set; }

        }


        public class Onde
        {
            public UserAccessRules user_access_rules { get; set; }
        }

        public RequestDeleteUserAccessRulesObject(EnumObjetos pObjeto)
        {
            objeto = EnumExtensionsComandos.GetDescription(pObjeto);
        }

        public RequestDeleteUserAccessRulesObject(EnumObjetos pObjeto, long id) : this(pObjeto)
        {
            where = new Onde()
            {
                user_access_rules = new UserAccessRules()
                {
                    user_id = id
                }
            };
        }

        public RequestDeleteUserAccessRulesObject(EnumObjetos pObjeto, long[] id) : this(pObjeto)
        {
            where = new filtroUserAccessRules()
            {
                user_access_rules = new filtroUserAccessRulesUser()
                {
                    user_id = new filtroINAccessRules()
                    {
                        IN = id
                    }
                }
            };
        }

        [JsonProperty(PropertyName= "object")]
        public string objeto { get; set; }

        public object where { get; set; }
    }

    public class filtroUserAccessRules
    {
        public object user_access_rules { get; set; }
    }
    public class filtroUserAccessRulesUser
    {
        public object user_id { get; set; }
    }
    public class filtroINAccessRules
    {
        public object IN { get; set; }
    }

    /// <summary>
    /// Follows the same pattern for the user_groups object: one exact user_id, or an IN list of
    /// user ids through the filtro classes below.
    /// </summary>
    public class RequestDeleteUserGroupsObject
    {
        public class UserGroups
        {
            public long user_id { get; set; }

        }


        public class Onde
        {
            public UserGroups user_groups { get; set; }
        }

        public RequestDeleteUserGroupsObject(EnumObjetos pObjeto)
        {
            objeto = EnumExtensionsComandos.GetDescription(pObjeto);
        }

        public RequestDeleteUserGroupsObject(EnumObjetos pObjeto,long id) : this(pObjeto)
        {
            where = new Onde()
            {
                user_groups = new UserGroups()
                {
                    user_id = id
                }
            };
        }

        public RequestDeleteUserGroupsObject(EnumObjetos pObjeto, long[] id) : this(pObjeto)
        {
            where = new filtroUserGroups()
            {
                user_groups = new filtroUserGroupsUser()
                {
                    user_id = new filtroINUserGroups()
                    {
                        IN = id
                    }
                }
            };
        }

        [JsonProperty(PropertyName = "object")]
        public string objeto { get; set; }

        public object where { get; set; }
    }

    public class filtroUserGroups
    {
        public object user_groups { get; set; }
    }
    public class filtroUserGroupsUser
    {
        public object user_id { get; set; }
    }
    public class filtroINUserGroups
    {
        public object IN { get; set; }
    }

    /// <summary>
    /// Unlike the other delete requests, users are filtered by id rather than user_id, and the
    /// array form puts the array straight under id with no IN wrapper, as {"users":{"id":[1,2]}}.
    /// </summary>
    public class RequestDeleteUserObject
    {
        public class Users
        {
            public long id { get; set; }

        }
        public class ListaUsers
        {
            public long[] id { get; set; }

        }

        public class ListaOnde
        {
            public ListaUsers users { get; set; }
        }
        public class Onde
        {
            public Users users { get; set; }
        }

        public RequestDeleteUserObject(EnumObjetos pObjeto)
        {
            objeto =EnumExtensionsComandos.GetDescription(pObjeto);
        }

        public RequestDeleteUserObject(EnumObjetos pObjeto, long id) : this(pObjeto)
        {
            // The filter is stored in onde, which JsonProperty renames to "where" on output.
            onde = new Onde()
            {
                users = new Users()
                {
                    id = id
                }
            };
        }
        public RequestDeleteUserObject(EnumObjetos pObjeto,long[] id) : this(pObjeto)
        {
            onde = new ListaOnde()
            {
                users = new ListaUsers()
                {
                    id = id
                }
            };
        }
        [JsonProperty(PropertyName = "object")]                
        public string objeto { get; set; }
        [JsonProperty(PropertyName = "where")]
        public object onde { get; set; }
    }

    /// <summary>
    /// Follows the same pattern for the user_roles object: one exact user_id, or an IN list of user
    /// ids through the filtro classes below.
    /// </summary>
    public class RequestDeleteUserRolesObject
    {
        public class UsersRoles
        {
            public long user_id { get; set; }

        }
        public class Onde
        {
            public UsersRoles user_roles { get; set; }
        }

        public RequestDeleteUserRolesObject(EnumObjetos pObjeto)
        {
            objeto = EnumExtensionsComandos.GetDescription(pObjeto);
        }

        public RequestDeleteUserRolesObject(EnumObjetos pObjeto, long id) : this(pObjeto)
        {
            where = new Onde()
            {
                user_roles = new UsersRoles()
                {
                    user_id = id
                }
            };
        }
        public RequestDeleteUserRolesObject(EnumObjetos pObjeto, long[] id) : this(pObjeto)
        {

            where = new filtroUserRoles()
            {
                user_roles = new filtroUserRolesUser()
                {
                    user_id = new filtroINUserRoles()
                    {
                        IN = id
                    }
                }
            };
        }
        [JsonProperty(PropertyName = "object")]
        public string objeto { get; set; }

        public object where { get; set; }
    }

    public class filtroUserRoles
    {
        public object user_roles { get; set; }
    }
    public class filtroUserRolesUser
    {
        public object user_id { get; set; }
    }
    public class filtroINUserRoles
    {
        public object IN { get; set; }
    }
}

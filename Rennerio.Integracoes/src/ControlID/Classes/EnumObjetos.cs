/*
 * Names the device object kinds the integration works with, tying each kind to its table name
 * through a Description attribute instead of the member name.
 */
using System.ComponentModel;

namespace Rennerio.Integracoes.ControlID.Classes
{
	/// <summary>
	/// Descriptions are the device object table names sent in the "object" field; they must match
	/// exactly.
	/// </summary>
	public enum EnumObjetos
	{
        [Description("group_access_rules")]
        GroupAccessRules,
        [Description("time_spans")]
        TimeSpans,
        [Description("templates")]
        Templates,
        [Description("cards")]
        Cards,
        [Description("user_groups")]
        UserGroups,
        [Description("user_access_rules")]
        UserAccessRules,
        [Description("users")]
        Users,
        [Description("user_roles")]
        UserRoles,
        /// <summary>
        /// The member name is singular but the table name is plural; the Description string names
        /// the table, not the member.
        /// </summary>
        [Description("portal_access_rules")]
        PortalAccessRule,
        [Description("access_rule_time_zones")]
        AccesRuleTimeZones,
        [Description("groups")]
        Groups,
        [Description("access_rules")]
        AccessRules,
        /// <summary>
        /// As with PortalAccessRule, the table name "passwords" is plural.
        /// </summary>
        [Description("passwords")]
        Password
    }
}

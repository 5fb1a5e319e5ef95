/*
 * Links an access rule to a time zone by copying both ids; the constructor throws
 * InvalidOperationException when the time zone's id is still null.
 */
namespace Rennerio.Integracoes.ControlID.Classes
{
    public class AccessRuleTimeZone
    {
        public AccessRuleTimeZone(AccessRule rule,TimesZone time)
        {
            access_rule_id = rule.id;
            time_zone_id = time.id.Value;
        }

        public long access_rule_id { get; set; }
        public long time_zone_id { get; set; }
    }

}

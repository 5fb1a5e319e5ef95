/*
 * Links a portal id to an access rule by copying the rule's id at construction time.
 */
namespace Rennerio.Integracoes.ControlID.Classes
{
    public class PortalAccessRule
    {
        public PortalAccessRule(AccessRule rule, int portal)
        {
            portal_id = portal;
            access_rule_id = rule.id;
        }

        public int portal_id { get; set; }
        public long access_rule_id { get; set; }
    }
}

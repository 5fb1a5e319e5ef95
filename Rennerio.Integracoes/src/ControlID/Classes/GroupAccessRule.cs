/*
 * Links a group to an access rule by copying both ids; later changes to either object do not reach
 * it.
 */
namespace Rennerio.Integracoes.ControlID.Classes
{
    public class GroupAccessRule
    {
        public GroupAccessRule(Group grupo, AccessRule rule)
        {
            group_id = grupo.id;
            access_rule_id = rule.id;
        }


        public int group_id { get; set; }
        public long access_rule_id { get; set; }
    }
}

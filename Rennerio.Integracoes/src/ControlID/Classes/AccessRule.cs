/*
 * Holds one access rule built from a route, named like "ROTA 4 (17)" for NumeroRota 4 and Codigo
 * 17, with type 1 and priority 0. Instances compare equal by id alone, so a HashSet or Distinct
 * treats two rules with the same id but different names as one.
 */
using Rennerio.Classes;
using System.Linq;

namespace Rennerio.Integracoes.ControlID.Classes
{
    public class AccessRule
    {
        public AccessRule()
        {
        }

        public AccessRule(RetornoIDs ids, PRO_RotaUniversalDTO item)
        {
            // Takes the first returned id, or 0 when ids.ids is empty; a null ids.ids makes
            // FirstOrDefault throw ArgumentNullException.
            id = ids.ids.FirstOrDefault();
            name = "ROTA " + item.NumeroRota + " (" + item.Codigo + ")";
            type = 1;
            priority = 0;
        }

        public AccessRule(PRO_RotaUniversalDTO item)
        {
            name = "ROTA " + item.NumeroRota + " (" + item.Codigo + ")";
            type = 1;
            priority = 0;
        }

        public long id { get; set; }
        public string name { get; set; }
        public long type { get; set; }
        public long priority { get; set; }

        public override bool Equals(object obj)
        {
            return obj is AccessRule rule &&
                   id == rule.id;
        }

        public override int GetHashCode()
        {
            return 1877310944 + id.GetHashCode();
        }
    }
}

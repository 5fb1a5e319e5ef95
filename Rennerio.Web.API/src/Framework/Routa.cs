using System.Collections.Generic;

namespace Rennerio.Web.API.Framework
{
    /// <summary>
    /// One route of the directions JSON reply; only its legs are read.
    /// </summary>
    public class Routa
    {
        public List<Leg> legs { get; set; }
    }

    public class Leg
    {
        public Distance distance { get; set; }
        public Duration duration { get; set; }
    }
}

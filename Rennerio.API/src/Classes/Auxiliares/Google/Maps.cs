using Rennerio.Web.API.Classes.Auxiliares.Google;
using System.Collections.Generic;

namespace Rennerio.API.Classes.Auxiliares.Google
{
    /// <summary>
    /// The Google Directions answer, as far as the gate opening by distance reads it: its routes, each
    /// route's legs and each leg's distance (value in meters).
    /// </summary>
    public class Maps
    {
        public string status { get; set; }
        public List<Route> routes { get; set; }
    }

    public class Route
    {
        public string summary { get; set; }
        public List<Leg> legs { get; set; }
    }

    public class Leg
    {
        public Distance distance { get; set; }
        public Duration duration { get; set; }
        public string start_address { get; set; }
        public string end_address { get; set; }
    }
}

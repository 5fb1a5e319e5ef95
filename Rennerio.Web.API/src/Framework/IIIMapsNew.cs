/*
 * Plain property classes that Newtonsoft.Json fills from a Directions JSON reply, with lower-case
 * names that mirror the JSON keys. RootObject is the root type that Maps.cs deserializes into.
 * From it, Maps.cs reads the first entry of routes and, from a leg, takes distance.value and
 * duration.text. None of these classes has logic.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Rennerio.Web.API.Framework
{
    public class Northeast
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    public class Southwest
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    public class Bounds
    {
        public Northeast northeast { get; set; }
        public Southwest southwest { get; set; }
    }

    public class Distance
    {
        public string text { get; set; }
        /// <summary>
        /// Holds whole meters, which Maps.cs divides by 1000.00 to get kilometers, so 1530 becomes
        /// 1.53.
        /// </summary>
        public int value { get; set; }
    }

    public class Duration
    {
        public string text { get; set; }
        public int value { get; set; }
    }

    public class EndLocation
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    public class StartLocation
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    public class Distance2
    {
        public string text { get; set; }
        public int value { get; set; }
    }

    public class Duration2
    {
        public string text { get; set; }
        public int value { get; set; }
    }

    public class EndLocation2
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    public class Polyline
    {
        public string points { get; set; }
    }

    public class StartLocation2
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    public class OverviewPolyline
    {
        /// <summary>
        /// Encoded polyline text kept as received, since nothing here decodes it.
        /// </summary>
        public string points { get; set; }
    }

    public class RootObject
    {
        public List<GeocodedWaypoint> geocoded_waypoints { get; set; }
        public List<Routa> routes { get; set; }
        /// <summary>
        /// Holds the reply's status word, but Maps.cs judges success by whether routes has an entry
        /// and does not read this field.
        /// </summary>
        public string status { get; set; }
    }
}

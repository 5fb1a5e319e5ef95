/*
 * Describes an OpenCage geocoding call. UrlFind is the request template, and the nested classes
 * mirror the JSON reply: ReturnGeoPosition is the root, and it holds Result entries that each
 * carry address components, bounds and a geometry point. Property names are lower case and
 * underscored so they line up with the reply's keys rather than with C# naming style.
 */
namespace Rennerio.Web.API.Classes.Auxiliares
{
    /// <summary>
    /// Classe pra conversão de Lat/Lon para endereço por extenso
    /// </summary>
    public class OpenCageData
    {
        /// <summary>
        /// The {0} slot takes the query text. pretty=1 and no_annotations=1 shape the reply, and
        /// with annotations turned off the reply has no annotation block, so no type for one is
        /// declared below.
        /// </summary>
        public const string UrlFind = "https://api.opencagedata.com/geocode/v1/json?key=YOUR_OPENCAGE_API_KEY&q={0}&pretty=1&no_annotations=1";

        public class ReturnGeoPosition
        {
            public string documentation { get; set; }
            public License[] licenses { get; set; }
            /// <summary>
            /// Rate carries the request quota reported in the reply: limit, remaining and reset.
            /// </summary>
            public Rate rate { get; set; }
            /// <summary>
            /// Results keep the order in which the reply lists them, and total_results gives their
            /// count; an empty array means nothing matched the query.
            /// </summary>
            public Result[] results { get; set; }
            /// <summary>
            /// Status holds the reply's numeric code and its message text.
            /// </summary>
            public Status status { get; set; }
            public Stay_Informed stay_informed { get; set; }
            public string thanks { get; set; }
            public Timestamp timestamp { get; set; }
            public int total_results { get; set; }
        }
        public class Rate
        {
            public int limit { get; set; }
            public int remaining { get; set; }
            public int reset { get; set; }
        }

        public class Status
        {
            public int code { get; set; }
            public string message { get; set; }
        }

        public class Stay_Informed
        {
            public string blog { get; set; }
            public string twitter { get; set; }
        }

        public class Timestamp
        {
            public string created_http { get; set; }
            public int created_unix { get; set; }
        }

        public class License
        {
            public string name { get; set; }
            public string url { get; set; }
        }

        public class Result
        {
            public Bounds bounds { get; set; }
            public Components components { get; set; }
            public int confidence { get; set; }
            public string formatted { get; set; }
            public Geometry geometry { get; set; }
        }
        public class Bounds
        {
            public Northeast northeast { get; set; }
            public Southwest southwest { get; set; }
        }

        /// <summary>
        /// Northeast and Southwest are the two corners of the result's bounding box. As floats,
        /// their lat and lng keep about seven significant digits, so -23.5505199 is held as roughly
        /// -23.55052.
        /// </summary>
        public class Northeast
        {
            public float lat { get; set; }
            public float lng { get; set; }
        }

        public class Southwest
        {
            public float lat { get; set; }
            public float lng { get; set; }
        }

        public class Components
        {
            public string ISO_31661_alpha2 { get; set; }
            public string ISO_31661_alpha3 { get; set; }
            public string _category { get; set; }
            public string _type { get; set; }
            public string continent { get; set; }
            public string country { get; set; }
            public string country_code { get; set; }
            public string county { get; set; }
            public string state { get; set; }
            public string state_code { get; set; }
            public string town { get; set; }
        }

        /// <summary>
        /// Geometry is the result's point itself, with the same float precision as the bounds
        /// corners.
        /// </summary>
        public class Geometry
        {
            public float lat { get; set; }
            public float lng { get; set; }
        }
    }
}

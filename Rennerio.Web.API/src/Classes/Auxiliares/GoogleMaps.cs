/*
 * Holds the request URL for the Google Maps Geocoding API and a tree of classes shaped like its
 * JSON reply, from ReturnFind down through Result, Geometry and the coordinate classes. The reply
 * classes use lowercase and snake_case property names, so a JSON deserializer that matches by name
 * can fill them without any mapping attributes.
 */
namespace Rennerio.Web.API.Classes.Auxiliares
{
    public class GoogleMaps
    {
        /// <summary>
        /// Composite format string: {0} takes the address to look up, for example through
        /// string.Format.
        /// </summary>
        public const string UrlFind = @"https://maps.googleapis.com/maps/api/geocode/json?address={0}&key=YOUR_GOOGLE_MAPS_API_KEY";

        public class ReturnFind
        {
            public Result[] results { get; set; }
            public string status { get; set; }
        }

        public class Result
        {
            public Address_Components[] address_components { get; set; }
            public string formatted_address { get; set; }
            public Geometry geometry { get; set; }
            public string place_id { get; set; }
            public Plus_Code plus_code { get; set; }
            public string[] types { get; set; }
        }

        public class Geometry
        {
            public Location location { get; set; }
            public string location_type { get; set; }
            public Viewport viewport { get; set; }
        }

        public class Location
        {
            /// <summary>
            /// Coordinates are float, which holds about seven significant digits, so a two-digit
            /// latitude such as -23.5613 keeps only about five decimal places.
            /// </summary>
            public float lat { get; set; }
            public float lng { get; set; }
        }

        public class Viewport
        {
            public Northeast northeast { get; set; }
            public Southwest southwest { get; set; }
        }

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

        public class Plus_Code
        {
            public string compound_code { get; set; }
            public string global_code { get; set; }
        }

        public class Address_Components
        {
            public string long_name { get; set; }
            public string short_name { get; set; }
            public string[] types { get; set; }
        }
    }

}

/*
 * Holds the Nominatim search URL and the types that a JSON search reply is read into. A query
 * fills the URL, and each place in the reply maps to one GeoLocation inside ReturnGeoSearch.
 */
namespace Rennerio.Web.API.Classes.Auxiliares
{
    public class Nominatim
    {
        public const string UrlFind = "https://nominatim.openstreetmap.org/search?q={0}&format=json";

        public class ReturnGeoSearch
        {
            public GeoLocation[] Retorno { get; set; }
        }

        public class GeoLocation
        {
            public int place_id { get; set; }
            public string licence { get; set; }
            public string osm_type { get; set; }
            public int osm_id { get; set; }
            public string[] boundingbox { get; set; }
            /// <summary>
            /// Latitude and longitude are kept as strings, so callers must parse them before doing
            /// any arithmetic.
            /// </summary>
            public string lat { get; set; }
            public string lon { get; set; }
            public string display_name { get; set; }
            public string _class { get; set; }
            public string type { get; set; }
            public float importance { get; set; }
        }
    }
}

/*
 * Access-log values read from JSON. Most text fields start empty, and the raw "time" text is kept
 * so that Time can turn it into a UTC date.
 */
using System;
using Newtonsoft.Json;

namespace Rennerio.Web.API.Classes.Auxiliares.ControlID
{
    public class ControlIDAcessValues
    {
        /// <summary>
        /// Time depends on _Time not being null, so it starts as an empty string. cause is an int,
        /// so it starts at 0.
        /// </summary>
        public ControlIDAcessValues()
        {
            id = "";
            _Time = "";
            Event = "";
            device_id = "";
            user_id = "";
            portal_id = "";
            identification_rule_id = "";
            card_value = "";

        }
        public string id { get; set; }
        private string _time;

        [JsonProperty("time")]
        public string _Time
        {
            get{
                return _time;
            }
            set{
                _time = value;
            }
        }

        public DateTime Time
        {
            get{
                return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(string.IsNullOrEmpty(_Time) ? 0 : Convert.ToDouble(_Time));
            }
        }

        [JsonProperty("event")]
        public String Event { get; set; }
        public String device_id { get; set; }
        public String user_id { get; set; }
        public String portal_id { get; set; }
        public String identification_rule_id { get; set; }
        public String card_value { get; set; }
        public Int32 cause { get; set; }
    }
}

/*
 * JSON-mapped access record whose string fields all start empty. Time is derived from the raw
 * "time" text, read as seconds since the Unix epoch in UTC.
 */
using System;

namespace Rennerio.View.Processador.Conexoes
{
    public class ControlIDAcessValues
    {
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

        private string _time { get; set; }
        [Newtonsoft.Json.JsonProperty("time")]
        public string _Time
        {
            get { return _time; }
            set { _time = value; }
        }
        public DateTime Time {
            get { return new DateTime(1970,1,1,0, 0, 0, DateTimeKind.Utc).AddSeconds(string.IsNullOrEmpty(_Time) ? 0 : Convert.ToDouble(_Time));}
        }

        [Newtonsoft.Json.JsonProperty("event")]
        public string Event { get; set; }
        public string device_id { get; set; }
        public string user_id { get; set; }
        public string portal_id { get; set; }
        public string identification_rule_id { get; set; }
        public string card_value { get; set; }
        public int cause { get; set; }
    }

}

/*
 * JSON-mapped operation mode that keeps the raw "time" text and derives Time from it as Unix-epoch
 * seconds in UTC.
 */
using System;

namespace Rennerio.View.Processador.Conexoes
{
    public class ControlIDOperationMode
    {
        public string mode { get; set; }
        public string mode_name { get; set; }
        private string _time { get; set; }
        [Newtonsoft.Json.JsonProperty("time")]
        public string _Time
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// There is no empty check here, so an empty or non-numeric _Time throws FormatException.
        /// For example, "60" yields the epoch plus one minute.
        /// </summary>
        public DateTime Time
        {
            get { return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(Convert.ToDouble(_Time)); }
        }
        public string last_offline { get; set; }
    }

}

/*
 * Holds monitor settings as strings, with request_timeout starting at "7500" because every
 * constructor runs the parameterless one first. The two-argument constructor leaves hostname null
 * until addHost sets it, and addHost overwrites any hostname already set.
 */
using System;

namespace Rennerio.Integracoes.ControlID.Classes
{
    public class Monitor
    {
        public Monitor()
        {
            request_timeout = "7500";
        }

        public Monitor(string hostname, string port, string path):this()
        {
            this.hostname = hostname;
            this.port = port;
            this.path = path;
        }

        public Monitor( string port, string path):this()
        {
            this.port = port;
            this.path = path;
        }

        public void addHost(string hostname)
        {
            this.hostname = hostname;
        }

        public String request_timeout { get; set; }
        public String hostname { get; set; }
        public String port { get; set; }
        public String path { get; set; }


    }
}

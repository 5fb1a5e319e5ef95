namespace Rennerio.Framework.Bravas
{
    /// <summary>
    /// The JSON bodies of the Bravas board's web API (portaria/v1/bravas/...): group list, user registration and
    /// removal, and the biometric capture status. Field names are the API's own, as the board reads and writes them.
    /// </summary>
    public class UtilBravas
    {
        public class configBravas
        {
            public config config { get; set; }
        }

        public class config
        {
            public string action { get; set; }
            public int mode { get; set; }
            public int start { get; set; }
            public int size { get; set; }
            public string[] groups { get; set; }
        }

        public class configUsuario
        {
            public usuario config { get; set; }
        }

        public class usuario
        {
            public string action { get; set; }
            public string name { get; set; }
            public string uuid { get; set; }
            public bool enable { get; set; }
            public string[] groups { get; set; }
            public string[] readers { get; set; }
            public picture picture { get; set; }
            public string[] remotes { get; set; }
        }

        public class picture
        {
            public string type { get; set; }
            public string data { get; set; }
        }

        public class target
        {
            public string uuid { get; set; }
            public string name { get; set; }
        }

        public class Status
        {
            public StatusBiometrico biometric { get; set; }
        }

        public class StatusBiometrico
        {
            public StatusInfo info { get; set; }
        }

        public class StatusInfo
        {
            public string status { get; set; }
        }
    }
}

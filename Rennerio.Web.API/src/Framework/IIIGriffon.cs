/*
 * Holds a template for a login endpoint and the classes a login reply is read into. RetornoLogin
 * wraps one UserZeus, which carries the user's ids, token, permissions and locale settings, and a
 * MsgStatus with a numeric ResponseCode and a ResponseText.
 */
namespace Rennerio.Web.API.Framework
{
    public class IIIGriffon
    {
        /// <summary>
        /// This is a format template, so the {0} slot has to be filled with a host, for example
        /// with string.Format, before the address is used.
        /// </summary>
        public const string WsLogin = "http://{0}/WS/ZeusLogin";


        public class RetornoLogin
        {
            public UserZeus ZeusUser { get; set; }            
        }

        public class UserZeus
        {
            public int idClient { get; set; }
            public int idGroup { get; set; }
            public int idUser { get; set; }
            public int clientType { get; set; }
            public int enabled { get; set; }
            public string permissions { get; set; }
            public string userToken { get; set; }
            public int dateFormat { get; set; }
            public string timeZone { get; set; }
            public string language { get; set; }
            public string userName { get; set; }
            public string CreateRef { get; set; }
            public string MsgVer { get; set; }
            public Msgstatus MsgStatus { get; set; }
        }
        public class Msgstatus
        {
            public int ResponseCode { get; set; }
            public string ResponseText { get; set; }
        }

    }
}

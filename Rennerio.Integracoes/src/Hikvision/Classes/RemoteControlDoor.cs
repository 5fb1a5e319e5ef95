/*
 * Serializes a RemoteControlDoor command as XML in the isapi.org ver20 namespace. The default
 * command is "open" with an empty password, and the other constructor sets both values.
 */
using System.Xml.Serialization;

namespace Rennerio.Integracoes.Hikvision.Classes
{
    [XmlRoot("RemoteControlDoor", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public class RemoteControlDoor
    {
        public RemoteControlDoor() {
            Cmd = "open";
            Password = "";
        }

        public RemoteControlDoor(string cmd, string password)
        {
            Cmd = cmd;
            Password = password;
        }

        [XmlElement("cmd")]
        public string? Cmd { get; set; }

        [XmlElement("password")]
        public string? Password { get; set; }
    }
}

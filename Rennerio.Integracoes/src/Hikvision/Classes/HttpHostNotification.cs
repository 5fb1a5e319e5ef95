// Ignore Spelling: Integracoes

using System.Collections.Generic;
using System.Xml.Serialization;

namespace Rennerio.Integracoes.Hikvision.Classes
{
    /// <summary>
    /// One host entry inside HttpHostNotificationList. Each element name is bound explicitly, so
    /// renaming a property does not change the XML.
    /// </summary>
    public class HttpHostNotification
    {
        [XmlElement("id")]
        public int Id { get; set; }

        [XmlElement("url")]
        public string? Url { get; set; }

        [XmlElement("protocolType")]
        public string? ProtocolType { get; set; }

        [XmlElement("parameterFormatType")]
        public string? ParameterFormatType { get; set; }

        [XmlElement("addressingFormatType")]
        public string? AddressingFormatType { get; set; }

        [XmlElement("hostName")]
        public string? HostName { get; set; }

        [XmlElement("ipAddress")]
        public string? IpAddress { get; set; }

        /// <summary>
        /// The port is kept as a string and written as element text unchanged.
        /// </summary>
        [XmlElement("portNo")]
        public string? PortNo { get; set; }

        [XmlElement("httpAuthenticationMethod")]
        public string? HttpAuthenticationMethod { get; set; }

        [XmlElement("uploadImagesDataType")]
        public string? UploadImagesDataType { get; set; }

        [XmlElement("eventMode")]
        public string? EventMode { get; set; }

        /// <summary>
        /// Sets the defaults: entry id 1, HTTP, JSON parameters, no HTTP authentication, images
        /// uploaded as URL, and eventMode "all". Url, HostName, IpAddress, PortNo and
        /// AddressingFormatType stay null.
        /// </summary>
        public HttpHostNotification()
        {
            Id = 1;
            ProtocolType = "HTTP";
            ParameterFormatType = "JSON";
            HttpAuthenticationMethod = "none";
            UploadImagesDataType = "URL";
            EventMode = "all";
        }

        /// <summary>
        /// Runs the defaults first, then fills the address. The same hostName string goes into both
        /// hostName and ipAddress.
        /// </summary>
        public HttpHostNotification(string url, string hostName, string portNo, string addressingFormatType) : this()
        {
            Url = url;
            HostName = hostName;
            IpAddress = hostName;
            PortNo = portNo;
            AddressingFormatType = addressingFormatType;
        }
    }


    /// <summary>
    /// The root element of the document. Both constructors set version "2.0" and create the list,
    /// so it is never null after construction.
    /// </summary>
    [XmlRoot("HttpHostNotificationList", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public class HttpHostNotificationList
    {
        public HttpHostNotificationList() {
            HttpHostNotifications = new List<HttpHostNotification>();
            Version = "2.0";
        }

        /// <summary>
        /// Builds a list that holds only the given entry.
        /// </summary>
        public HttpHostNotificationList(HttpHostNotification httpHostNotifications)
        {
            HttpHostNotifications = new List<HttpHostNotification>() { httpHostNotifications };
            Version = "2.0";
        }
        /// <summary>
        /// version is written as an attribute on the root element, not as a child element.
        /// </summary>
        [XmlAttribute("version")]

        public string Version { get; set; }

        /// <summary>
        /// Each item is written as a repeated HttpHostNotification element directly under the root,
        /// without a wrapping list element.
        /// </summary>
        [XmlElement("HttpHostNotification")]
        public List<HttpHostNotification> HttpHostNotifications { get; set; }
    }
}

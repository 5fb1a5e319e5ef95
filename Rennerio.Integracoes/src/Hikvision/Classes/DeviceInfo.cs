/*
 * Binds the ISAPI DeviceInfo XML document to plain properties for XmlSerializer, with each element
 * mapped by its exact camelCase name. The XmlRoot namespace must match the document's default
 * namespace, or the root element is not recognized.
 */
using System.Xml.Serialization;

namespace Rennerio.Integracoes.Hikvision.Classes
{
    [XmlRoot("DeviceInfo", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public class DeviceInfo
    {
        [XmlElement("deviceName")]
        public string? DeviceName { get;  set; }
        /// <summary>
        /// deviceID is read as an int, so non-numeric text in this element makes deserialization
        /// throw.
        /// </summary>
        [XmlElement("deviceID")]
        public int DeviceID { get;  set; }
        [XmlElement("model")]
        public string? Model { get;  set; }
        [XmlElement("serialNumber")]
        public string? SerialNumber { get;  set; }
        [XmlElement("macAddress")]
        public string? MacAddress { get;  set; }
        [XmlElement("firmwareVersion")]
        public string? FirmwareVersion { get;  set; }
        [XmlElement("firmwareReleasedDate")]
        public string? FirmwareReleasedDate { get;  set; }
        [XmlElement("encoderVersion")]
        public string? EncoderVersion { get;  set; }
        [XmlElement("encoderReleasedDate")]
        public string? EncoderReleasedDate { get;  set; }
        [XmlElement("deviceType")]
        public string? DeviceType { get;  set; }

        [XmlElement("telecontrolID")]
        public int TelecontrolID { get;  set; }
        /// <summary>
        /// supportBeep must hold xs:boolean text, such as true, false, 1 or 0, for XmlSerializer to
        /// read it.
        /// </summary>
        [XmlElement("supportBeep")]
        public bool SupportBeep { get;  set; }
        [XmlElement("localZoneNum")]
        public int LocalZoneNum { get;  set; }
        [XmlElement("alarmOutNum")]
        public int AlarmOutNum { get;  set; }
        [XmlElement("electroLockNum")]
        public int ElectroLockNum { get;  set; }
        /// <summary>
        /// The element name keeps its uppercase RS485 prefix, and XML name matching is
        /// case-sensitive.
        /// </summary>
        [XmlElement("RS485Num")]
        public int RS485Num { get;  set; }
        [XmlElement("marketType")]
        public int MarketType { get;  set; }
    }
}

/*
 * Request models for face data: FaceRecordDelRequest wraps one employee number in a one-element
 * FPID array under the JSON key "FPID", and CaptureFaceDataCond is an XML root in the ISAPI
 * namespace.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace Rennerio.Integracoes.Hikvision.Classes
{
    public class FaceRecordDelRequest
    {

        public FaceRecordDelRequest()
        {

        }
        public FaceRecordDelRequest(string employeeNo)
        {
            fpID = new FPID[]
            {
                new FPID(employeeNo)
            };
        }

        [JsonProperty("FPID")]
        public FPID[] fpID { get; set; }
    }

    [XmlRoot("CaptureFaceDataCond", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public class CaptureFaceDataCond
    {
        public CaptureFaceDataCond()
        {
            // These defaults make a new instance serialize with captureInfrared false and dataType
            // binary.
            CaptureInfrared = false;
            DataType = "binary";
        }

        [XmlElement("captureInfrared")]
        public bool CaptureInfrared { get; set; }

        [XmlElement("dataType")]
        public string DataType { get; set; }
    }
}

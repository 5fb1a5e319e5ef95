/*
 * XML shapes for fingerprint capture: CaptureFingerPrintRequest serializes as a
 * CaptureFingerPrintCond element carrying fingerNo, and CaptureFingerPrintResponse reads the
 * CaptureFingerPrint reply, which echoes that condition alongside the finger number, the print
 * quality and fingerData.
 */
using Rennerio.Integracoes.RestSharp;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace Rennerio.Integracoes.Hikvision.Classes
{
    [XmlRoot(ElementName = "CaptureFingerPrintCond", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public class CaptureFingerPrintRequest
    {
        public CaptureFingerPrintRequest()
        {

        }
        public CaptureFingerPrintRequest(int? fingerNo)
        {
            this.FingerNo = fingerNo;
        }

        /// <summary>
        /// The property carries both an XML and a JSON name, so the same class can be written in
        /// either format.
        /// </summary>
        [XmlElement(ElementName = "fingerNo")]
        [JsonProperty("fingerNo")]
        public int? FingerNo { get; set; }



    }
    [XmlRoot(ElementName = "CaptureFingerPrint", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public class CaptureFingerPrintResponse
    {
        [XmlElement(ElementName = "CaptureFingerPrintCond")]
        public CaptureFingerPrintRequest CaptureFingerPrintCond { get; set; }
        /// <summary>
        /// CapturaBiometria in ConexaoHikvisionAPI returns the response only when this value is not
        /// null.
        /// </summary>
        [XmlElement(ElementName = "fingerData")]
        public string FingerData { get; set; }
        [XmlElement(ElementName = "fingerNo")]
        public int FingerNo { get; set; }
        [XmlElement(ElementName = "fingerPrintQuality")]
        public int FingerPrintQuality { get; set; }
    }







}

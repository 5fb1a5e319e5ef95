// Ignore Spelling: Integracoes

namespace Rennerio.Integracoes.Hikvision.Classes
{
    public class FingerPrintRecord
    {
        FingerPrintResquest? fingerPrintCfg;

        public FingerPrintRecord()
        {
        }

        /// <summary>
        /// panico is passed through to the inner configuration, where it selects the finger type.
        /// </summary>
        public FingerPrintRecord(string employeeNo, string fingerData, bool panico = false)
        {
            FingerPrintCfg = new FingerPrintResquest(employeeNo, fingerData, panico);
        }

        /// <summary>
        /// Has no JsonProperty, so its key follows the serializer's naming of FingerPrintCfg. It
        /// stays null after the parameterless constructor.
        /// </summary>
        public FingerPrintResquest? FingerPrintCfg { get => fingerPrintCfg; set => fingerPrintCfg = value; }
       
    }
}

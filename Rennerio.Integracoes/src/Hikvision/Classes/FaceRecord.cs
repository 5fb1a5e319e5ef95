// Ignore Spelling: FPID Integracoes

namespace Rennerio.Integracoes.Hikvision.Classes
{
    public class FaceRecord
    {
        public FaceRecord()
        {
            faceLibType = "blackFD";
            FDID = "1";
        }
        /// <summary>
        /// Property initializers run before either constructor body. This overload therefore still
        /// gets faceLibType "blackFD" and FDID "1" without assigning them, the same as the
        /// parameterless constructor.
        /// </summary>
        public FaceRecord(string faceURL, string fPID, string name)
        {
            this.faceURL = faceURL;
            FPID = fPID;
            this.name = name;
        }

        public string faceLibType { get; set; } = "blackFD";

        public string? FDID { get; set; } = "1";

        public string? faceURL { get; set; }

        public string? FPID { get; set; }

        public string? name { get; set; } 


    }
}

/*
 * Flat holder of user, card, face, finger and count fields, all plain auto-properties with an
 * empty constructor. Every int and uint starts at 0, and every string or object starts at null.
 */
using Rennerio.Classes;

namespace Rennerio.View.Processador.Movimentacoes
{
    public class RetornoVirdi
    {
        public RetornoVirdi()
        {
        }

        public int AccessDateType { get; set; }
        public string AccessGroup { get; set; }
        public int AuthType { get; set; }
        public int CardNumber { get; set; }
        public int CurrentIndex { get; set; }
        public string EndAccessDate { get; set; }
        public int ErrorCode { get; set; }
        /// <summary>
        /// FaceData and PictureData are typed object, so callers must cast them to whatever
        /// concrete type they stored. PictureDataLength is tracked separately and is not computed
        /// from PictureData.
        /// </summary>
        public object FaceData { get; set; }
        public int FaceNumber { get; set; }
        public int IsAdmin { get; set; }
        public int IsAndOperation { get; set; }
        public int IsBlacklist { get; set; }
        public int IsCard { get; set; }
        public int IsCardID { get; set; }
        public int IsFinger { get; set; }
        public int IsFPCard { get; set; }
        public int IsIdentify { get; set; }

        public int IsPassword { get; set; }
        /// <summary>
        /// These counts use uint, while TotalNumber and TotalFingerCount use int. C# promotes
        /// arithmetic that mixes the two to long.
        /// </summary>
        public uint MaxFaceNumber { get; set; }
        public uint MaxFingerNumber { get; set; }
        public uint MaxUserNumber { get; set; }
        public string Password { get; set; }
        public object PictureData { get; set; }
        public int PictureDataLength { get; set; }
        public uint RegFaceNumber { get; set; }
        public uint RegFingerNumber { get; set; }
        public int SampleNumber { get; set; }
        public int SecurityLevel { get; set; }
        public string StartAccessDate { get; set; }
        public int TotalFingerCount { get; set; }
        public int TotalNumber { get; set; }
        public string UniqueID { get; set; }
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string Card { get; set; }
    }
}

// Stand-in for the Virdi UCSAPI COM library (terminal server of the Virdi fingerprint terminals), which no registry
// serves. Only the interfaces and members the project calls; the project never creates these COM objects itself
// (its fields stay empty until the SDK hands them in), so no terminal is reached through this stand-in.
namespace UCSAPICOMLib
{
    /// <summary>
    /// This is a plain interface with no ComImport or CoClass attribute, so unlike a COM interop
    /// type it cannot be created with new, and nothing in this stub implements it.
    /// </summary>
    public interface UCSAPI
    {
        int ErrorCode { get; }
        int TotalFingerCount { get; }
        void ServerStart(int pMaxTerminal, int pPort);
        void ServerStop();
        void GetFpMinutiaeFromTerminal(int pClientID, int pTerminalID, byte pFingerID, byte pFlag);
        void TerminalOptionDialog(int pClientID, int pTerminalID);
        void EnrollFromTerminal(int pClientID, int pTerminalID);
        int get_FingerID(int pIndex);
        int get_FPSampleDataLength(int pFingerID, int pSampleNumber);
        object get_FPSampleData(int pFingerID, int pSampleNumber);
        void GetFirmwareVersionFromTerminal(int pClientID, int pTerminalID);
        void UpgradeFirmwareToTerminal(int pClientID, int pTerminalID, string pArquivo);
        void OpenDoorToTerminal(int pClientID, int pTerminalID);
        void SetTerminalTime(short pAno, byte pMes, byte pDia, byte pHora, byte pMinuto, byte pSegundo);
    }

    public interface IServerUserData
    {
        int UserID { get; set; }
        string UniqueID { get; set; }
        string UserName { get; set; }
        int IsAdmin { get; set; }
        int IsBlacklist { get; set; }
        int IsIdentify { get; set; }
        int IsFace1toN { get; set; }
        int AuthType { get; set; }
        int SecurityLevel { get; set; }
        object FaceData { get; set; }
        void InitUserData();
        void SetAuthType(int pAndOperation, int pFinger, int pFPCard, int pPassword, int pCard, int pCardID);
        void SetCardData(int pCardNumber, string pRFID);
        void AddFingerData(int pFingerID, int pTemplateType, object pTemplate1, object pTemplate2);
        void SetDuressFinger(int pFingerID, int pDuress);
        void AddUserToTerminal(int pClientID, int pTerminalID, int pIsOverwrite);
    }

    public interface ITerminalUserData
    {
        int AccessDateType { get; }
        string AccessGroup { get; }
        int AuthType { get; }
        int CardNumber { get; }
        int CurrentIndex { get; }
        string EndAccessDate { get; }
        int ErrorCode { get; }
        object FaceData { get; }
        int FaceNumber { get; }
        int IsAdmin { get; }
        int IsAndOperation { get; }
        int IsBlacklist { get; }
        int IsCard { get; }
        int IsCardID { get; }
        int IsFinger { get; }
        int IsFPCard { get; }
        int IsIdentify { get; }
        int IsPassword { get; }
        uint MaxFaceNumber { get; }
        uint MaxFingerNumber { get; }
        uint MaxUserNumber { get; }
        string Password { get; }
        object PictureData { get; }
        int PictureDataLength { get; }
        uint RegFaceNumber { get; }
        uint RegFingerNumber { get; }
        int SampleNumber { get; }
        int SecurityLevel { get; }
        string StartAccessDate { get; }
        int TotalFingerCount { get; }
        int TotalNumber { get; }
        string UniqueID { get; }
        int UserID { get; }
        string UserName { get; }
        int get_FingerID(int pIndex);
        object get_FPSampleData(int pFingerID, int pSampleNumber);
        string get_RFID(int pIndex);
        void GetUserCountFromTerminal(int pClientID, int pTerminalID);
        void GetUserInfoListFromTerminal(int pClientID, int pTerminalID);
        void GetUserDataFromTerminal(int pClientID, int pTerminalID, int pUserID);
        void DeleteUserFromTerminal(int pClientID, int pTerminalID, int pUserID);
        void DeleteAllUserFromTerminal(int pClientID, int pTerminalID);
    }

    public interface IAccessLogData
    {
        int UserID { get; }
        string DateTime { get; }
        int AuthMode { get; }
        int AuthType { get; }
        int IsAuthorized { get; }
        int AuthResult { get; }
        int DeviceID { get; }
        string RFID { get; }
        int PictureDataLength { get; }
        int CurrentIndex { get; }
        int TotalNumber { get; }
    }

    public interface IServerAuthentication { }

    public interface ITerminalOption { }

    public interface ISmartCardLayout { }
}

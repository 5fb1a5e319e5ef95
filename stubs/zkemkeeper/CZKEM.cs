// Stand-in for the ZK (Intelbras) zkemkeeper SDK, which no registry serves. It holds only the
// members the project calls and plays a terminal that cannot be reached: Connect_Net answers false
// and every other call fails as it does on a closed connection, with empty out values.
namespace zkemkeeper
{
    public class CZKEM
    {
        /// <summary>
        /// Both arguments are ignored and no network connection is tried, whereas the real SDK
        /// opens a connection to the terminal at IPAdd and Portl, so callers always take their
        /// failure path at once.
        /// </summary>
        public bool Connect_Net(string IPAdd, int Portl) => false;
        public void Disconnect() { }
        public bool ACUnlock(int dwMachineNumber, int Delay) => false;
        public bool CancelOperation() => false;
        public bool RefreshData(int dwMachineNumber) => false;
        public bool StartIdentify() => false;
        public bool StartEnrollEx(string UserID, int FingerID, int Flag) => false;
        public bool SetDeviceTime2(int dwMachineNumber, int dwYear, int dwMonth, int dwDay, int dwHour, int dwMinute, int dwSecond) => false;
        public bool GetDeviceStatus(int dwMachineNumber, int dwStatus, ref int dwValue) => false;
        public bool GetSysOption(int dwMachineNumber, string Option, out string Value) { Value = ""; return false; }
        public bool ReadAllUserID(int dwMachineNumber) => false;
        public bool ReadAllTemplate(int dwMachineNumber) => false;
        public bool GetAllUserInfo(int dwMachineNumber, ref int dwEnrollNumber, ref string Name, ref string Password, ref int Privilege, ref bool Enabled) => false;
        public bool SetUserInfo(int dwMachineNumber, int dwEnrollNumber, string Name, string Password, int Privilege, bool Enabled) => false;
        public bool DeleteUserInfoEx(int dwMachineNumber, int dwEnrollNumber) => false;
        public bool DeleteEnrollData(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber) => false;
        public bool GetStrCardNumber(out string ACardNumber) { ACardNumber = ""; return false; }
        public bool SetStrCardNumber(string ACardNumber) => false;
        public bool GetUserTmpStr(int dwMachineNumber, int dwEnrollNumber, int dwFingerIndex, ref string TmpData, ref int TmpLength) => false;
        public bool GetUserTmpExStr(int dwMachineNumber, string dwEnrollNumber, int dwFingerIndex, out int Flag, out string TmpData, out int TmpLength) { Flag = 0; TmpData = ""; TmpLength = 0; return false; }
        public bool SetUserTmpExStr(int dwMachineNumber, string dwEnrollNumber, int dwFingerIndex, int Flag, string TmpData) => false;
        public bool EnableDevice(int dwMachineNumber, bool bFlag) => false;
        public bool GetDeviceTime(int dwMachineNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond) => false;
        public bool RestartDevice(int dwMachineNumber) => false;
        public bool PowerOffDevice(int dwMachineNumber) => false;
        public bool PlayVoiceByIndex(int Index) => false;
        public bool UpdateFirmware(string FirmwareFile) => false;
        public bool CancelAlarm(int dwMachineNumber) => false;
        public bool GetSerialNumber(int dwMachineNumber, out string dwSerialNumber) { dwSerialNumber = ""; return false; }
        public bool GetFirmwareVersion(int dwMachineNumber, ref string strVersion) => false;
        public bool GetUserInfoEx(int dwMachineNumber, int dwEnrollNumber, out int VerifyStyle, out byte Reserved) { VerifyStyle = 0; Reserved = 0; return false; }
        public bool SetUserInfoEx(int dwMachineNumber, int dwEnrollNumber, int VerifyStyle, ref byte Reserved) => false;
        public bool GetTZInfo(int dwMachineNumber, int TZIndex, ref string TZ) => false;
        public bool SSR_GetGroupTZ(int dwMachineNumber, int GroupNo, ref int Tz1, ref int Tz2, ref int Tz3, ref int VaildHoliday, ref int VerifyStyle) => false;
        public bool SSR_SetGroupTZ(int dwMachineNumber, int GroupNo, int Tz1, int Tz2, int Tz3, int VaildHoliday, int VerifyStyle) => false;
        public bool SSR_GetUnLockGroup(int dwMachineNumber, int CombNo, ref int Group1, ref int Group2, ref int Group3, ref int Group4, ref int Group5) => false;
        public bool SSR_SetUnLockGroup(int dwMachineNumber, int CombNo, int Group1, int Group2, int Group3, int Group4, int Group5) => false;
        public bool SSR_GetHoliday(int dwMachineNumber, int HolidayID, ref int BeginMonth, ref int BeginDay, ref int EndMonth, ref int EndDay, ref int TimeZoneID) => false;
        public bool SSR_SetHoliday(int dwMachineNumber, int HolidayID, int BeginMonth, int BeginDay, int EndMonth, int EndDay, int TimeZoneID) => false;
        public bool GetUserGroup(int dwMachineNumber, int dwEnrollNumber, ref int UserGrp) => false;
        public bool SetUserGroup(int dwMachineNumber, int dwEnrollNumber, int UserGrp) => false;
    }
}

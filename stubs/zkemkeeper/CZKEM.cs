// Stand-in for the ZK (Intelbras) zkemkeeper SDK, which no registry serves. It holds only the
// members the project calls and plays a terminal that cannot be reached: Connect_Net answers false
// and every other call fails as it does on a closed connection, with empty out values.
namespace zkemkeeper
{
    public class CZKEM
    {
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
    }
}

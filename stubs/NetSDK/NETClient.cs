// Stand-in for the Intelbras/Dahua NetSDK C# wrapper (NetSDKCS), which no registry serves and whose
// native library is not here. It answers as an SDK that reaches no device: every login fails and
// says so through GetLastError, so no alarm callback is ever made.
using System;

namespace NetSDKCS
{
    public delegate void fDisConnectCallBack(IntPtr lLoginID, IntPtr pchDVRIP, int nDVRPort, IntPtr dwUser);

    public delegate bool fMessCallBackEx(int lCommand, IntPtr lLoginID, IntPtr pBuf, uint dwBufLen, IntPtr pchDVRIP, int nDVRPort, bool bAlarmAckFlag, int nEventID, IntPtr dwUser);

    /// <summary>Alarm events that the message callback reports.</summary>
    public enum EM_ALARM_TYPE
    {
        EXTERNAL = 1,
        MOTION,
        VIDEOLOST,
        SHELTER,
        DISKFULL,
        DISKERROR
    }

    public enum EM_LOGIN_SPAC_CAP_TYPE
    {
        TCP
    }

    /// <summary>What a login learns about the device.</summary>
    public struct NET_DEVICEINFO_Ex
    {
        /// <summary>Number of video channels of the device.</summary>
        public int nChanNum;
    }

    public static partial class NETClient
    {
        private const string SemDispositivo = "No device reached: the NetSDK is a stand-in on this machine";
        private static string _ultimoErro = "";

        public static bool Init(fDisConnectCallBack cbDisConnect, IntPtr dwUser, object stuInitParam = null)
        {
            return true;
        }

        public static void SetDVRMessCallBack(fMessCallBackEx cbMessage, IntPtr dwUser)
        {
        }

        public static IntPtr Login(string pchDVRIP, ushort wDVRPort, string pchUserName, string pchPassword, EM_LOGIN_SPAC_CAP_TYPE emSpecCap, IntPtr pCapParam, ref NET_DEVICEINFO_Ex deviceInfo)
        {
            _ultimoErro = SemDispositivo;
            return IntPtr.Zero;
        }

        public static bool StartListen(IntPtr lLoginID) => Falha();

        public static bool StopListen(IntPtr lLoginID) => Falha();

        public static bool Logout(IntPtr lLoginID) => Falha();

        public static void Cleanup()
        {
        }

        public static string GetLastError() => _ultimoErro;

        private static bool Falha()
        {
            _ultimoErro = SemDispositivo;
            return false;
        }
    }
}

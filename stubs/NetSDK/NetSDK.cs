// Stand-in for the older Intelbras/Dahua NetSDK C# wrapper (namespace NetSDK), which the DVR
// information and recording screens use on a session opened by the newer wrapper. No device is
// reached (see NETClient.cs): every device call fails and LastOperationInfo says why.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace NetSDK
{
    public delegate void fDisConnect(int lLoginID, StringBuilder pchDVRIP, int nDVRPort, IntPtr dwUser);

    public delegate void fDownLoadPosCallBack(int lPlayHandle, uint dwTotalSize, uint dwDownLoadSize, IntPtr dwUser);

    public delegate void fTimeDownLoadPosCallBack(int lPlayHandle, int dwTotalSize, int dwDownLoadSize, int index, NET_RECORDFILE_INFO recordfileinfo, IntPtr dwUser);

    public enum PLAY_CONTROL { PLAY, PAUSE, RESUME, STOP, SEEK_BY_RATE, ADD_SPEED, REDUCE_SPEED }

    public enum RECORD_FILE_TYPE { ALLRECORDFILE = 0 }

    public struct NET_TIME
    {
        public uint dwYear, dwMonth, dwDay, dwHour, dwMinute, dwSecond;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_RECORDFILE_INFO
    {
        public uint ch;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] filename;
        public uint size;
        public NET_TIME starttime;
        public NET_TIME endtime;
        public uint driveno;
        public uint startcluster;
    }

    public struct NET_VERSION_INFO
    {
        public uint dwSoftwareVersion;
        public uint dwSoftwareBuildDate;
    }

    public struct NETDEV_SYSTEM_ATTR_CFG
    {
        public NET_VERSION_INFO stVersion;
        public byte[] szDevType;
        public byte[] szDevSerialNo;
        public byte byVideoCaptureNum, byAudioCaptureNum, byTalkInChanNum, byTalkOutChanNum, byDecodeChanNum;
        public byte byAlarmInNum, byAlarmOutNum, byNetIONum, byUsbIONum, byIdeIONum, byComIONum, byLPTIONum;
        public byte byVgaIONum, byIdeControlNum, byIdeControlType, byRecordLen, byStartChanNo;
        public byte byOverWrite, byVideoStandard, byDateFormat, byDateSprtr, byTimeFmt;
        public ushort wDevNo;

        public string DevType() => NETClient.NETByteArrayToString(szDevType);

        public string DevSerialNo() => NETClient.NETByteArrayToString(szDevSerialNo);
    }

    public struct NETDEV_CHANNEL_CFG
    {
        public byte[] szChannelName;
    }

    public struct NET_ETHERNET
    {
        public byte[] sDevIPAddr, sDevIPMask, sGatewayIP, byMACAddr;
        public uint dwNetInterface;
    }

    public struct NETDEV_NET_CFG
    {
        public byte[] sDevName;
        public ushort wTcpMaxConnectNum, wTcpPort, wUdpPort, wHttpPort, wHttpsPort, wSslPort;
        public NET_ETHERNET[] stEtherNet;
    }

    public enum REALPLAY_TYPE { REALPLAY_0, REALPLAY_1, STREAM1, STREAM4 }

    /// <summary>What a login learns about the device; no device is reached, so it stays empty.</summary>
    public struct NET_DEVICEINFO
    {
        public byte[] sSerialNumber;
        public byte byAlarmInPortNum, byAlarmOutPortNum, byDiskNum, byDVRType, byChanNum;
    }

    /// <summary>An alarm message a device sends; none arrives here.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_MSG_HANDLE_EX
    {
        public uint dwActionMask;
    }

    /// <summary>Code and text of the last failed call.</summary>
    public struct OPERATION_INFO
    {
        public string errCode;
        public string errMessage;
    }

    public static class NETClient
    {
        public enum EM_USEDEV_MODE { MODE_PLAYBACK = 6 }

        private static readonly OPERATION_INFO SemDispositivo = new OPERATION_INFO { errCode = "NET_NETWORK_ERROR", errMessage = "No device reached: the NetSDK is a stand-in on this machine" };

        public static OPERATION_INFO LastOperationInfo { get; private set; }

        private static bool Falha()
        {
            LastOperationInfo = SemDispositivo;
            return false;
        }

        /// <summary>
        /// Returns true without initialising any native client and ignores cbDisConnect, so the
        /// disconnect callback is never raised.
        /// </summary>
        public static bool NETInit(fDisConnect cbDisConnect, IntPtr dwUser) => true;

        /// <summary>Fails as a login to an unreachable device does: handle 0 and the error code.</summary>
        public static int NETLogin(string pchDVRIP, ushort wDVRPort, string pchUserName, string pchPassword, out NET_DEVICEINFO lpDeviceInfo, out int error)
        {
            lpDeviceInfo = new NET_DEVICEINFO();
            Falha();
            error = 1;
            return 0;
        }

        public static bool NETCleanup() => true;

        public static bool NETStopListen(int lLoginID) => Falha();

        /// <summary>Fails as live view of an unreachable device does: handle 0.</summary>
        public static int NETRealPlayEx(int lLoginID, int nChannelID, REALPLAY_TYPE rType, IntPtr hWnd)
        {
            Falha();
            return 0;
        }

        public static bool NETStopRealPlayEx(int lRealHandle) => Falha();

        public static bool NETStopRealPlay(int lRealHandle) => Falha();

        /// <summary>
        /// No picture file is written.
        /// </summary>
        public static bool NETCapturePicture(int hPlayHandle, string pchPicFileName) => Falha();

        /// <summary>
        /// cbDownLoadPos is never called, so a screen waiting on playback progress gets no updates.
        /// </summary>
        public static int NETPlayBackByTime(int lLoginID, int nChannelID, DateTime lpStartTime, DateTime lpStopTime, IntPtr hWnd, fDownLoadPosCallBack cbDownLoadPos, IntPtr dwUserData)
        {
            Falha();
            return 0;
        }

        public static bool NETSetupDeviceTime(int lLoginID, DateTime dataHora) => Falha();

        public static bool NETLogout(int lLoginID) => Falha();

        public static bool NETGetDevConfig(int lLoginID, ref NETDEV_SYSTEM_ATTR_CFG cfg) => Falha();

        public static bool NETGetDevConfig(int lLoginID, ref NETDEV_CHANNEL_CFG[] cfg) => Falha();

        public static bool NETGetDevConfig(int lLoginID, ref NETDEV_NET_CFG cfg) => Falha();

        public static bool NETSetDevConfig(int lLoginID, NETDEV_CHANNEL_CFG[] cfg) => Falha();

        public static bool NETSetDeviceMode(int lLoginID, EM_USEDEV_MODE emType, IntPtr pValue) => Falha();

        public static bool NETQueryRecordFile(int lLoginID, int nChannelId, RECORD_FILE_TYPE nRecordFileType, DateTime tmStart, DateTime tmEnd, string pchCardid, ref NET_RECORDFILE_INFO nriFileinfo, int maxlen, ref int filecount, int waittime, bool bTime) => Falha();

        public static int NETPlayBackByTimeEx2(int lLoginID, int nChannelID, DateTime lpStartTime, DateTime lpStopTime, IntPtr hWnd, fDownLoadPosCallBack cbDownLoadPos, IntPtr dwPosUser, object fDownLoadDataCallBack, IntPtr dwDataUser, int nStreamType, int nWaitTime)
        {
            Falha();
            return 0;
        }

        public static bool NETPlayBackControl(int lPlayHandle, PLAY_CONTROL pcControl, ushort offset = 0) => Falha();

        /// <summary>
        /// Nothing is written to sSavedFileName and cbTimeDownLoadPos is never called.
        /// </summary>
        public static int NETDownloadByTime(int lLoginID, int nChannelId, int nRecordFileType, DateTime tmStart, DateTime tmEnd, string sSavedFileName, fTimeDownLoadPosCallBack cbTimeDownLoadPos, IntPtr dwUserData)
        {
            Falha();
            return 0;
        }

        public static bool NETStopDownload(int lFileHandle) => Falha();

        public static bool NetSetSecurityKey(int lPlayHandle, string szKey) => Falha();

        public static string NETByteArrayToString(byte[] bytes)
        {
            return bytes == null ? "" : Encoding.Default.GetString(bytes).TrimEnd('\0');
        }

        public static void NETStringToByteArry(string text, ref byte[] bytes)
        {
            byte[] origem = Encoding.Default.GetBytes(text ?? "");
            if (bytes == null) bytes = new byte[origem.Length];
            Array.Clear(bytes, 0, bytes.Length);
            Array.Copy(origem, bytes, Math.Min(origem.Length, bytes.Length));
        }

        /// <summary>Writes a packed version (V1.V2) or build date (yyyy/m/d) as text.</summary>
        public static string NETUInt32ToString(uint valor, string formato)
        {
            if (formato == "V1.V2")
                return (valor >> 16) + "." + (valor & 0xFFFF);
            return (valor >> 16) + "/" + ((valor >> 8) & 0xFF) + "/" + (valor & 0xFF);
        }
    }
}

// Stand-in for the Hikvision DVR SDK C# wrapper (CHCNetSDK), which no registry serves and whose
// native library is not here. The SDK starts, but it reaches no DVR: every login fails with
// "connection failed" (error 7), so no preview, capture or PTZ call is ever made on a device.
using System;

namespace HikivisionDVR
{
    public class CHCNetSDK
    {
        /// <summary>NET_DVR_NETWORK_FAIL_CONNECT: the device could not be reached.</summary>
        public const uint NET_DVR_NETWORK_FAIL_CONNECT = 7;

        private static uint _ultimoErro;

        public delegate void REALDATACALLBACK(Int32 lRealHandle, UInt32 dwDataType, IntPtr pBuffer, UInt32 dwBufSize, IntPtr pUser);

        /// <summary>What a login learns about the DVR.</summary>
        public struct NET_DVR_DEVICEINFO_V30
        {
            public byte[] sSerialNumber;
            public byte byAlarmInPortNum;
            public byte byAlarmOutPortNum;
            public byte byDiskNum;
            public byte byDVRType;
            public byte byChanNum;
            public byte byStartChan;
        }

        public struct NET_DVR_PREVIEWINFO
        {
            public int lChannel;
            public uint dwStreamType;
            public uint dwLinkMode;
            public IntPtr hPlayWnd;
            public bool bBlocked;
            public bool bPassbackRecord;
            public byte byPreviewMode;
            public byte byProtoType;
            public uint dwDisplayBufNum;
        }

        public struct NET_DVR_PTZPOS
        {
            public ushort wAction;
            public ushort wPanPos;
            public ushort wTiltPos;
            public ushort wZoomPos;
        }

        public struct NET_DVR_JPEGPARA
        {
            public ushort wPicSize;
            public ushort wPicQuality;
        }

        public static bool NET_DVR_Init() { _ultimoErro = 0; return true; }

        public static bool NET_DVR_Cleanup() { return true; }

        public static bool NET_DVR_SetLogToFile(int nLogLevel, string strLogDir, bool bAutoDel) { return true; }

        public static int NET_DVR_Login_V30(string sDVRIP, int wDVRPort, string sUserName, string sPassword, ref NET_DVR_DEVICEINFO_V30 lpDeviceInfo)
        {
            _ultimoErro = NET_DVR_NETWORK_FAIL_CONNECT;
            return -1;
        }

        public static bool NET_DVR_Logout(int iUserID) { return Falha(); }

        public static int NET_DVR_RealPlay_V40(int iUserID, ref NET_DVR_PREVIEWINFO lpPreviewInfo, REALDATACALLBACK fRealDataCallBack_V30, IntPtr pUser)
        {
            Falha();
            return -1;
        }

        public static bool NET_DVR_StopRealPlay(int iRealHandle) { return Falha(); }

        public static bool NET_DVR_CaptureJPEGPicture(int lUserID, int lChannel, ref NET_DVR_JPEGPARA lpJpegPara, string sPicFileName) { return Falha(); }

        public static uint NET_DVR_GetLastError() { return _ultimoErro; }

        private static bool Falha()
        {
            _ultimoErro = NET_DVR_NETWORK_FAIL_CONNECT;
            return false;
        }
    }
}

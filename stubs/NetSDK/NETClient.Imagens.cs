// Stand-in for the live-view, snapshot and playback calls of the Intelbras/Dahua NetSDK wrapper
// (NetSDKCS) that the camera screens make. No device is reached (see NETClient.cs): logins fail,
// so these calls answer as for a session that is not open.
using System;

namespace NetSDKCS
{
    public delegate void fHaveReConnectCallBack(IntPtr lLoginID, IntPtr pchDVRIP, int nDVRPort, IntPtr dwUser);

    public delegate void fRealDataCallBackEx2(IntPtr lRealHandle, uint dwDataType, IntPtr pBuffer, uint dwBufSize, IntPtr param, IntPtr dwUser);

    public delegate void fSnapRevCallBack(IntPtr lLoginID, IntPtr pBuf, uint RevLen, uint EncodeType, uint CmdSerial, IntPtr dwUser);

    [Flags]
    public enum EM_REALDATA_FLAG
    {
        RAW_DATA = 0x1,
        DATA_WITH_FRAME_INFO = 0x2,
        YUV_DATA = 0x4,
        PCM_AUDIO_DATA = 0x8,
        DATA_WITHOUT_HEAD = 0x10
    }

    public enum EM_RealPlayType
    {
        REALPLAY = 0,
        MULTIPLAY = 1,
        CAPTURE = 12
    }

    public struct NET_SNAP_PARAMS
    {
        public uint Channel;
        public uint Quality;
        public uint ImageSize;
        public uint mode;
        public uint InterSnap;
        public uint CmdSerial;
    }

    public static partial class NETClient
    {
        public static void SetAutoReconnect(fHaveReConnectCallBack cbAutoConnect, IntPtr dwUser)
        {
        }

        public static void SetSnapRevCallBack(fSnapRevCallBack OnSnapRevMessage, IntPtr dwUser)
        {
        }

        public static IntPtr LoginWithHighLevelSecurity(string pchDVRIP, ushort wDVRPort, string pchUserName, string pchPassword, EM_LOGIN_SPAC_CAP_TYPE emSpecCap, IntPtr pCapParam, ref NET_DEVICEINFO_Ex deviceInfo)
        {
            return Login(pchDVRIP, wDVRPort, pchUserName, pchPassword, emSpecCap, pCapParam, ref deviceInfo);
        }

        public static IntPtr RealPlay(IntPtr lLoginID, int nChannelID, IntPtr hWnd, EM_RealPlayType rType = EM_RealPlayType.REALPLAY)
        {
            Falha();
            return IntPtr.Zero;
        }

        public static bool StopRealPlay(IntPtr lRealHandle) => Falha();

        public static bool SetRealDataCallBack(IntPtr lRealHandle, fRealDataCallBackEx2 cbRealData, IntPtr dwUser, EM_REALDATA_FLAG dwFlag) => Falha();

        public static bool SnapPictureEx(IntPtr lLoginID, NET_SNAP_PARAMS par, IntPtr reserved) => Falha();

        /// <summary>The older wrapper's start and end of the SDK, which the manager screen calls.</summary>
        public static bool NETInit(NetSDK.fDisConnect cbDisConnect, IntPtr dwUser) => true;

        public static void NETCleanup()
        {
        }
    }
}

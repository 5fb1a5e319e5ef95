/*
 * Declares P/Invoke bindings and fixed-layout structs for the native tc400 library, and separately
 * builds raw device command frames in managed code. StringUsuarioParaPerson parses a delimited
 * user string into a PERSONINFOEX, packing the password and card number into device byte order.
 * UploadPersonInformationExtended then serialises up to 12 such records into one frame. Every
 * frame built here has one shape: a fixed first byte, the 4-byte device address big-endian, a
 * command byte, a 2-byte payload length, the payload, and a 2-byte CRC from CalcCRC, which calls
 * crc16_ware once per byte. These methods only return byte arrays and send nothing.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace Rennerio.Framework.Anviz
{
    /// <summary>
    /// The class has no instance members; everything is static, constant or a nested struct, so it
    /// acts as a container for the interop declarations and the frame builders.
    /// </summary>
    public class TerminalBiometrico
	{
		#region DllImport "TC400.dll"
		/// <summary>
		/// Sequential layout with a fixed 48-byte size equals the sum of the fields (4 + 8 + 4 + 12
		/// + five 4-byte ints), so a native record can be copied straight into it with the
		/// PERSONINFO overload of RtlMoveMemory.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 48)]
		[Serializable]
		public struct PERSONINFO
		{
			public int PersonID;                     //用户id
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
			public byte[] Password;                  //设备密码
			public int CardNo;                       //卡号
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
			public byte[] Name;                      //用户姓名
			public int Dept;                         //部门编号
			public int Group;                        //所属组编号
			public int KQOption;                     //考勤选项，取值范围1~6
			public int FPMark;                       //指纹号（0~9），不为0时有指纹信息（0表示第一个指纹，1表示第二个指纹……）
			public int Other;                        //保留
		};                                              //一个用户记录结构(48字节)


		/// <summary>
		/// Managed-side record filled by StringUsuarioParaPerson and read by
		/// UploadPersonInformationExtended; PersonID is 64-bit and CardNo is long. Keep is never
		/// set by the parser, so it carries whatever the caller's struct already held. Digital1 and
		/// Digital2 are filled by the parser but are not written into the upload frame.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 48)]
		[Serializable]
		public struct PERSONINFOEX
		{
			public System.UInt64 PersonID;                   //用户id
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
			public byte[] Password;                  //设备密码
			public long CardNo;                       //卡号
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
			public byte[] Name;                      //用户姓名
			public int Dept;                         //部门编号
			public int Group;                        //所属组编号
			public int KQOption;                     //考勤选项，取值范围1~6
			public int FPMark;                       //指纹号（0~9），不为0时有指纹信息（0表示第一个指纹，1表示第二个指纹……）
			public byte Keep;                         //保留
			public byte SpecialMessage;
			public string Digital1;
			public string Digital2;
		};                                              //一个用户记录结构

		/// <summary>
		/// Four single bytes with no padding, so a TIMESECT array passed to CKT_SetTimeSection is a
		/// contiguous run of 4-byte begin/end entries.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[Serializable]
		public struct TIMESECT
		{
			public byte bHour;
			public byte bMinute;
			public byte eHour;
			public byte eMinute;
		};                              //考勤时间段结构(4字节)


		[StructLayout(LayoutKind.Sequential, Size = 24)]
		[Serializable]
		public struct CKT_PictureFileHead
		{
			public int ID;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
			public byte[] STime;
		};                              //passPicture head

		/// <summary>
		/// Three ints make the declared 12 bytes; CKT_SetHitRingInfo passes one of these by ref
		/// together with a separate ord index.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[Serializable]
		public struct RINGTIME
		{
			public int hour;
			public int minute;
			public int week;
		};                              //响铃时间定义,week为按位操作，从右至左，按位分别对应：日（0 0 0 0 0 0 0  支持),一，二，三，四，五，六，        ；1为响铃，0为不响铃

		/// <summary>
		/// The first 28 bytes have the same layout as CKT_MessageHead (seven ints), and the 48-byte
		/// text buffer brings the total to 76.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 76)]
		[Serializable]
		public struct CKT_MessageInfo
		{
			public int PersonID;
			public int sYear;
			public int sMon;
			public int sDay;
			public int eYear;
			public int eMon;
			public int eDay;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
			public byte[] msg;
		};                          //消息结构(76字节)

		[StructLayout(LayoutKind.Sequential, Size = 28)]
		[Serializable]
		public struct CKT_MessageHead
		{
			public int PersonID;
			public int sYear;
			public int sMon;
			public int sDay;
			public int eYear;
			public int eMon;
			public int eDay;
		};                            //消息头结构(28字节)

		/// <summary>
		/// Addresses are raw 4-byte arrays and the port a 2-byte array, not strings; a ByValArray
		/// field must hold exactly SizeConst elements when the struct is marshalled, or marshalling
		/// throws.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 108)]
		[Serializable]
		public struct GPRSinfo
		{
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
			public byte[] APN;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public byte[] ServerIP;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
			public byte[] Port;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public byte[] LocalIP;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
			public byte[] UserName;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
			public byte[] Password;
			public byte Mode;
		} //GPRS info struct


		[StructLayout(LayoutKind.Sequential, Size = 164)]
		[Serializable]
		public struct CKT_KQState
		{
			public int num;   //0~255
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 160)]
			public byte[] kqmsg;      //Str,16character max
		};                          //四个键人工考勤状态结构（共164字节）

		/// <summary>
		/// Mirrors the Win32 SYSTEMTIME layout of eight 16-bit fields, which GetLocalTime fills in.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[Serializable]
		public struct SYSTEMTIME
		{
			public Int16 wYear;
			public Int16 wMonth;
			public Int16 wDayOfWeek;
			public Int16 wDay;
			public Int16 wHour;
			public Int16 wMinute;
			public Int16 wSecond;
			public Int16 wMilliseconds;
		}            //获取本地时间结构（16字节）

		/// <summary>
		/// Five ints (20 bytes) plus the 20-byte time buffer give the 40 bytes, so a native record
		/// can be copied into it with the CLOCKINGRECORD overload of RtlMoveMemory.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 40)]
		[Serializable]
		public struct CLOCKINGRECORD
		{
			public int ID;                              //记录ID
			public int PersonID;                        //用户id
			public int Stat;                            //状态（0=>上班签到1=>下班签退）
			public int BackupCode;                      //备份编码
			public int WorkType;                        //工作类型
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
			public byte[] Time;                         //年,月,日,时,分,秒,取年的后两位,星期日为0,星期一为1,星期二为2,……,星期六为6
		};                                                      //记录结构（40字节）

		/// <summary>
		/// Thirteen ints (52 bytes) plus the 8-byte admin password give the 60 bytes; both
		/// CKT_GetDeviceInfo and CKT_GetDeviceInfoEx fill it by ref.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 60)]
		[Serializable]
		public struct DEVICEINFO
		{
			public int ID;                              //设备ID
			public int MajorVersion;                    //主版本
			public int MinorVersion;                    //副版本
			public int SpeakerVolume;                   //音量
			public int Parameter;                       //参数
			public int DefaultAuth;                     //默认考勤状态
			public int FixWGHead;                       //固定韦根码头
			public int WGOption;                        //韦根选项
			public int AutoUpdateAllow;                 //强制上传，在线状态下自动上传考勤、强制上传时不需要
			public int KQRepeatTime;
			public int RealTimeAllow;
			public int RingAllow;
			public int LockDelayTime;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
			public byte[] AdminPassword; //Admin password
		};                        //设备信息结构(60字节)

		[StructLayout(LayoutKind.Sequential, Size = 18)]
		[Serializable]
		public struct DATETIMEINFO
		{
			public int ID;
			public UInt16 Year;
			public byte Month;
			public byte Day;
			public byte Hour;
			public byte Minute;
			public byte Second;
		}                         //日期时间信息结构(18字节)

		/// <summary>
		/// The ID plus four 4-byte address arrays and a 6-byte MAC give the 26 bytes, with one byte
		/// per address octet.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 26)]
		[Serializable]
		public struct NETINFO
		{
			public int ID;                                          //设备ID（sno）
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public byte[] IP;                                       //设备IP地址
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public byte[] Mask;                                     //设备子网掩码
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public byte[] Gateway;                                  //设备网关
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public byte[] ServerIP;                                 //服务器IP地址
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
			public byte[] MAC;                                      //MAC地址
		}                           //网络信息结构(26字节)

		/// <summary>
		/// Several codes share a value: -1 stands for invalid parameter, daemon ready, memory full
		/// and no such person, and -2 for checksum error and file not created. A result can only be
		/// read correctly by knowing which call returned it. The constants are Int64 while the
		/// imports return int, so comparisons widen the int.
		/// </summary>
		public const Int64 CKT_ERROR_INVPARAM = -1;             //无效参数
		public const Int64 CKT_ERROR_NETDAEMONREADY = -1;       //网络服务已经启动
		public const Int64 CKT_ERROR_CHECKSUMERR = -2;          //校验错误
		public const Int64 CKT_ERROR_MEMORYFULL = -1;           //存储器已满
		public const Int64 CKT_ERROR_INVFILENAME = -3;          //无效文件名
		public const Int64 CKT_ERROR_FILECANNOTOPEN = -4;       //文件无法打开
		public const Int64 CKT_ERROR_FILECONTENTBAD = -5;       //无效文件内容
		public const Int64 CKT_ERROR_FILECANNOTCREATED = -2;    //文件无法创建
		public const Int64 CKT_ERROR_NOTHISPERSON = -1;         //特征值不建立档案
		public const Int64 CKT_RESULT_OK = 1;                   //操作成功
		public const Int64 CKT_RESULT_ADDOK = 1;                //验证通过
		public const Int64 CKT_RESULT_HASMORECONTENT = 2;       //有后继数据

		// Constantes
		public const byte ANSI_VERSION = 0;
		/// <summary>
		/// Selects the record layout in UploadPersonInformationExtended. With UNICODE_VERSION, each
		/// name byte is preceded by a zero byte, which grows a record from 30 to 40 bytes.
		/// </summary>
		public const byte UNICODE_VERSION = 1;

		#region API Farme manipulation functions

		/// <summary>
		/// Each overload copies Length bytes from the native address Source into a managed
		/// variable. Source is an int, matching the int pointer outputs of the tc400 list calls, so
		/// the address must fit in 32 bits.
		/// </summary>
		[DllImport("Kernel32.dll", EntryPoint = "RtlMoveMemory")]
		public static extern bool RtlMoveMemory(ref CLOCKINGRECORD Destination, int Source, int Length);

		[DllImport("Kernel32.dll", EntryPoint = "RtlMoveMemory")]
		public static extern bool RtlMoveMemory(ref PERSONINFO Destination, int Source, int Length);

		[DllImport("Kernel32.dll", EntryPoint = "RtlMoveMemory")]
		public static extern bool RtlMoveMemory(ref PERSONINFOEX Destination, int Source, int Length);

		[DllImport("Kernel32.dll", EntryPoint = "RtlMoveMemory")]
		public static extern bool RtlMoveMemory(ref int Destination, int Source, int Length);

		/// <summary>
		/// Writing through ref byte fills Length bytes starting at that byte, so Destination must
		/// be the first element of an array at least Length bytes long.
		/// </summary>
		[DllImport("Kernel32.dll", EntryPoint = "RtlMoveMemory")]
		public static extern bool RtlMoveMemory(ref byte Destination, int Source, int Length);
		#endregion

		#region "network and net functions"
		[DllImport("Kernel32.dll", EntryPoint = "GetLocalTime")]
		public static extern void GetLocalTime(ref SYSTEMTIME lpSystemTime);

		/// <summary>
		/// Every tc400 import below names the same relative path under a Biblioteca folder, so the
		/// library is not looked up by its bare name.
		/// </summary>
		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetNetTimeouts")]
		public static extern int CKT_SetNetTimeouts(int LTime);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetComTimeouts")]
		public static extern int CKT_SetComTimeouts(int LTime);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_FreeMemory")]
		public static extern int CKT_FreeMemory(ref int memory);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_RegisterSno")]
		public static extern int CKT_RegisterSno(int Sno, int ComPort);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_RegisterNet")]
		public static extern int CKT_RegisterNet(int Sno, string Addr);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_RegisterNetWithPort")]
		public static extern int CKT_RegisterNetWithPort(int Sno, int port, string Addr);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_RegisterUSB")]
		public static extern int CKT_RegisterUSB(int Sno, int Index);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_ModifyDeviceSno")]
		public static extern int CKT_ModifyDeviceSno(int Sno, int num);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetSleepTime")]
		public static extern int CKT_SetSleepTime(int Sno, int min);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Unicode, EntryPoint = "CKT_UnregisterSnoNet")]
		public static extern void CKT_UnregisterSnoNet(int Sno);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Unicode, EntryPoint = "CKT_NetDaemon")]
		public static extern int CKT_NetDaemon();

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Unicode, EntryPoint = "CKT_ComDaemon")]
		public static extern int CKT_ComDaemon();

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Unicode, EntryPoint = "CKT_Disconnect")]
		public static extern void CKT_Disconnect();

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_ReportConnections")]
		public static extern int CKT_ReportConnections(ref int ppSno);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetDeviceNetInfo")]
		public static extern int CKT_GetDeviceNetInfo(int Sno, ref NETINFO pNetInfo);

		/// <summary>
		/// Byte arrays are marshalled as a pointer to their first element with no length, so the
		/// native side reads as many bytes as it expects from whatever array is passed.
		/// </summary>
		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetDeviceIPAddr")]
		public static extern int CKT_SetDeviceIPAddr(int Sno, byte[] IP);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetDaylightSavingTime")]
		public static extern int CKT_GetDaylightSavingTime(int Sno, byte[] dst);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetDaylightSavingTime")]
		public static extern int CKT_SetDaylightSavingTime(int Sno, byte[] dst);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetDeviceMask")]
		public static extern int CKT_SetDeviceMask(int Sno, byte[] Mask);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetDeviceGateway")]
		public static extern int CKT_SetDeviceGateway(int Sno, byte[] Gate);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetDeviceServerIPAddr")]
		public static extern int CKT_SetDeviceServerIPAddr(int Sno, byte[] Svr);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetDeviceMAC")]
		public static extern int CKT_SetDeviceMAC(int Sno, byte[] MAC);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetDevicePort")]
		public static extern int CKT_SetDevicePort(int Sno, int Pno);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetDeviceClock")]
		public static extern int CKT_GetDeviceClock(int Sno, ref DATETIMEINFO pDateTimeInfo);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetDeviceClock")]
		public static extern int CKT_SetDeviceClock(int Sno, ref DATETIMEINFO pDateTimeInfo);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetDeviceDate")]
		public static extern int CKT_SetDeviceDate(int Sno, Int16 Year, Int16 Month, Int16 Day);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetDeviceTime")]
		public static extern int CKT_SetDeviceTime(int Sno, Int16 Hour, Int16 Minute, Int16 Second);

		/// <summary>
		/// pFPData receives a native address and FPDataLen a byte count; the template stays in
		/// native memory until it is copied out.
		/// </summary>
		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetFPTemplate")]
		public static extern int CKT_GetFPTemplate(int Sno, int PersonID, int FPID, ref int pFPData, ref int FPDataLen);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_PutFPTemplate")]
		public static extern int CKT_PutFPTemplate(int Sno, int PersonID, int FPID, byte[] pFPData, int FPDataLen);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetFPTemplateSaveFile")]
		public static extern int CKT_GetFPTemplateSaveFile(int Sno, int PersonID, int FPID, string FPDataFilename);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_PutFPTemplateLoadFile")]
		public static extern int CKT_PutFPTemplateLoadFile(int Sno, int PersonID, int FPID, string FPDataFilename);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetFPRawData")]
		public static extern int CKT_GetFPRawData(int Sno, int PersonID, int FPID, ref byte FPRawData);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_PutFPRawData")]
		public static extern int CKT_PutFPRawData(int Sno, int PersonID, int FPID, ref byte FPRawData, int FPDataLen);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetFPRawDataSaveFile")]
		public static extern int CKT_GetFPRawDataSaveFile(int Sno, int PersonID, int FPID, string FPDataFilename);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_PutFPRawDataLoadFile")]
		public static extern int CKT_PutFPRawDataLoadFile(int Sno, int PersonID, int FPID, string FPDataFilename);

		/// <summary>
		/// This call returns the record count and a pointer to the records together.
		/// CKT_ListPersonInfoEx instead writes an int through ppLongRun, the same kind of value the
		/// Progress functions take as pLongRun.
		/// </summary>
		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_ListPersonInfo")]
		public static extern int CKT_ListPersonInfo(int Sno, ref int pRecordCount, ref int ppPersons);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_ModifyPersonInfo")]
		public static extern int CKT_ModifyPersonInfo(int Sno, ref PERSONINFO person);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_ModifyPersonInfoLongName")]
		public static extern int CKT_ModifyPersonInfoLongName(int Sno, ref PERSONINFOEX person);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_DeletePersonInfo")]
		public static extern int CKT_DeletePersonInfo(int Sno, int PersonID, int backupID);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_EraseAllPerson")]
		public static extern int CKT_EraseAllPerson(int Sno);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_ListPersonInfoEx")]
		public static extern int CKT_ListPersonInfoEx(int Sno, ref int ppLongRun);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_ListPersonProgress")]
		public static extern int CKT_ListPersonProgress(int pLongRun, ref int pRecCount, ref int pRetCount, ref int ppPersons);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_ListPersonProgressEx")]
		public static extern int CKT_ListPersonProgressEx(int pLongRun, ref int pRecCount, ref int pRetCount, ref int ppPersons);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_ListPersonProgressLongName")]
		public static extern int CKT_ListPersonProgressLongName(int pLongRun, ref int pRecCount, ref int pRetCount, ref int ppPersons);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetCounts")]
		public static extern int CKT_GetCounts(int Sno, ref int pPersonCount, ref int pFPCount, ref int pClockingsCount);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_ClearClockingRecord")]
		public static extern int CKT_ClearClockingRecord(int Sno, int type, int count);

		/// <summary>
		/// Both clocking starts write an int through ppLongRun, which CKT_GetClockingRecordProgress
		/// accepts as its first argument.
		/// </summary>
		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetClockingRecordEx")]
		public static extern int CKT_GetClockingRecordEx(int Sno, ref int ppLongRun);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetClockingNewRecordEx")]
		public static extern int CKT_GetClockingNewRecordEx(int Sno, ref int ppLongRun);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetClockingRecordProgress")]
		public static extern int CKT_GetClockingRecordProgress(int pLongRun, ref int pRecCount, ref int pRetCount, ref int ppPersons);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_ResetDevice")]
		public static extern int CKT_ResetDevice(int Sno);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetDeviceInfo")]
		public static extern int CKT_GetDeviceInfo(int Sno, ref DEVICEINFO devinfo);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetDeviceInfoEx")]
		public static extern int CKT_GetDeviceInfoEx(int Sno, ref DEVICEINFO devinfo);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetDefaultAuth")]
		public static extern int CKT_SetDefaultAuth(int Sno, int Auth);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetDoor")]
		public static extern int CKT_SetDoor(int Sno, int Second);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetSpeakerVolume")]
		public static extern int CKT_SetSpeakerVolume(int Sno, int Volume);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetDeviceAdminPassword")]
		public static extern int CKT_SetDeviceAdminPassword(int Sno, string Password);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetRealtimeMode")]
		public static extern int CKT_SetRealtimeMode(int Sno, int RealMode);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetFixWGHead")]
		public static extern int CKT_SetFixWGHead(int Sno, int WGHead);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetWG")]
		public static extern int CKT_SetWG(int Sno, int WGMode);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetRingAllow")]
		public static extern int CKT_SetRingAllow(int Sno, int type);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetRepeatKQ")]
		public static extern int CKT_SetRepeatKQ(int Sno, int time);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetAutoUpdate")]
		public static extern int CKT_SetAutoUpdate(int Sno, int AutoUpdate);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_ForceOpenLock")]
		public static extern int CKT_ForceOpenLock(int Sno);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_ReadRealtimeClocking")]
		public static extern int CKT_ReadRealtimeClocking(ref int ppClockings);

		/// <summary>
		/// The output is a raw IntPtr, so the caller supplies the native buffer and reads TIMESECT
		/// values out of it itself, while the setter below takes a managed TIMESECT array.
		/// </summary>
		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetTimeSection")]
		public static extern int CKT_GetTimeSection(int Sno, int ord, IntPtr ts);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetTimeSection")]
		public static extern int CKT_SetTimeSection(int Sno, int ord, TIMESECT[] ts);

		/// <summary>
		/// ts is a raw pointer, so the caller allocates and reads the native buffer of picture
		/// heads.
		/// </summary>
		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetPictureFileHead")]
		public static extern int CKT_GetPictureFileHead(int Sno, int param, int reqcount, IntPtr ts, ref int RetCount);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetPictureFile")]
		public static extern int CKT_GetPictureFile(int Sno, int usrID, string phead, string pfile);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_DelPictureFile")]
		public static extern int CKT_DelPictureFile(int Sno, int usrID, string phead, string pfile);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetStateChangeInfo")]
		public static extern int CKT_GetStateChangeInfo(int Sno, int ord, byte[] sc);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetStateChangeInfo")]
		public static extern int CKT_SetStateChangeInfo(int Sno, int ord, byte[] sc);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetGroup")]
		public static extern int CKT_GetGroup(int Sno, int ord, int[] grp);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetGroup")]
		public static extern int CKT_SetGroup(int Sno, int ord, int[] grp);

		/// <summary>
		/// Reading takes a raw buffer with no index, while writing passes a single RINGTIME
		/// selected by ord.
		/// </summary>
		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetHitRingInfo")]
		public static extern int CKT_GetHitRingInfo(int Sno, IntPtr hri);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetHitRingInfo")]
		public static extern int CKT_SetHitRingInfo(int Sno, int ord, ref RINGTIME ring);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetMessageByIndex")]
		public static extern int CKT_GetMessageByIndex(int Sno, int idx, ref CKT_MessageInfo msg);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_AddMessage")]
		public static extern int CKT_AddMessage(int Sno, ref CKT_MessageInfo msg);

		/// <summary>
		/// All message heads come back through one raw pointer with no count argument, so the
		/// buffer must be large enough for whatever the device writes.
		/// </summary>
		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetAllMessageHead")]
		public static extern int CKT_GetAllMessageHead(int Sno, IntPtr mh);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_DelMessageByIndex")]
		public static extern int CKT_DelMessageByIndex(int Sno, int idx);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetDeviceMode")]
		public static extern int CKT_SetDeviceMode(int Sno, int Mode);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_ChangeConnectionMode")]
		public static extern int CKT_ChangeConnectionMode(int Mode);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetWorkCode")]
		public static extern int CKT_SetWorkCode(int Sno, int Mode);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetMachineNumber")]
		public static extern int CKT_GetMachineNumber(int Sno, byte[] MMID);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetKQState")]
		public static extern int CKT_GetKQState(int Sno, ref CKT_KQState kqs);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetKQState")]
		public static extern int CKT_SetKQState(int Sno, ref CKT_KQState kqs);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetDateTimeFormat")]
		public static extern int CKT_SetDateTimeFormat(int Sno, int dateF, int timeF);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_DeleteAllPersonInfo")]
		public static extern int CKT_DeleteAllPersonInfo(int Sno);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetGPRS")]
		public static extern int CKT_SetGPRS(int Sno, ref GPRSinfo gpsi);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetGPRS")]
		public static extern int CKT_GetGPRS(int Sno, ref GPRSinfo gpsi);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetComparePrecision")]
		public static extern int CKT_SetComparePrecision(int Sno, int bdjd);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_SetComparePrecisionEx")]
		public static extern int CKT_SetComparePrecisionEx(int Sno, int bdjd11, int bdjd1n);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_DeleteAdmins")]
		public static extern int CKT_DeleteAdmins(int Sno);

		[DllImport("Biblioteca\\tc400.dll", CharSet = CharSet.Ansi, EntryPoint = "CKT_GetFactoryInfoCode")]
		public static extern int CKT_GetFactoryInfoCode(int Sno, byte[] code);
		#endregion
		#endregion

		/// <summary>
		/// Fills personTemp in place from a string whose fields each start after a ':'. Every field
		/// except the card field ends at ';'. Fields are taken by position: 0 ID, 1 password, 2
		/// card (8 hex chars), 3 name (up to 10 chars), 4 department, 5 group, 6 KQ option, 7 FP
		/// mark, 8 special message, and 9 and 10 free text. Any exception, including an index past
		/// the end of the string when a ';' is missing, reaches the caller. The card and name
		/// fields must be present, because both are dereferenced unconditionally.
		/// </summary>
		static public void StringUsuarioParaPerson( String userString,  ref TerminalBiometrico.PERSONINFOEX personTemp, Boolean pLinear = true)
		{
			try
			{
				// One accumulator per field position 0–10. Only the default branch writes into it,
				// so slots 2, 3, 9 and 10 stay zero, as does the slot of any numeric field that
				// never appears.
				ulong[] CodHexKey = new ulong[11];
				int count = 0;
				// Index of the field whose ':' was seen last; it selects the parsing rule and ends
				// the scan after field 10.
				int count1 = 0;


				string User_ID = null;
				string Senha = null;
				string Numero_cartao = null;
				string UserName = null;
				string DepartamentoID = null;
				string GrupoID = null;
				string OpcaoPonto = null;
				string Marca_Bio =  null;
				string Special_Msg = null;
				string Biometria_1 = null;
				string Biometria_2 = null;
				StringBuilder strTemp1 = new StringBuilder();
				uint user = 0;
				// Parsing starts only on a ':', so any text in front of each colon, and anything
				// after a field's ';' up to the next colon, is skipped.
				while (count < userString.Length)
				{
					if (userString[count++] == ':')
					{
						switch (count1)
						{
							case 2:
								strTemp1 = new StringBuilder();
								// The card field is fixed width: no ';' is searched for, and
								// exactly 8 characters are consumed after the ':'. The name takes
								// at most 10, stops at ';' and is padded to 10.
								for (int i8 = 0; i8 < 8; i8++)
									strTemp1.Append(userString[count++]);
								Numero_cartao = strTemp1.ToString();
								break;
							case 3:
								strTemp1 = new StringBuilder();
								// Stops at ';' or after 10 characters. A longer name leaves its
								// excess in the stream, where the outer loop skips it until the
								// next ':'.
								for (int i = 0; i < 10 && userString[count] != ';'; i++)
									strTemp1.Append(userString[count++]);
								// Padding with '\0' guarantees exactly 10 characters for the byte
								// copy below; for example, "Ana" becomes "Ana" followed by seven
								// NULs.
								UserName = strTemp1.ToString().PadRight(10, '\0');
								break;
							case 9:
								strTemp1 = new StringBuilder();
								// Free text is taken verbatim up to ';'. A terminating ';' is
								// required, or indexing runs past the end of the string.
								while (userString[count] != ';')
								{
									strTemp1.Append(userString[count++]);
								}
								Biometria_1 = strTemp1.ToString();
								break;
							case 10:
								strTemp1 = new StringBuilder();
								while (userString[count] != ';')
								{
									strTemp1.Append(userString[count++]);
								}
								Biometria_2 = strTemp1.ToString();
								break;
							default:
								// Decimal accumulation: each character's code minus 0x30 is added
								// after multiplying by 10, so "0123" yields 123. The field must
								// end with ';'.
								while (userString[count] != ';')
								{
									CodHexKey[count1] *= (ulong)10;
									CodHexKey[count1] += (ulong)(Convert.ToByte(userString[count++]) - 0x30);
								}
								break;
						}
						count1++;
						// Once field index 10 has been handled the scan stops, so anything after
						// the eleventh field is ignored.
						if (count1 > 10)
						{
							break;
						}
					}
				}

				// The accumulated numbers are turned back into decimal strings and converted again
				// below. Leading zeros are lost here, which changes the digit count used in the
				// password packing.
				User_ID = CodHexKey[0].ToString();
				Senha = CodHexKey[1].ToString();
				DepartamentoID = CodHexKey[4].ToString();
				GrupoID = CodHexKey[5].ToString();
				OpcaoPonto = CodHexKey[6].ToString();
				Marca_Bio = CodHexKey[7].ToString();
				Special_Msg = CodHexKey[8].ToString();

				personTemp.PersonID = Convert.ToUInt64(User_ID);
				personTemp.Password = new byte[4];
				// Convert.ToUInt32 throws OverflowException for a password above 4294967295, and
				// the catch passes it on.
				user = Convert.ToUInt32(Senha);
				// Packs the digit count and the value: byte 0 is the count in the high nibble plus
				// bits 16–19, byte 1 is bits 20–27, byte 2 is bits 8–15 and byte 3 is bits 0–7.
				// For 1234 (0x4D2, 4 digits) the bytes are 0x40, 0x00, 0x04 and 0xD2.
				personTemp.Password[0] = (Byte)((Senha.Length << 4) + ((user >> 16) & 0x0F));
				personTemp.Password[1] = (Byte)((user >> 20));
				personTemp.Password[2] = (Byte)((user >> 8));
				personTemp.Password[3] = (Byte)(user);

				// The 8 card characters become 4 bytes, reassembled with byte 0 lowest. "87D61200"
				// gives bytes 87 D6 12 00 and CardNo 0x0012D687. UploadPersonInformationExtended
				// writes CardNo lowest byte first, so the frame again carries 87 D6 12 00.
				byte[] CodHeHexKey =  hexStringToByteArray(Numero_cartao, 8);
				personTemp.CardNo = ((CodHeHexKey[3]) << 24) + ((CodHeHexKey[2]) << 16) + ((CodHeHexKey[1]) << 8) + ((CodHeHexKey[0]));

				// Each char is cast to one byte, keeping only its low 8 bits, so characters above
				// U+00FF do not survive.
				byte[] Name = new byte[10];
				for (int j = 0; j < 10; j++)
					Name[j] = (byte)UserName[j];
				personTemp.Name = Name;
				// Convert.ToByte throws OverflowException above 255, so these four values are
				// limited to 0–255 even though the struct fields are int.
				personTemp.Dept = Convert.ToByte(DepartamentoID);
				personTemp.Group = Convert.ToByte(GrupoID);
				personTemp.KQOption = Convert.ToByte(OpcaoPonto);
				personTemp.FPMark =  Convert.ToByte(Marca_Bio);
				// Only a special-message value of exactly 3 selects 0xD0. Every other value,
				// including 0 from a missing field, selects 0x50.
				if(Special_Msg == "3")
					personTemp.SpecialMessage = 0xD0;
				else
					personTemp.SpecialMessage = 0x50;
				personTemp.Digital1 = Convert.ToString(Biometria_1);
				personTemp.Digital2 = Convert.ToString(Biometria_2);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Turns the first tamanho characters of texto into tamanho/2 bytes, two hex digits per
		/// byte with the high nibble first, ignoring case through ToUpper. For example, "1a2B3c4D"
		/// with 8 gives 1A 2B 3C 4D. A space, or an invalid first digit, consumes one character
		/// without producing a byte, so trailing bytes stay 0. texto must be at least tamanho
		/// characters long.
		/// </summary>
		static private byte[] hexStringToByteArray(string texto, int tamanho)
		{
			byte[] betaarray = new byte[tamanho / 2];
			int tam_alpha = 0;
			int tam_beta = 0;
			byte temp = 0;
			for (tam_alpha = 0; tam_alpha < tamanho / 2; tam_alpha++) betaarray[tam_alpha] = 0x00;
			String temp_texto = texto.ToUpper();
			Boolean check = false;
			try
			{
				for (tam_alpha = 0; tam_alpha < tamanho; tam_alpha++)
				{
					if (temp_texto[tam_alpha] != ' ')
					{
						temp = (byte)temp_texto[tam_alpha];
						if ((temp_texto[tam_alpha] >= '0') && (temp_texto[tam_alpha] <= '9')) //converte para num de 0->9
						{
							temp -= 48;
							betaarray[tam_beta] = (byte)((temp) << 4);
						}
						else if ((temp_texto[tam_alpha] >= 'A') && (temp_texto[tam_alpha] <= 'F')) //converte para num de 0x0A->0x0F
						{
							// Letters map by offset from 'A' (0x41): 'A' becomes 10 and 'F'
							// becomes 15.
							temp = (byte)(temp - 0x41 + 0x0A);
							betaarray[tam_beta] = (byte)((temp) << 4);
						}
						else
						{
							check = true;
						}
						if (check == false)
						{
							// Second digit of the pair: '0'–'9' map to 0–9, and any other
							// character goes through the letter formula, where 'A' = 10.
							temp = (byte)temp_texto[tam_alpha + 1];
							if ((temp_texto[tam_alpha + 1] >= '0') && (temp_texto[tam_alpha + 1] <= '9')) //converte para num de 0->9
							{
								temp -= 48;
								betaarray[tam_beta] += temp;
							}
							else
							{
								temp = (byte)(temp - 0x41 + 0x0A);
								betaarray[tam_beta] += temp;
							}
							// Advancing tam_alpha here, plus the loop's own increment, consumes
							// both characters of the pair.
							tam_beta++;
							tam_alpha++;
						}
					}
					check = false;
				}
			}
			catch
			{
				throw;
			}
			return betaarray;
		}

		//===================================================================================
		public static Byte[] UploadPersonInformationExtended(UInt32 devAddress, Byte n,TerminalBiometrico.PERSONINFOEX[] person, Byte codeVersion)
		{
			// At most 12 records go into one frame; entries past the twelfth are ignored, so a
			// larger set has to be split across calls. The largest frame is 12 × 40 + 11 = 491
			// bytes.
			if (n > 12) n = 12;

			// plen is 8 header bytes, 1 count byte, n records and 2 CRC bytes: 11 + 30n for ANSI
			// or 11 + 40n for Unicode. For example, 2 ANSI records give 71 bytes.
			ushort plen = 10;
			if (codeVersion == TerminalBiometrico.UNICODE_VERSION)
			{
				plen += (ushort)(1 + n * 40);
			}
			else
			{
				plen += (ushort)(1 + n * 30);
			}

			ushort pos = 0;
			byte[] buf = new byte[plen];
			buf[pos++] = 0xA5;

			buf[pos++] = (byte)(devAddress >> 24);
			buf[pos++] = (byte)(devAddress >> 16);
			buf[pos++] = (byte)(devAddress >> 8);
			buf[pos++] = (byte)(devAddress);
			buf[pos++] = 0x73;
			// The length field is big-endian and covers the count byte and the records (1 + 30n or
			// 1 + 40n), excluding header and CRC; for 2 ANSI records it is 0x00 0x3D.
			if (codeVersion == UNICODE_VERSION)
			{
				buf[pos++] = (byte)((1 + n * 40) >> 8);
				buf[pos++] = (byte)(1 + n * 40);
			}
			else
			{
				buf[pos++] = (byte)((1 + n * 30) >> 8);
				buf[pos++] = (byte)(1 + n * 30);
			}
			buf[pos++] = n;

			// Record layout: a zero byte, then the low 32 bits of PersonID big-endian, password
			// bytes 0, 2 and 3, CardNo lowest byte first, and the name. Department, group and KQ
			// option follow as single bytes, then FPMark as two bytes big-endian, then password
			// byte 1, Keep and SpecialMessage. In ANSI this totals 30 bytes.
			for (int i = 0; i < n; i++)
			{
				buf[pos++] = 0;
				buf[pos++] = (byte)((person[i].PersonID) >> 24);
				buf[pos++] = (byte)((person[i].PersonID) >> 16);
				buf[pos++] = (byte)((person[i].PersonID) >> 8);
				buf[pos++] = (byte)(person[i].PersonID);
				// Password bytes are split: 0, 2 and 3 go here and byte 1 near the record's end,
				// so Password must hold at least 4 bytes packed as by StringUsuarioParaPerson. For
				// 1234 this writes 40 04 D2 here and 00 later.
				buf[pos++] = (byte)(person[i].Password[0]);
				buf[pos++] = (byte)(person[i].Password[2]);
				buf[pos++] = (byte)(person[i].Password[3]);

				buf[pos++] = (byte)(person[i].CardNo);
				buf[pos++] = (byte)((person[i].CardNo) >> 8);
				buf[pos++] = (byte)((person[i].CardNo) >> 16);
				buf[pos++] = (byte)((person[i].CardNo) >> 24);

				// Name must hold at least 10 bytes; only the first 10 are sent in either layout.
				if (codeVersion == TerminalBiometrico.ANSI_VERSION)
				{
					for (int j = 0; j < 10; j++)
						buf[pos++] = (person[i].Name[j]);
				}
				else
				{
					for (int j = 0; j < 10; j++)
					{
						buf[pos++] = 0;
						buf[pos++] = (person[i].Name[j]);
					}
				}
				buf[pos++] = (byte)(person[i].Dept);
				buf[pos++] = (byte)(person[i].Group);
				buf[pos++] = (byte)(person[i].KQOption);
				buf[pos++] = (byte)((person[i].FPMark) >> 8);
				buf[pos++] = (byte)(person[i].FPMark);
				buf[pos++] = (byte)(person[i].Password[1]);
				buf[pos++] = (byte)(person[i].Keep);
				buf[pos++] = (byte)(person[i].SpecialMessage);
			}

			// The CRC covers every byte before the last two, from the leading byte through the
			// last record. Because CalcCRC returns its value byte-swapped, storing it high byte
			// first puts the raw CRC on the wire low byte first.
			ushort crc = CalcCRC(buf, (ushort)(buf.Length - 2));
			buf[plen - 2] = (byte)((crc) >> 8);    //CRC 
			buf[plen - 1] = (byte)((crc));		 //CRC 

			return buf;
		}

		/// <summary>
		/// Byte-wise reflected CRC-16 that starts at 0xFFFF and applies no final XOR. Only the
		/// first DataLen bytes are read, through a copy, which is how callers leave their trailing
		/// CRC slots out. With DataLen 0 the result is 0xFFFF. Data must hold at least DataLen
		/// bytes.
		/// </summary>
		public static ushort CalcCRC(byte[] Data, ushort DataLen)
		{
			ushort crc = 0xFFFF;
			ushort i;
			byte[] abData = new byte[DataLen];

			for (i = 0; i < DataLen; i++)
				abData[i] = Data[i];

			i = 0;

			while (DataLen > 0)
			{
				crc ^= abData[i++];
				// Each input byte is folded into the low byte, and crc16_ware supplies the value a
				// 256-entry lookup table would hold for that low byte.
				crc = (ushort)((crc >> 8) ^ crc16_ware((byte)(crc)));
				DataLen--;
			}

			// Swaps the two result bytes: a raw CRC of 0x1234 is returned as 0x3412.
			i = crc;
			crc = (ushort)(crc << 8);
			crc += (ushort)((i >> 8));

			return crc;
		}

		/// <summary>
		/// Computes the table entry for one byte by shifting right eight times and XORing 0x8408
		/// whenever the bit shifted out is 1. For example, 0 gives 0, and 1 gives 0x1189 (1 →
		/// 0x8408 → 0x4204 → 0x2102 → 0x1081 → 0x8C48 → 0x4624 → 0x2312 → 0x1189).
		/// </summary>
		public static ushort crc16_ware(byte data)
		{
			ushort i;
			ushort crc;

			crc = data;
			for (i = 0; i < 8; i++)
			{
				if ((crc & 0x0001) > 0)
				{
					crc = (ushort)((crc >> 1) ^ (0x8408));
				}
				else
				{
					crc = (ushort)((crc >> 1) ^ 0);
				}
			}
			return crc;
		}

		/// <summary>
		/// Builds a fixed 10-byte frame with command byte 0x79 and a zero length field, so no
		/// payload sits between the header and the CRC; only devAddress varies.
		/// </summary>
		public static Byte[] ANVIZ_BIO_Template(UInt32 devAddress)
		{
			ushort plen = 10;
			ushort pos = 0;
			byte[] buf1 = new byte[plen];
			buf1[pos++] = 0xA5;
			buf1[pos++] = (byte)(devAddress >> 24);
			buf1[pos++] = (byte)(devAddress >> 16);
			buf1[pos++] = (byte)(devAddress >> 8);
			buf1[pos++] = (byte)(devAddress);
			buf1[pos++] = 0x79;
			buf1[pos++] = 0x00;
			buf1[pos++] = 0x00;
			ushort crc = CalcCRC(buf1, (ushort)(buf1.Length - 2));
			buf1[plen - 2] = (byte)((crc) >> 8);    //CRC 
			buf1[plen - 1] = (byte)((crc));         //CRC 

			return buf1;
		}

		/// <summary>
		/// Builds a 354-byte frame: 14 header bytes, 338 template bytes and the CRC. The length
		/// bytes 0x01 0x58 give 344, which equals the 5 ID bytes, the backup code byte and the 338
		/// template bytes that follow. Input of 338 bytes or fewer is copied as is and must be
		/// exactly 338 bytes long.
		/// </summary>
		public static Byte[] UploadBiometriaTemplate(UInt32 devAddress, ulong PersonID, Byte backupCode, Byte[] pFPData)
		{
			int pos;
			UInt16 crc;
			Byte[] Featr = new Byte[256];
			Byte[] FeatZ = new Byte[256];
			Byte[] rawdata = new Byte[338];

			ushort plen = 354;

			Byte[] buf1 = new Byte[plen];          

			int i = 0;
			buf1[i++] = 0xA5;
			buf1[i++] = (byte)(devAddress >> 24);
			buf1[i++] = (byte)(devAddress >> 16);
			buf1[i++] = (byte)(devAddress >> 8);
			buf1[i++] = (byte)(devAddress);
			buf1[i++] = 0x45;
			buf1[i++] = (0x01);
			buf1[i++] = 0x58;
			// Five bytes big-endian, so only the low 40 bits of PersonID are sent.
			buf1[i++] = (byte)(PersonID >> 32);
			buf1[i++] = (byte)(PersonID >> 24);
			buf1[i++] = (byte)(PersonID >> 16);
			buf1[i++] = (byte)(PersonID >> 8);
			buf1[i++] = (byte)(PersonID);
			buf1[i++] = (backupCode);

			// Input longer than 338 bytes goes through ScannerBiometrico.AvzUnpackFeature, and the
			// frame is then built from the Featr and FeatZ buffers it was given.
			if (pFPData.Length > 338)
			{
				pos = ScannerBiometrico.AvzUnpackFeature(pFPData, Featr, FeatZ);
				// 256 + 169 - 87 = 338. For x below 169 the byte comes from Featr[x], and from 169
				// on it comes from FeatZ[0] through FeatZ[168].
				for (int x = 0; x < 256 + 169 - 87;x++)
				{
					if(x < 169)
						buf1[i++] = Featr[x];                   
					else
						buf1[i++] = FeatZ[x-169];
				}
			}
			else
			{
				for (int x = 0; x < 256 + 169 - 87; x++)
				{
					buf1[i++] = pFPData[x];
				}
			}
			// Same CRC handling as the person upload: it covers all bytes except the last two, and
			// the raw CRC ends up on the wire low byte first.
			crc = CalcCRC(buf1, (ushort)(buf1.Length - 2));
			buf1[plen - 2] = (byte)(crc >> 8);    //CRC 
			buf1[plen - 1] = (byte)(crc);		 //CRC 

			return buf1;
		}

	}
}

/*
 * Builds request frames for biometric attendance terminals and decodes their replies, without
 * sending or receiving anything itself. Each builder in Comandos lays out 0xA5, the address, the
 * command byte and the payload length. It then stores the CRC that calcCRC computes over
 * everything but the last two bytes. The parsers take a whole received reply and return its result
 * byte at index 6. Many of them also read the address from bytes 1 to 4 and fill their ref outputs
 * only when that byte is 0. The template helpers convert between 338-byte and escaped framed
 * forms, and Conversao builds a PERSONINFOEX by writing a Key:value text record and parsing it
 * back.
 */
using System;
using AnvizScanner = Rennerio.Framework.Anviz.ScannerBiometrico;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.Text;
using System.Net.Sockets;
using System.Net;

namespace Rennerio.Framework.SDK
{
    /// <summary>
    /// Builds request packets for the terminals and parses their replies. Every request has the
    /// same frame: 0xA5, the 32-bit device address in big-endian order, the command byte, a 16-bit
    /// big-endian payload length, the payload, and a 2-byte CRC over everything before it. A frame
    /// is always 10 bytes plus the payload.
    /// </summary>
    public class AnvizTerminalBiometrico
    {
        /// <summary>
        /// The explicit Size pins the marshalled size for native interop. It also covers any
        /// trailing bytes the fields alone would not fill.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 164), Serializable]
        public struct CKT_KQState
        {
            public int num;
            /// <summary>
            /// The 4 bytes of num plus the 160 (0xA0) bytes of kqmsg add up to exactly the declared
            /// 164. When this struct is marshalled, kqmsg must hold exactly 160 bytes, because a
            /// ByValArray whose length differs from SizeConst makes the marshaller throw.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0xa0)]
            public byte[] kqmsg;
        }

        /// <summary>
        /// Seven 4-byte ints fill the declared 28 bytes (0x1C) with no gaps. CKT_MessageInfo begins
        /// with the same seven fields in the same order, so the first 28 bytes of both layouts line
        /// up and a header can be read out of a full message.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 0x1c), Serializable]
        public struct CKT_MessageHead
        {
            public int PersonID;
            public int sYear;
            public int sMon;
            public int sDay;
            public int eYear;
            public int eMon;
            public int eDay;
        }

        /// <summary>
        /// The seven header ints take 28 bytes and the msg array 48 (0x30), for the declared total
        /// of 76 (0x4C). msg starts at offset 28.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 0x4c), Serializable]
        public struct CKT_MessageInfo
        {
            public int PersonID;
            public int sYear;
            public int sMon;
            public int sDay;
            public int eYear;
            public int eMon;
            public int eDay;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0x30)]
            public byte[] msg;
        }

        /// <summary>
        /// ID takes 4 bytes and STime 20, which fill the declared 24 (0x18) exactly, so STime
        /// starts at offset 4.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 0x18), Serializable]
        public struct CKT_PictureFileHead
        {
            public int ID;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] STime;
        }

        /// <summary>
        /// deviceIP takes 4 bytes and the six uint counters 24 more, filling the declared 28
        /// (0x1C). The counters have the same names as the six values
        /// ANVIZ_RET_GetRecordInformation decodes. That parser reads each of them from 3 bytes on
        /// the wire, so a value copied from it stays below 2^24.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 0x1c), Serializable]
        public struct CKT_RecordStatus
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] deviceIP;
            public uint UserAmount;
            public uint FPAmount;
            public uint PasswordAmount;
            public uint CardAmount;
            public uint AllRecordAmount;
            public uint NewRecordAmount;
        }

        /// <summary>
        /// Five 4-byte ints (20 bytes) and the 20-byte Time array fill the declared 40 exactly, so
        /// Time starts at offset 20.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 40), Serializable]
        public struct CLOCKINGRECORD
        {
            public int ID;
            public int PersonID;
            public int Stat;
            public int BackupCode;
            public int WorkType;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] Time;
        }

        /// <summary>
        /// The fields take 11 bytes: ID at 0, Year at 4, and the five single bytes at 6 to 10. The
        /// declared size of 18 (0x12) leaves the last 7 bytes with no field mapped to them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 0x12), Serializable]
        public struct DATETIMEINFO
        {
            public int ID;
            public ushort Year;
            public byte Month;
            public byte Day;
            public byte Hour;
            public byte Minute;
            public byte Second;
        }

        /// <summary>
        /// Thirteen 4-byte ints (52 bytes) and the 8-byte AdminPassword fill the declared 60 (0x3C)
        /// exactly, so AdminPassword starts at offset 52.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 0x3c), Serializable]
        public struct DEVICEINFO
        {
            public int ID;
            public int MajorVersion;
            public int MinorVersion;
            public int SpeakerVolume;
            public int Parameter;
            public int DefaultAuth;
            public int FixWGHead;
            public int WGOption;
            public int AutoUpdateAllow;
            public int KQRepeatTime;
            public int RealTimeAllow;
            public int RingAllow;
            public int LockDelayTime;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=8)]
            public byte[] AdminPassword;
        }

        /// <summary>
        /// Every field is byte-sized, so no alignment padding falls between them. APN is at 0,
        /// ServerIP at 32, Port at 36, LocalIP at 38, UserName at 42, Password at 60 and Mode at
        /// 78. The fields end at 79 bytes, and the declared 108 (0x6C) leaves 29 trailing bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size=0x6c), Serializable]
        public struct GPRSinfo
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
            public byte[] APN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
            public byte[] ServerIP;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=2)]
            public byte[] Port;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
            public byte[] LocalIP;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x12)]
            public byte[] UserName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x12)]
            public byte[] Password;
            public byte Mode;
        }

        /// <summary>
        /// ID (4 bytes), the four 4-byte address arrays and the 6-byte MAC add up to the declared
        /// 26 (0x1A). The byte arrays need no alignment, so they sit back to back: IP at 4, Mask at
        /// 8, Gateway at 12, ServerIP at 16 and MAC at 20.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size=0x1a), Serializable]
        public struct NETINFO
        {
            public int ID;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
            public byte[] IP;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
            public byte[] Mask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
            public byte[] Gateway;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
            public byte[] ServerIP;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=6)]
            public byte[] MAC;
        }

        /// <summary>
        /// PersonID is at 0, Password at 4 to 11, CardNo at 12 and Name at 16 to 25. Two padding
        /// bytes follow so that Dept aligns at 28, and the five ints end at 48, the declared size
        /// (0x30). ANVIZ_UploadStaffInfo reads this struct and sends only 3 Password bytes, 3 bytes
        /// of CardNo, 2 of FPMark and the low byte of Dept, Group, KQOption and Other.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size=0x30), Serializable]
        public struct PERSONINFO
        {
            public int PersonID;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=8)]
            public byte[] Password;
            public uint CardNo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=10)]
            public byte[] Name;
            public int Dept;
            public int Group;
            public int KQOption;
            public int FPMark;
            public int Other;
        }

        /// <summary>
        /// The extended staff record that the 0x72 and 0x73 packets use. Password holds 4 bytes in
        /// the order those builders expect, and only the low 32 bits of PersonID go on the wire.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size=100), Serializable]
        public struct PERSONINFOEX
        {
            /// <summary>
            /// The download parser fills all 40 bits from the 5-byte ID on the wire. The upload
            /// builders write a zero byte and then only bits 0 to 31, so an ID of 2^32 or more does
            /// not survive an upload and download round trip.
            /// </summary>
            public ulong PersonID;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=8)]
            public byte[] Password;
            /// <summary>
            /// The 0x73 builders send only the low 4 bytes, lowest byte first. That is the same
            /// little-endian order ANVIZ_RET_DownloadStaffInfo_EXTENDED uses to rebuild the value.
            /// </summary>
            public long CardNo;
            /// <summary>
            /// Declared as 64 bytes for marshalling, but every builder and parser here reads or
            /// writes only the first 10 entries. The parser allocates a 10-byte array, and
            /// StringUsuarioParaPerson does the same.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x40)]
            public byte[] Name;
            public int Dept;
            public int Group;
            public int KQOption;
            public int FPMark;
            public byte Keep;
            /// <summary>
            /// StringUsuarioParaPerson sets this to 0xD0 or 0x50. The 0x73 builders send it as the
            /// last byte of each staff record, right after Keep.
            /// </summary>
            public byte SpecialMessage;
            /// <summary>
            /// StringUsuarioParaPerson fills Digital1 and Digital2 from the two free-text fields of
            /// its input. None of the frame builders here put either string on the wire.
            /// </summary>
            public string Digital1;
            public string Digital2;
        }

        /// <summary>
        /// A clock-in record decoded from a 0x40 reply. SecondsFrom2000 is the raw counter from the
        /// terminal, and the date and time fields are worked out from it.
        /// </summary>
        public struct RECORD
        {
            public byte[] deviceIP;
            /// <summary>
            /// Built from 5 big-endian bytes by ANVIZ_RET_DownloadTARecords, so at most the low 40
            /// bits are ever set.
            /// </summary>
            public ulong PersonID;
            public byte day;
            public byte month;
            public ushort year;
            public byte hour;
            public byte minute;
            public byte second;
            public uint SecondsFrom2000;
            public byte backupCode;
            /// <summary>
            /// These are the single bytes at offsets 9 and 10 of each 14-byte record entry, copied
            /// without interpretation.
            /// </summary>
            public byte recodeType;
            /// <summary>
            /// Assembled from 3 big-endian bytes, so the value never exceeds 0xFFFFFF.
            /// </summary>
            public uint workTypes;
        }

        /// <summary>
        /// Three 4-byte ints fill the declared 12 bytes with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 12), Serializable]
        public struct RINGTIME
        {
            public int hour;
            public int minute;
            public int week;
        }

        /// <summary>
        /// Eight 2-byte fields fill 16 bytes in the order and sizes of the Win32 SYSTEMTIME
        /// structure, so it can be marshalled where that layout is expected.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size=0x10), Serializable]
        public struct SYSTEMTIME
        {
            public short wYear;
            public short wMonth;
            public short wDayOfWeek;
            public short wDay;
            public short wHour;
            public short wMinute;
            public short wSecond;
            public short wMilliseconds;
        }

        /// <summary>
        /// Four single bytes fill the declared 4. The two b-prefixed bytes come first and the two
        /// e-prefixed bytes last. That is the same 4-byte size as each day array sent by
        /// ANVIZ_SetTimeZoneInfo and ANVIZ_OA3000_OA1000_ONLY_SetTAStateAutoSwitchSetting.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size=4), Serializable]
        public struct TIMESECT
        {
            public byte bHour;
            public byte bMinute;
            public byte eHour;
            public byte eMinute;
        }

        /// <summary>
        /// Packet sizes and result codes for the command set, together with the CRC and
        /// template-framing helpers.
        /// </summary>
        public class Comandos
        {
            /// <summary>
            /// Several result codes share the value -1, so a caller has to compare against the one
            /// that fits the call it made.
            /// </summary>
            public const long CKT_ERROR_INVPARAM = -1L;
            public const long CKT_ERROR_NETDAEMONREADY = -1L;
            public const long CKT_ERROR_CHECKSUMERR = -2L;
            public const long CKT_ERROR_MEMORYFULL = -1L;
            public const long CKT_ERROR_INVFILENAME = -3L;
            public const long CKT_ERROR_FILECANNOTOPEN = -4L;
            public const long CKT_ERROR_FILECONTENTBAD = -5L;
            public const long CKT_ERROR_FILECANNOTCREATED = -2L;
            public const long CKT_ERROR_NOTHISPERSON = -1L;
            /// <summary>
            /// CKT_RESULT_OK and CKT_RESULT_ADDOK share the value 1, which is also ACK_FAIL among
            /// the byte-sized reply codes below. A long CKT_ code and an ACK_ byte are therefore
            /// never meaningful to compare with each other.
            /// </summary>
            public const long CKT_RESULT_OK = 1L;
            public const long CKT_RESULT_ADDOK = 1L;
            public const long CKT_RESULT_HASMORECONTENT = 2L;
            /// <summary>
            /// The ACK_ values are the result codes a reply carries at index 6, and the parsers
            /// here return that byte, so 0 is the success test. ANVIZ_RET_GetDeviceTypeCode and
            /// ANVIZ_RET_UploadStaffInformation_EXTENDED also return 1 for a reply they reject on
            /// their own checks, and that looks the same as ACK_FAIL to a caller.
            /// </summary>
            public const byte ACK_SUCCESS = 0;
            public const byte ACK_FAIL = 1;
            public const byte ACK_FULL = 4;
            public const byte ACK_EMPTY = 5;
            public const byte ACK_NO_USER = 6;
            public const byte ACK_TIME_OUT = 8;
            public const byte ACK_USER_OCCUPIED = 10;
            public const byte ACK_FINGER_OCCUPIED = 11;
            /// <summary>
            /// Values for the ClearType byte that ANVIZ_ClearupRecordsClearNewRecordsSign writes at
            /// index 8 of its frame.
            /// </summary>
            public const byte CLEAR_UP_RECORDS = 0;
            public const byte CLEAR_UP_NEW_RECORDS = 1;
            public const byte CLEAR_UP_DESIGNATED_AMOUNT_NEW_RECORDS = 2;
            public const byte NORMALLLY_DOWNLOADING = 0;
            public const byte RESTART_ALL_RECORDS = 1;
            public const byte RESTART_NEW_RECORDS = 2;
            public const byte SEND_LAST_PACKET_AGAIN = 0x10;
            public const byte STAFF_DOWNLOADING = 0;
            public const byte STAFF_START_DOWNLOADING = 1;
            public const byte STAFF_RESEND_PREVIOUS_INFO = 0;
            /// <summary>
            /// ANVIZ_UploadStaffInformation_EXTENDED and UploadPersonInformationExtended test
            /// codeVersion against these same values. A value of 1 selects the 40-byte record and 0
            /// the plain 10-byte name.
            /// </summary>
            public const byte ANSI_VERSION = 0;
            public const byte UNICODE_VERSION = 1;
            /// <summary>
            /// The expected total frame length for each request command, header and CRC included. A
            /// zero marks a command with no fixed size here.
            /// </summary>
            public const int N_BYTES_CMD_10H = 15;
            public const int N_BYTES_CMD_11H = 16;
            public const int N_BYTES_CMD_12H = 14;
            public const int N_BYTES_CMD_13H = 12;
            public const int N_BYTES_CMD_14H = 0;
            public const int N_BYTES_CMD_15H = 0;
            public const int N_BYTES_CMD_16H = 10;
            /// <summary>
            /// 32 = 10 framing bytes + the 22-byte GPRS payload that ANVIZ_SetGPRSParameter builds.
            /// </summary>
            public const int N_BYTES_CMD_17H = 0x20;
            public const int N_BYTES_CMD_18H = 10;
            public const int N_BYTES_CMD_19H = 14;
            public const int N_BYTES_CMD_1AH = 10;
            /// <summary>
            /// 26 = 10 + the 16 single-byte fields that ANVIZ_SetDaylightSavingTimeParameter sends.
            /// </summary>
            public const int N_BYTES_CMD_1BH = 0x1a;
            public const int N_BYTES_CMD_1CH = 10;
            /// <summary>
            /// 23 = 10 + 13: three 4-byte values and one flag byte, as
            /// ANVIZ_T5_ONLY_SetAdminCardNumber_AdminPassword builds them.
            /// </summary>
            public const int N_BYTES_CMD_1DH = 0x17;
            public const int N_BYTES_CMD_1EH = 0;
            public const int N_BYTES_CMD_1FH = 0;
            public const int N_BYTES_CMD_20H = 11;
            /// <summary>
            /// 40 = 10 + 30: the series byte, seven 4-byte day groups and the state byte.
            /// </summary>
            public const int N_BYTES_CMD_21H = 40;
            public const int N_BYTES_CMD_22H = 12;
            public const int N_BYTES_CMD_23H = 0;
            public const int N_BYTES_CMD_24H = 10;
            public const int N_BYTES_CMD_25H = 0x1a;
            public const int N_BYTES_CMD_26H = 12;
            /// <summary>
            /// 471 = 10 + 461, the fixed message payload of the 0x27 builder, whatever the lengths
            /// of the title and content strings.
            /// </summary>
            public const int N_BYTES_CMD_27H = 0x1d7;
            public const int N_BYTES_CMD_28H = 11;
            public const int N_BYTES_CMD_29H = 12;
            public const int N_BYTES_CMD_2AH = 0;
            public const int N_BYTES_CMD_2BH = 0;
            public const int N_BYTES_CMD_2CH = 0;
            public const int N_BYTES_CMD_2DH = 0;
            public const int N_BYTES_CMD_2EH = 0;
            public const int N_BYTES_CMD_2FH = 0;
            public const int N_BYTES_CMD_30H = 10;
            public const int N_BYTES_CMD_31H = 20;
            public const int N_BYTES_CMD_32H = 10;
            public const int N_BYTES_CMD_33H = 0x19;
            public const int N_BYTES_CMD_34H = 0;
            public const int N_BYTES_CMD_35H = 0;
            public const int N_BYTES_CMD_36H = 0;
            public const int N_BYTES_CMD_37H = 0;
            public const int N_BYTES_CMD_38H = 10;
            public const int N_BYTES_CMD_39H = 0x10;
            public const int N_BYTES_CMD_3AH = 10;
            public const int N_BYTES_CMD_3BH = 0;
            public const int N_BYTES_CMD_3CH = 10;
            public const int N_BYTES_CMD_3DH = 10;
            public const int N_BYTES_CMD_3EH = 15;
            public const int N_BYTES_CMD_3FH = 14;
            public const int N_BYTES_CMD_40H = 12;
            public const int N_BYTES_CMD_41H = 0x17;
            public const int N_BYTES_CMD_42H = 12;
            public const int N_BYTES_CMD_43H = 11;
            public const int N_BYTES_CMD_44H = 0x10;
            /// <summary>
            /// 354 = 10 + 344: the 5-byte ID, the backup byte and the 338-byte template, as built
            /// by UploadBiometriaTemplate and ANVIZ_UploadFPTemplate.
            /// </summary>
            public const int N_BYTES_CMD_45H = 0x162;
            public const int N_BYTES_CMD_46H = 10;
            public const int N_BYTES_CMD_47H = 14;
            public const int N_BYTES_CMD_48H = 10;
            public const int N_BYTES_CMD_49H = 0;
            public const int N_BYTES_CMD_4AH = 10;
            public const int N_BYTES_CMD_4BH = 20;
            public const int N_BYTES_CMD_4CH = 0x10;
            public const int N_BYTES_CMD_4DH = 10;
            public const int N_BYTES_CMD_4EH = 14;
            public const int N_BYTES_CMD_4FH = 10;
            public const int N_BYTES_CMD_50H = 11;
            /// <summary>
            /// 39 = 10 + 29: the zone number and seven 4-byte day groups.
            /// </summary>
            public const int N_BYTES_CMD_51H = 0x27;
            public const int N_BYTES_CMD_52H = 11;
            public const int N_BYTES_CMD_53H = 15;
            public const int N_BYTES_CMD_54H = 10;
            public const int N_BYTES_CMD_55H = 14;
            public const int N_BYTES_CMD_56H = 11;
            /// <summary>
            /// 69 = 10 + 59 is the one-byte-per-character form of ANVIZ_AddShortMessage. Its
            /// Unicode form builds 117 (0x75) bytes instead.
            /// </summary>
            public const int N_BYTES_CMD_57H = 0x45;
            public const int N_BYTES_CMD_58H = 10;
            public const int N_BYTES_CMD_59H = 11;
            public const int N_BYTES_CMD_5AH = 10;
            public const int N_BYTES_CMD_5BH = 0x1a;
            public const int N_BYTES_CMD_5CH = 0x11;
            public const int N_BYTES_CMD_5DH = 10;
            public const int N_BYTES_CMD_5EH = 10;
            public const int N_BYTES_CMD_5FH = 10;
            public const int N_BYTES_CMD_60H = 0;
            public const int N_BYTES_CMD_61H = 0;
            public const int N_BYTES_CMD_62H = 0;
            public const int N_BYTES_CMD_63H = 0;
            public const int N_BYTES_CMD_64H = 0;
            public const int N_BYTES_CMD_65H = 0;
            public const int N_BYTES_CMD_66H = 0;
            public const int N_BYTES_CMD_67H = 0;
            public const int N_BYTES_CMD_68H = 0;
            public const int N_BYTES_CMD_69H = 0;
            public const int N_BYTES_CMD_6AH = 0;
            public const int N_BYTES_CMD_6BH = 0;
            public const int N_BYTES_CMD_6CH = 0;
            public const int N_BYTES_CMD_6DH = 0;
            public const int N_BYTES_CMD_6EH = 0;
            public const int N_BYTES_CMD_6FH = 0;
            public const int N_BYTES_CMD_70H = 10;
            /// <summary>
            /// 171 = 10 + 161: the count byte and 16 states of 10 bytes. The Unicode overload
            /// builds 331 instead.
            /// </summary>
            public const int N_BYTES_CMD_71H = 0xab;
            public const int N_BYTES_CMD_72H = 12;
            public const int N_BYTES_CMD_73H = 10;
            public const int N_BYTES_CMD_74H = 10;
            public const int N_BYTES_CMD_75H = 14;
            public const int N_BYTES_CMD_76H = 10;
            public const int N_BYTES_CMD_77H = 0x13;
            public const int N_BYTES_CMD_78H = 0;
            public const int N_BYTES_CMD_79H = 0;
            public const int N_BYTES_CMD_7AH = 10;
            /// <summary>
            /// 330 = 10 + 320, the vendor information block written by
            /// ANVIZ_ModifyDeviceExtendedinformationCode.
            /// </summary>
            public const int N_BYTES_CMD_7BH = 0x14a;
            public const int N_BYTES_CMD_7CH = 0;
            public const int N_BYTES_CMD_7DH = 0;
            public const int N_BYTES_CMD_7EH = 0;
            public const int N_BYTES_CMD_7FH = 0;
            public const int N_BYTES_CMD_80H = 0;
            public const int N_BYTES_CMD_81H = 0;
            public const int N_BYTES_CMD_82H = 0;
            public const int N_BYTES_CMD_83H = 0;
            public const int N_BYTES_CMD_84H = 0;
            public const int N_BYTES_CMD_85H = 0;
            public const int N_BYTES_CMD_86H = 0;
            public const int N_BYTES_CMD_87H = 0;
            public const int N_BYTES_CMD_88H = 0;
            public const int N_BYTES_CMD_89H = 0;
            public const int N_BYTES_CMD_8AH = 0;
            public const int N_BYTES_CMD_8BH = 0;
            public const int N_BYTES_CMD_8CH = 0;
            public const int N_BYTES_CMD_8DH = 0;
            public const int N_BYTES_CMD_8EH = 0;
            public const int N_BYTES_CMD_8FH = 0;
            /// <summary>
            /// The expected total length of each reply frame. Replies have one more header byte
            /// than requests, so an empty reply is 11 bytes.
            /// </summary>
            public const int N_BYTES_RSP_10H = 11;
            public const int N_BYTES_RSP_11H = 11;
            public const int N_BYTES_RSP_12H = 11;
            public const int N_BYTES_RSP_13H = 12;
            public const int N_BYTES_RSP_14H = 0;
            public const int N_BYTES_RSP_15H = 0;
            /// <summary>
            /// 33 = 11 + 22. That is the same 22-byte size as the GPRS block that
            /// ANVIZ_SetGPRSParameter sends.
            /// </summary>
            public const int N_BYTES_RSP_16H = 0x21;
            public const int N_BYTES_RSP_17H = 11;
            public const int N_BYTES_RSP_18H = 15;
            public const int N_BYTES_RSP_19H = 11;
            /// <summary>
            /// 27 = 11 + 16, matching the 16 daylight-saving bytes the 0x1B request carries.
            /// </summary>
            public const int N_BYTES_RSP_1AH = 0x1b;
            public const int N_BYTES_RSP_1BH = 11;
            public const int N_BYTES_RSP_1CH = 0x18;
            public const int N_BYTES_RSP_1DH = 11;
            public const int N_BYTES_RSP_1EH = 0;
            public const int N_BYTES_RSP_1FH = 0;
            public const int N_BYTES_RSP_20H = 40;
            public const int N_BYTES_RSP_21H = 11;
            public const int N_BYTES_RSP_22H = 12;
            public const int N_BYTES_RSP_23H = 13;
            public const int N_BYTES_RSP_24H = 0x1b;
            public const int N_BYTES_RSP_25H = 11;
            /// <summary>
            /// 472 = 11 + 461, matching the 461-byte message payload of the 0x27 request.
            /// </summary>
            public const int N_BYTES_RSP_26H = 0x1d8;
            public const int N_BYTES_RSP_27H = 11;
            public const int N_BYTES_RSP_28H = 0x231;
            public const int N_BYTES_RSP_29H = 11;
            public const int N_BYTES_RSP_2AH = 14;
            public const int N_BYTES_RSP_2BH = 12;
            public const int N_BYTES_RSP_2CH = 12;
            public const int N_BYTES_RSP_2DH = 11;
            public const int N_BYTES_RSP_2EH = 0;
            public const int N_BYTES_RSP_2FH = 0x13;
            /// <summary>
            /// 29 = 11 + an 18-byte payload.
            /// </summary>
            public const int N_BYTES_RSP_30H = 0x1d;
            public const int N_BYTES_RSP_31H = 11;
            public const int N_BYTES_RSP_32H = 0x1a;
            public const int N_BYTES_RSP_33H = 11;
            public const int N_BYTES_RSP_34H = 0;
            public const int N_BYTES_RSP_35H = 0;
            public const int N_BYTES_RSP_36H = 0;
            public const int N_BYTES_RSP_37H = 0;
            /// <summary>
            /// 17 = 11 + 6, the same six date and time bytes that ANVIZ_SetDateAndTimeTA sends.
            /// </summary>
            public const int N_BYTES_RSP_38H = 0x11;
            public const int N_BYTES_RSP_39H = 11;
            /// <summary>
            /// 38 = 11 + 27, the 27 bytes that ANVIZ_RET_GetTCPIPparameters reads from index 9
            /// through index 35.
            /// </summary>
            public const int N_BYTES_RSP_3AH = 0x26;
            public const int N_BYTES_RSP_3BH = 11;
            /// <summary>
            /// 29 = 11 + 18, six 3-byte counters. ANVIZ_RET_GetRecordInformation reads them from
            /// index 9 through index 26.
            /// </summary>
            public const int N_BYTES_RSP_3CH = 0x1d;
            public const int N_BYTES_RSP_3DH = 11;
            public const int N_BYTES_RSP_3EH = 15;
            public const int N_BYTES_RSP_3FH = 11;
            public const int N_BYTES_RSP_40H = 12;
            public const int N_BYTES_RSP_41H = 11;
            public const int N_BYTES_RSP_42H = 12;
            public const int N_BYTES_RSP_43H = 11;
            /// <summary>
            /// 349 = 11 + 338, the template that ANVIZ_RET_DownloadFPTemplate copies starting at
            /// index 9.
            /// </summary>
            public const int N_BYTES_RSP_44H = 0x15d;
            public const int N_BYTES_RSP_45H = 0;
            public const int N_BYTES_RSP_46H = 15;
            public const int N_BYTES_RSP_47H = 11;
            public const int N_BYTES_RSP_48H = 0x13;
            public const int N_BYTES_RSP_49H = 11;
            public const int N_BYTES_RSP_4AH = 0x15;
            public const int N_BYTES_RSP_4BH = 11;
            public const int N_BYTES_RSP_4CH = 11;
            public const int N_BYTES_RSP_4DH = 11;
            public const int N_BYTES_RSP_4EH = 11;
            public const int N_BYTES_RSP_4FH = 11;
            public const int N_BYTES_RSP_50H = 0x27;
            public const int N_BYTES_RSP_51H = 11;
            public const int N_BYTES_RSP_52H = 15;
            public const int N_BYTES_RSP_53H = 11;
            public const int N_BYTES_RSP_54H = 0x65;
            public const int N_BYTES_RSP_55H = 11;
            public const int N_BYTES_RSP_56H = 0x46;
            public const int N_BYTES_RSP_57H = 11;
            public const int N_BYTES_RSP_58H = 0x231;
            public const int N_BYTES_RSP_59H = 11;
            public const int N_BYTES_RSP_5AH = 0x1b;
            public const int N_BYTES_RSP_5BH = 11;
            public const int N_BYTES_RSP_5CH = 12;
            public const int N_BYTES_RSP_5DH = 20;
            public const int N_BYTES_RSP_5EH = 11;
            public const int N_BYTES_RSP_5FH = 0x19;
            public const int N_BYTES_RSP_60H = 0;
            public const int N_BYTES_RSP_61H = 0;
            public const int N_BYTES_RSP_62H = 0;
            public const int N_BYTES_RSP_63H = 0;
            public const int N_BYTES_RSP_64H = 0;
            public const int N_BYTES_RSP_65H = 0;
            public const int N_BYTES_RSP_66H = 0;
            public const int N_BYTES_RSP_67H = 0;
            public const int N_BYTES_RSP_68H = 0;
            public const int N_BYTES_RSP_69H = 0;
            public const int N_BYTES_RSP_6AH = 0;
            public const int N_BYTES_RSP_6BH = 0;
            public const int N_BYTES_RSP_6CH = 0;
            public const int N_BYTES_RSP_6DH = 0;
            public const int N_BYTES_RSP_6EH = 0;
            public const int N_BYTES_RSP_6FH = 0;
            public const int N_BYTES_RSP_70H = 0xac;
            public const int N_BYTES_RSP_71H = 11;
            public const int N_BYTES_RSP_72H = 12;
            public const int N_BYTES_RSP_73H = 13;
            public const int N_BYTES_RSP_74H = 15;
            public const int N_BYTES_RSP_75H = 11;
            public const int N_BYTES_RSP_76H = 15;
            public const int N_BYTES_RSP_77H = 11;
            public const int N_BYTES_RSP_78H = 0xbd;
            public const int N_BYTES_RSP_79H = 0;
            /// <summary>
            /// 331 = 11 + 320, the same size as the block the 0x7B request writes.
            /// </summary>
            public const int N_BYTES_RSP_7AH = 0x14b;
            public const int N_BYTES_RSP_7BH = 11;
            public const int N_BYTES_RSP_7CH = 0;
            public const int N_BYTES_RSP_7DH = 0;
            public const int N_BYTES_RSP_7EH = 0;
            public const int N_BYTES_RSP_7FH = 0;
            public const int N_BYTES_RSP_80H = 0;
            public const int N_BYTES_RSP_81H = 0;
            public const int N_BYTES_RSP_82H = 0;
            public const int N_BYTES_RSP_83H = 0;
            public const int N_BYTES_RSP_84H = 0;
            public const int N_BYTES_RSP_85H = 0;
            public const int N_BYTES_RSP_86H = 0;
            public const int N_BYTES_RSP_87H = 0;
            public const int N_BYTES_RSP_88H = 0;
            public const int N_BYTES_RSP_89H = 0;
            public const int N_BYTES_RSP_8AH = 0;
            public const int N_BYTES_RSP_8BH = 0;
            public const int N_BYTES_RSP_8CH = 0;
            public const int N_BYTES_RSP_8DH = 0;
            public const int N_BYTES_RSP_8EH = 0;
            public const int N_BYTES_RSP_8FH = 0;

            /// <summary>
            /// CRC-16 with the reflected polynomial 0x8408, a start value of 0xFFFF and no final
            /// XOR. Only the first DataLen bytes are covered. The result comes back byte-swapped,
            /// so writing it high byte first puts the CRC's low byte on the wire first.
            /// </summary>
            public ushort calcCRC(byte[] Data, ushort DataLen)
            {
                // The register starts at 0xFFFF. An empty input (DataLen 0) skips the loop, and
                // the swapped start value 0xFFFF is returned as is.
                ushort num = 0xffff;
                byte num7;
                // The input is copied first, so Data is never modified. Data must hold at least
                // DataLen bytes.
                byte[] buffer = new byte[DataLen];
                ushort index = 0;
                while (index < DataLen)
                {
                    buffer[index] = Data[index];
                    index = (ushort) (index + 1);
                }
                // index is reused to walk the copy from its start while DataLen counts down to 0.
                // Each pass consumes one byte.
                index = 0;
                while (DataLen > 0)
                {
                    byte[] buffer2 = buffer;
                    ushort num2 = index;
                    index = (ushort) (index + 1);
                    num7 = buffer2[num2];
                    num = (ushort) (num ^ (ushort) num7);
                    // The input byte is XORed into the low 8 bits first. (byte) num keeps just
                    // those bits for the per-byte lookup, and shifting right by 8 drops them
                    // before the looked-up value is mixed back in. This is the usual reflected,
                    // table-driven form, with crc16_ware standing in for the table.
                    num = (ushort) ((num >> 8) ^ this.crc16_ware((byte) num));
                    DataLen = (ushort) (DataLen - 1);
                }
                // These lines swap the two bytes. For example, a raw CRC of 0x1234 is returned as
                // 0x3412.
                index = num;
                num = (ushort) (num << 8);
                return (ushort) (num + ((ushort) (index >> 8)));
            }

            /// <summary>
            /// Runs one byte through the eight shift-and-XOR steps of the reflected 0x8408
            /// polynomial, which replaces a 256-entry lookup table.
            /// </summary>
            public ushort crc16_ware(byte data)
            {
                // Starting from the byte itself yields that byte's table entry. For example, 0x01
                // shifts out a 1 on the first step and again on the fifth, and it ends as 0x1189,
                // while 0x00 stays 0.
                ushort num = (ushort) data;
                for (ushort bit = 0; bit < 8; bit = (ushort) (bit + 1))
                {
                    // When the bit about to leave the low end is 1, the polynomial is XORed in
                    // after the shift. When it is 0, only the shift happens, since XOR with 0
                    // changes nothing.
                    if ((num & 1) > 0)
                    {
                        num = (ushort) ((num >> 1) ^ 0x8408);
                    }
                    else
                    {
                        num = (ushort) ((num >> 1) ^ 0);
                    }
                }
                return num;
            }

            /// <summary>
            /// Turns a framed 360-byte template into the 338-byte form the terminal stores. The
            /// input must start and end with 0xC0 and must not be longer than 512 bytes, the size
            /// of the work buffers. bufDestino must hold at least 338 bytes. The method returns the
            /// unescaped length, or 0 when the framing checks fail.
            /// </summary>
            public ushort PackTemplate_360_To_338(byte[] bufOrigem, ref byte[] bufDestino)
            {
                // A 360-byte frame passes this check. Anything under 359 bytes returns 0 and
                // leaves bufDestino untouched.
                if (bufOrigem.Length < 359)
                {
                    return 0;
                }
                if ((bufOrigem[0] != 0xc0) || (bufOrigem[bufOrigem.Length - 1] != 0xc0))
                {
                    return 0;
                }
                ushort num = 0;
                bool flag = false;
                // 512-byte work buffers hold the unescaped copy. The two 169-byte slices below
                // read up to index 356 of buffer.
                byte[] buffer = new byte[0x200];
                byte[] buffer2 = new byte[0x200];
                // The loop stops before the closing 0xC0, so that byte never reaches the output.
                for (ushort i = 0; i < bufOrigem.Length; i = (ushort) (i + 1))
                {
                    buffer2[i] = bufOrigem[i];
                }
                for (ushort j = 0; j < (bufOrigem.Length - 1); j = (ushort) (j + 1))
                {
                    byte num4 = buffer2[j];
                    // 0xDB is an escape marker and is not copied itself. The pair DB DC becomes
                    // 0xC0 and the pair DB DD becomes 0xDB. A DC or DD byte with no marker before
                    // it is copied unchanged.
                    if (num4 == 0xdb)
                    {
                        // The marker sets the flag and stays set until a DC or DD byte arrives. A
                        // different byte in between is copied unchanged and does not clear the
                        // flag.
                        flag = true;
                    }
                    else if (num4 == 0xdc)
                    {
                        if (flag)
                        {
                            flag = false;
                            byte[] buffer3 = buffer;
                            ushort num5 = num;
                            num = (ushort) (num5 + 1);
                            buffer3[num5] = 0xc0;
                        }
                        else
                        {
                            byte[] buffer4 = buffer;
                            ushort num6 = num;
                            num = (ushort) (num6 + 1);
                            buffer4[num6] = 220;
                        }
                    }
                    else if (num4 == 0xdd)
                    {
                        if (flag)
                        {
                            flag = false;
                            byte[] buffer5 = buffer;
                            ushort num7 = num;
                            num = (ushort) (num7 + 1);
                            buffer5[num7] = 0xdb;
                        }
                        else
                        {
                            byte[] buffer6 = buffer;
                            ushort num8 = num;
                            num = (ushort) (num8 + 1);
                            buffer6[num8] = 0xdd;
                        }
                    }
                    else
                    {
                        byte[] buffer7 = buffer;
                        ushort num9 = num;
                        num = (ushort) (num9 + 1);
                        buffer7[num9] = num4;
                    }
                }
                // The first 169 data bytes start at offset 8, after the first frame's 8-byte
                // header. The second 169 start at offset 188 (0xBC), after that frame's data,
                // 2-byte checksum, closing 0xC0, the next opening 0xC0 and its 8-byte header. Both
                // offsets assume no escapes in the headers.
                for (ushort k = 0; k < 0xa9; k = (ushort) (k + 1))
                {
                    bufDestino[k] = buffer[k + 8];
                }
                for (ushort m = 0; m < 0xa9; m = (ushort) (m + 1))
                {
                    bufDestino[m + 0xa9] = buffer[m + 0xbc];
                }
                // The count includes the opening 0xC0 and any header and checksum bytes, not just
                // template data. For example, a 360-byte frame with no escape pairs gives 359.
                return num;
            }

            /// <summary>
            /// The inverse of PackTemplate_360_To_338. It splits 338 bytes into two 0xC0-framed
            /// halves of 169 bytes each and escapes every 0xC0 and 0xDB. bufDestino needs room for
            /// 360 bytes plus one extra byte for each escape. The method returns the number of
            /// bytes written, or 0 if the input is not exactly 338 bytes long.
            /// </summary>
            public ushort UnpackTemplate_338_To_360(byte[] bufOrigem, ref byte[] bufDestino)
            {
                if (bufOrigem.Length != 0x152)
                {
                    return 0;
                }
                ushort num = 0;
                ushort num2 = 0;
                ushort num3 = 0;
                byte[] buffer = new byte[0x200];
                byte[] buffer2 = new byte[0x200];
                // Each half's checksum is the 16-bit sum of its data bytes plus its header bytes.
                // For the first header that adds 2 + 0xA9, and for the second it adds 8 + 0xA9.
                // The sum wraps modulo 65536.
                for (ushort i = 0; i < (bufOrigem.Length / 2); i = (ushort) (i + 1))
                {
                    // For example, a first half of 169 zero bytes gives 0 + 2 + 0xA9 = 0xAB as its
                    // checksum.
                    num3 = (ushort) (num3 + bufOrigem[i]);
                }
                num3 = (ushort) (num3 + 2);
                ushort index = (ushort) (bufOrigem.Length / 2);
                while (index < bufOrigem.Length)
                {
                    num2 = (ushort) (num2 + bufOrigem[index]);
                    index = (ushort) (index + 1);
                }
                num2 = (ushort) (num2 + 8);
                num3 = (ushort) (num3 + 0xa9);
                num2 = (ushort) (num2 + 0xa9);
                // The first frame opens with C0 02 00 00 00 00 00 A9, an opening byte and a 7-byte
                // header. Its data then starts at index 8, the offset PackTemplate_360_To_338
                // reads from.
                byte[] buffer3 = bufDestino;
                ushort num6 = num;
                num = (ushort) (num6 + 1);
                buffer3[num6] = 0xc0;
                byte[] buffer4 = bufDestino;
                ushort num7 = num;
                num = (ushort) (num7 + 1);
                buffer4[num7] = 2;
                byte[] buffer5 = bufDestino;
                ushort num8 = num;
                num = (ushort) (num8 + 1);
                buffer5[num8] = 0;
                byte[] buffer6 = bufDestino;
                ushort num9 = num;
                num = (ushort) (num9 + 1);
                buffer6[num9] = 0;
                byte[] buffer7 = bufDestino;
                ushort num10 = num;
                num = (ushort) (num10 + 1);
                buffer7[num10] = 0;
                byte[] buffer8 = bufDestino;
                ushort num11 = num;
                num = (ushort) (num11 + 1);
                buffer8[num11] = 0;
                byte[] buffer9 = bufDestino;
                ushort num12 = num;
                num = (ushort) (num12 + 1);
                buffer9[num12] = 0;
                byte[] buffer10 = bufDestino;
                ushort num13 = num;
                num = (ushort) (num13 + 1);
                buffer10[num13] = 0xa9;
                for (ushort j = 0; j < bufOrigem.Length; j = (ushort) (j + 1))
                {
                    // At the midpoint the first frame is closed with its checksum and a 0xC0, and
                    // the second frame is opened. The high checksum byte stays below 0xAA; a low
                    // byte of 0xDB is escaped so PackTemplate_360_To_338 keeps its offsets.
                    if (j == (bufOrigem.Length / 2))
                    {
                        byte[] buffer11 = bufDestino;
                        ushort num15 = num;
                        num = (ushort) (num15 + 1);
                        buffer11[num15] = (byte) (num3 >> 8);
                        if (((byte) num3) == 0xdb)
                        {
                            bufDestino[num++] = 0xdb;
                        }
                        byte[] buffer12 = bufDestino;
                        ushort num16 = num;
                        num = (ushort) (num16 + 1);
                        buffer12[num16] = (((byte) num3) == 0xdb) ? ((byte) 0xdd) : ((byte) num3);
                        byte[] buffer13 = bufDestino;
                        ushort num17 = num;
                        num = (ushort) (num17 + 1);
                        buffer13[num17] = 0xc0;
                        byte[] buffer14 = bufDestino;
                        ushort num18 = num;
                        num = (ushort) (num18 + 1);
                        buffer14[num18] = 0xc0;
                        byte[] buffer15 = bufDestino;
                        ushort num19 = num;
                        num = (ushort) (num19 + 1);
                        buffer15[num19] = 8;
                        byte[] buffer16 = bufDestino;
                        ushort num20 = num;
                        num = (ushort) (num20 + 1);
                        buffer16[num20] = 0;
                        byte[] buffer17 = bufDestino;
                        ushort num21 = num;
                        num = (ushort) (num21 + 1);
                        buffer17[num21] = 0;
                        byte[] buffer18 = bufDestino;
                        ushort num22 = num;
                        num = (ushort) (num22 + 1);
                        buffer18[num22] = 0;
                        byte[] buffer19 = bufDestino;
                        ushort num23 = num;
                        num = (ushort) (num23 + 1);
                        buffer19[num23] = 0;
                        byte[] buffer20 = bufDestino;
                        ushort num24 = num;
                        num = (ushort) (num24 + 1);
                        buffer20[num24] = 0;
                        byte[] buffer21 = bufDestino;
                        ushort num25 = num;
                        num = (ushort) (num25 + 1);
                        buffer21[num25] = 0xa9;
                    }
                    if (bufOrigem[j] == 0xc0)
                    {
                        byte[] buffer22 = bufDestino;
                        ushort num27 = num;
                        num = (ushort) (num27 + 1);
                        buffer22[num27] = 0xdb;
                        byte[] buffer23 = bufDestino;
                        ushort num28 = num;
                        num = (ushort) (num28 + 1);
                        buffer23[num28] = 220;
                    }
                    else if (bufOrigem[j] == 0xdb)
                    {
                        byte[] buffer24 = bufDestino;
                        ushort num29 = num;
                        num = (ushort) (num29 + 1);
                        buffer24[num29] = 0xdb;
                        byte[] buffer25 = bufDestino;
                        ushort num30 = num;
                        num = (ushort) (num30 + 1);
                        buffer25[num30] = 0xdd;
                    }
                    else
                    {
                        byte[] buffer26 = bufDestino;
                        ushort num31 = num;
                        num = (ushort) (num31 + 1);
                        buffer26[num31] = bufOrigem[j];
                    }
                }
                // The second checksum is written as two raw bytes with no escape test, and a
                // closing 0xC0 follows it.
                byte[] buffer27 = bufDestino;
                ushort num32 = num;
                num = (ushort) (num32 + 1);
                buffer27[num32] = (byte) (num2 >> 8);
                byte[] buffer28 = bufDestino;
                ushort num33 = num;
                num = (ushort) (num33 + 1);
                buffer28[num33] = (byte) num2;
                byte[] buffer29 = bufDestino;
                ushort num34 = num;
                num = (ushort) (num34 + 1);
                buffer29[num34] = 0xc0;
                // With no byte that needs escaping, the result is 360: two frames of 1 + 7 + 169 +
                // 2 + 1 bytes. Each 0xC0 or 0xDB in the input, and a low first-checksum byte of
                // 0xDB, adds one byte.
                return num;
            }

        /// <summary>
        /// Builds command 0x10. The user ID is written as 5 big-endian bytes, so only the low 40
        /// bits of userID are sent.
        /// </summary>
        public byte[] ANVIZ_RetrievePermittedVerifyingCountForSpecifiedUser(uint devAddress, ulong userID)
        {
            // 15 = 10 framing bytes + 5 ID bytes, so the length field at indexes 6 and 7 is always
            // 00 05.
            ushort num = 15;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x10;
            buffer[index++] = 0;
            buffer[index++] = 5;
            // For example, userID 0x0102030405 is sent as 01 02 03 04 05 at indexes 8 to 12. Bits
            // above 40 are dropped by the byte casts.
            buffer[index++] = (byte) (userID >> 0x20);
            buffer[index++] = (byte) (userID >> 0x18);
            buffer[index++] = (byte) (userID >> 0x10);
            buffer[index++] = (byte) (userID >> 8);
            buffer[index++] = (byte) userID;
            // calcCRC covers indexes 0 to 12, the header and the ID. The two CRC bytes then land
            // at indexes 13 and 14.
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x11 from the 5-byte big-endian user ID and one count byte, a 6-byte
        /// payload in a 16-byte frame. VerifyingCount goes at index 13 and the CRC at indexes 14
        /// and 15.
        /// </summary>
        public byte[] ANVIZ_SetPermittedVerifyingCountsForSpecifiedUserForPresentDate(uint devAddress, ulong userID, byte VerifyingCount)
        {
            ushort num = 0x10;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x11;
            buffer[index++] = 0;
            buffer[index++] = 6;
            buffer[index++] = (byte) (userID >> 0x20);
            buffer[index++] = (byte) (userID >> 0x18);
            buffer[index++] = (byte) (userID >> 0x10);
            buffer[index++] = (byte) (userID >> 8);
            buffer[index++] = (byte) userID;
            buffer[index++] = VerifyingCount;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// The payload is 4 fixed bytes plus the file name, and the length field is worked out from
        /// the total size. Each character of the name is cut down to its low byte, and an empty
        /// name gives a 14-byte frame.
        /// </summary>
        public byte[] ANVIZ_761_ONLY_DirectoryFileOperation(uint devAddress, byte parameter, byte type, ushort Index, string FileNameLen)
        {
            ushort num = 14;
            // FileNameLen is used as the name text itself, and its character count sets the frame
            // size. For an 8-character name the frame is 22 bytes and the length field is 00 0C
            // (12). A null string throws at Length.
            num = (ushort) (num + ((ushort) FileNameLen.Length));
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x12;
            // num - 10 is the payload length: the frame size minus the 8 header bytes and the 2
            // CRC bytes.
            buffer[index++] = (byte) ((num - 10) >> 8);
            buffer[index++] = (byte) (num - 10);
            buffer[index++] = parameter;
            buffer[index++] = type;
            buffer[index++] = (byte) (Index >> 8);
            buffer[index++] = (byte) Index;
            for (int i = 0; i < FileNameLen.Length; i++)
            {
                buffer[index++] = (byte) FileNameLen[i];
            }
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x13 with two payload bytes, Parameter and then RecordNumber, in a
        /// 12-byte frame. Neither value is clamped, unlike the count in ANVIZ_DownloadTARecords.
        /// </summary>
        public byte[] ANVIZ_761_ONLY_DownloadLogRecord(uint devAddress, byte Parameter, byte RecordNumber)
        {
            ushort num = 12;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x13;
            buffer[index++] = 0;
            buffer[index++] = 2;
            buffer[index++] = Parameter;
            buffer[index++] = RecordNumber;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x16 with an empty payload, the 10-byte minimum of header plus CRC. The
        /// running counter num2 advances once per byte and ends at 8, the first CRC slot.
        /// </summary>
        public byte[] ANVIZ_GetGPRSParameter(uint devAddress)
        {
            ushort num = 10;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x16;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 0;
            // calcCRC reads indexes 0 to 7 only. The CRC slots are still 0 at this point and fall
            // outside the covered range.
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// The payload is 22 bytes: a 16-byte name, 4 IP bytes and a 2-byte big-endian port. Longer
        /// names are cut to 16 characters and shorter ones are padded with zeros. serverIPaddress
        /// must have at least 4 entries.
        /// </summary>
        public byte[] ANVIZ_SetGPRSParameter(uint devAddress, string GGSNName, byte[] serverIPaddress, ushort port)
        {
            ushort num = 0x20;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num5 = num2;
            num2 = (ushort) (num5 + 1);
            buffer4[num5] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num6 = num2;
            num2 = (ushort) (num6 + 1);
            buffer5[num6] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num7 = num2;
            num2 = (ushort) (num7 + 1);
            buffer6[num7] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num8 = num2;
            num2 = (ushort) (num8 + 1);
            buffer7[num8] = 0x17;
            byte[] buffer8 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer8[num9] = 0;
            byte[] buffer9 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            // 0x16 here is the payload length 22, not a command byte: 16 name bytes, 4 IP bytes
            // and 2 port bytes.
            buffer9[num10] = 0x16;
            // Each character is cast to byte, so a code above U+00FF keeps only its low 8 bits. A
            // null GGSNName throws at the Length test.
            for (int i = 0; i < 0x10; i++)
            {
                if (i < GGSNName.Length)
                {
                    byte[] buffer10 = buffer;
                    ushort num11 = num2;
                    num2 = (ushort) (num11 + 1);
                    buffer10[num11] = (byte) GGSNName[i];
                }
                else
                {
                    byte[] buffer11 = buffer;
                    ushort num12 = num2;
                    num2 = (ushort) (num12 + 1);
                    buffer11[num12] = 0;
                }
            }
            for (int j = 0; j < 4; j++)
            {
                byte[] buffer12 = buffer;
                ushort num13 = num2;
                num2 = (ushort) (num13 + 1);
                buffer12[num13] = serverIPaddress[j];
            }
            // The port is big-endian. For example, 8080 (0x1F90) goes out as 1F 90 at indexes 28
            // and 29, just before the CRC at 30 and 31.
            byte[] buffer13 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer13[num14] = (byte) (port >> 8);
            byte[] buffer14 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer14[num15] = (byte) port;
            ushort num16 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num16 >> 8);
            buffer[num - 1] = (byte) num16;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x18, an empty 10-byte request.
        /// </summary>
        public byte[] ANVIZ_ReadOoptionalLanguageCombination(uint devAddress)
        {
            ushort num = 10;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x18;
            buffer[index++] = 0;
            buffer[index++] = 0;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x19 with the four language bytes in parameter order at indexes 8 to 11,
        /// a 4-byte payload in a 14-byte frame.
        /// </summary>
        public byte[] ANVIZ_SetOptionalLanguageCombination(uint devAddress, byte optionalLanguage1, byte optionalLanguage2, byte optionalLanguage3, byte optionalLanguage4)
        {
            ushort num = 14;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x19;
            buffer[index++] = 0;
            buffer[index++] = 4;
            buffer[index++] = optionalLanguage1;
            buffer[index++] = optionalLanguage2;
            buffer[index++] = optionalLanguage3;
            buffer[index++] = optionalLanguage4;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x1A, an empty 10-byte request. Its reply size is N_BYTES_RSP_1AH.
        /// </summary>
        public byte[] ANVIZ_ReadDaylightSavingParam(uint devAddress)
        {
            ushort num = 10;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x1a;
            buffer[index++] = 0;
            buffer[index++] = 0;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// The payload is 16 single-byte fields in the order the parameters are listed. None of the
        /// values are checked.
        /// </summary>
        public byte[] ANVIZ_SetDaylightSavingTimeParameter(uint devAddress, byte enable, byte date_weekOption, byte StartTimeMonth, byte StartTimeDay, byte StartTimeWeekOfMonth, byte StartTimeDayOfWeek, byte StartTimeHour, byte StartTimeMinute, byte StartTimeSecond, byte EndTimeMonth, byte EndTimeDay, byte EndTimeWeekOfMonth, byte EndTimeDayOfWeek, byte EndTimeHour, byte EndTimeMinute, byte EndTimeSecond)
        {
            ushort num = 0x1a;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x1b;
            buffer[index++] = 0;
            // The 16 (0x10) bytes that follow occupy indexes 8 to 23, with the CRC at 24 and 25 of
            // the 26-byte frame.
            buffer[index++] = 0x10;
            buffer[index++] = enable;
            buffer[index++] = date_weekOption;
            buffer[index++] = StartTimeMonth;
            buffer[index++] = StartTimeDay;
            buffer[index++] = StartTimeWeekOfMonth;
            buffer[index++] = StartTimeDayOfWeek;
            buffer[index++] = StartTimeHour;
            buffer[index++] = StartTimeMinute;
            buffer[index++] = StartTimeSecond;
            buffer[index++] = EndTimeMonth;
            buffer[index++] = EndTimeDay;
            buffer[index++] = EndTimeWeekOfMonth;
            buffer[index++] = EndTimeDayOfWeek;
            buffer[index++] = EndTimeHour;
            buffer[index++] = EndTimeMinute;
            buffer[index++] = EndTimeSecond;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x1C, an empty 10-byte request.
        /// </summary>
        public byte[] ANVIZ_T5_ONLY_ReadAdminCardNumber_AdminPassword(uint devAddress)
        {
            ushort num = 10;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x1c;
            buffer[index++] = 0;
            buffer[index++] = 0;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// The three 32-bit values are sent big-endian, followed by the one-byte flag, for a
        /// 13-byte payload.
        /// </summary>
        public byte[] ANVIZ_T5_ONLY_SetAdminCardNumber_AdminPassword(uint devAddress, uint AddCardID, uint DeleteCardId, uint Keep, byte SpecialInformation)
        {
            ushort num = 0x17;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x1d;
            buffer[index++] = 0;
            // 13 = 3 × 4 bytes + 1 flag byte. For example, AddCardID 12345678 (0x00BC614E) is sent
            // as 00 BC 61 4E at indexes 8 to 11.
            buffer[index++] = 13;
            buffer[index++] = (byte) (AddCardID >> 0x18);
            buffer[index++] = (byte) (AddCardID >> 0x10);
            buffer[index++] = (byte) (AddCardID >> 8);
            buffer[index++] = (byte) AddCardID;
            buffer[index++] = (byte) (DeleteCardId >> 0x18);
            buffer[index++] = (byte) (DeleteCardId >> 0x10);
            buffer[index++] = (byte) (DeleteCardId >> 8);
            buffer[index++] = (byte) DeleteCardId;
            buffer[index++] = (byte) (Keep >> 0x18);
            buffer[index++] = (byte) (Keep >> 0x10);
            buffer[index++] = (byte) (Keep >> 8);
            buffer[index++] = (byte) Keep;
            buffer[index++] = SpecialInformation;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x20 with the state index as its single payload byte, an 11-byte frame.
        /// </summary>
        public byte[] ANVIZ_OA3000_ONLY_GetTAStateAutoSwitchSetting(uint devAddress, byte stateIndex)
        {
            ushort num = 11;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x20;
            buffer[index++] = 0;
            buffer[index++] = 1;
            buffer[index++] = stateIndex;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Each day array must hold at least 4 bytes, and only the first 4 are sent. With the
        /// series byte and the state byte that makes a 30-byte payload.
        /// </summary>
        public byte[] ANVIZ_OA3000_OA1000_ONLY_SetTAStateAutoSwitchSetting(uint devAddress, byte SeriesNO, byte[] MondaySub_period, byte[] TuesdaySub_period, byte[] WednesdaySub_period, byte[] ThursdaySub_period, byte[] FridaySub_period, byte[] SaturdaySub_period, byte[] SundaySub_period, byte StateNumber)
        {
            ushort num = 40;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x21;
            buffer[index++] = 0;
            buffer[index++] = 30;
            buffer[index++] = SeriesNO;
            // The seven day loops write indexes 9 to 36 in Monday-to-Sunday order, 4 bytes each.
            // StateNumber lands at index 37, just before the CRC at 38 and 39.
            for (int i = 0; i < 4; i++)
            {
                buffer[index++] = MondaySub_period[i];
            }
            for (int j = 0; j < 4; j++)
            {
                buffer[index++] = TuesdaySub_period[j];
            }
            for (int k = 0; k < 4; k++)
            {
                buffer[index++] = WednesdaySub_period[k];
            }
            for (int m = 0; m < 4; m++)
            {
                buffer[index++] = ThursdaySub_period[m];
            }
            for (int n = 0; n < 4; n++)
            {
                buffer[index++] = FridaySub_period[n];
            }
            for (int num6 = 0; num6 < 4; num6++)
            {
                buffer[index++] = SaturdaySub_period[num6];
            }
            for (int num7 = 0; num7 < 4; num7++)
            {
                buffer[index++] = SundaySub_period[num7];
            }
            buffer[index++] = StateNumber;
            ushort num8 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num8 >> 8);
            buffer[num - 1] = (byte) num8;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x22 with a parameter byte and a count byte in a 12-byte frame. Neither
        /// value is clamped.
        /// </summary>
        public byte[] ANVIZ_761_ONLY_DownloadStaffInformation_EXTENDED(uint devAddress, byte parameter, byte DataItems)
        {
            ushort num = 12;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x22;
            buffer[index++] = 0;
            buffer[index++] = 2;
            buffer[index++] = parameter;
            buffer[index++] = DataItems;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x23 from up to 6 rows of 84 (0x54) bytes, each copied from the first 84
        /// columns of a StaffInformation row. The array must have at least n rows and 84 columns.
        /// </summary>
        public byte[] ANVIZ_761_ONLY_UploadStaffInformation_EXTENDED(uint devAddress, byte n, byte[,] StaffInformation)
        {
            // Values of n above 6 are clamped, so at most 504 data bytes are sent.
            if (n > 6)
            {
                n = 6;
            }
            ushort num = 11;
            // The frame is 11 + 84 × n bytes: 10 framing bytes, the count byte and the rows. For
            // example, n = 6 gives 515 bytes and a length field of 505 (0x01F9).
            num = (ushort) (num + ((ushort) (n * 0x54)));
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x23;
            buffer[index++] = (byte) ((num - 10) >> 8);
            buffer[index++] = (byte) (num - 10);
            buffer[index++] = n;
            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < 0x54; j++)
                {
                    buffer[index++] = StaffInformation[i, j];
                }
            }
            ushort num4 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num4 >> 8);
            buffer[num - 1] = (byte) num4;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x24, an empty request. ANVIZ_RET_GetDeviceSerialNumber decodes the
        /// reply.
        /// </summary>
        public byte[] ANVIZ_GetDeviceSerialNumber(uint devAddress)
        {
            ushort num = 10;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x24;
            buffer[index++] = 0;
            buffer[index++] = 0;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Reply layout: the address is at 1 to 4, the result code at 6 and the payload from 9. The
        /// method copies 16 serial bytes into serialNo, which must already hold 16 bytes. It
        /// returns the result code, where 0 means success.
        /// </summary>
        public byte ANVIZ_RET_GetDeviceSerialNumber(byte[] buf, ref uint devAddress, ref byte[] serialNo)
        {
            devAddress = ((uint) buf[1]) << 0x18;
            devAddress += ((uint) buf[2]) << 0x10;
            devAddress += ((uint) buf[3]) << 8;
            devAddress += (uint) buf[4];
            // The copy does not depend on the result code, so buf must be at least 25 bytes long
            // for indexes 9 to 24 even when the terminal reports a failure.
            for (int i = 0; i < 0x10; i++)
            {
                serialNo[i] = buf[9 + i];
            }
            return buf[6];
        }

        /// <summary>
        /// Builds command 0x25 with a 16-byte payload copied from the first 16 entries of
        /// SerialNumber, a 26-byte frame. A shorter array throws.
        /// </summary>
        public byte[] ANVIZ_ModifyDeviceSerialNumber(uint devAddress, byte[] SerialNumber)
        {
            ushort num = 0x1a;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x25;
            buffer[index++] = 0;
            buffer[index++] = 0x10;
            for (int i = 0; i < 0x10; i++)
            {
                buffer[index++] = SerialNumber[i];
            }
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Reads only the address and the result byte, because this reply carries no other field
        /// this method uses.
        /// </summary>
        public byte ANVIZ_RET_ModifyDeviceSerialNumber(byte[] buf, ref uint devAddress)
        {
            devAddress = ((uint) buf[1]) << 0x18;
            devAddress += ((uint) buf[2]) << 0x10;
            devAddress += ((uint) buf[3]) << 8;
            devAddress += (uint) buf[4];
            return buf[6];
        }

        /// <summary>
        /// Builds command 0x26 with the index sent big-endian. For example, index 300 (0x012C)
        /// becomes 01 2C at indexes 8 and 9. This method and the two overloads below share one name
        /// but send commands 0x26, 0x27 and 0x28, so the argument types decide which command goes
        /// out.
        /// </summary>
        public byte[] ANVIZ_OA3000_ONLY_GetSpecifiedIndexMessage(uint devAddress, ushort index)
        {
            ushort num = 12;
            byte[] buffer = new byte[num];
            int num3 = 0;
            buffer[num3++] = 0xa5;
            buffer[num3++] = (byte) (devAddress >> 0x18);
            buffer[num3++] = (byte) (devAddress >> 0x10);
            buffer[num3++] = (byte) (devAddress >> 8);
            buffer[num3++] = (byte) devAddress;
            buffer[num3++] = 0x26;
            buffer[num3++] = 0;
            buffer[num3++] = 2;
            buffer[num3++] = (byte) (index >> 8);
            buffer[num3++] = (byte) index;
            ushort num2 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num2 >> 8);
            buffer[num - 1] = (byte) num2;
            return buffer;
        }

        /// <summary>
        /// The payload is 461 bytes (0x1CD): 5 ID bytes, 6 date bytes, a 50-byte title and 400
        /// bytes of content. The text is cut or zero-padded to those sizes, one byte per character.
        /// </summary>
        public byte[] ANVIZ_OA3000_ONLY_GetSpecifiedIndexMessage(uint devAddress, ulong UserID, byte startYear, byte startMonth, byte startDay, byte endYear, byte endMonth, byte endDay, string MessageTitle, string MessageContent)
        {
            ushort num = 0x1d7;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x27;
            // The length field 01 CD is the fixed 461-byte payload, so the frame is always 471
            // bytes whatever the strings hold.
            buffer[index++] = 1;
            buffer[index++] = 0xcd;
            buffer[index++] = (byte) (UserID >> 0x20);
            buffer[index++] = (byte) (UserID >> 0x18);
            buffer[index++] = (byte) (UserID >> 0x10);
            buffer[index++] = (byte) (UserID >> 8);
            buffer[index++] = (byte) UserID;
            buffer[index++] = startYear;
            buffer[index++] = startMonth;
            buffer[index++] = startDay;
            buffer[index++] = endYear;
            buffer[index++] = endMonth;
            buffer[index++] = endDay;
            // The title fills indexes 19 to 68 and the content 69 to 468, which leaves 469 and 470
            // for the CRC. Either string being null throws at its Length test.
            for (int i = 0; i < 50; i++)
            {
                if (i < MessageTitle.Length)
                {
                    buffer[index++] = (byte) MessageTitle[i];
                }
                else
                {
                    buffer[index++] = 0;
                }
            }
            for (int j = 0; j < 400; j++)
            {
                if (j < MessageContent.Length)
                {
                    buffer[index++] = (byte) MessageContent[j];
                }
                else
                {
                    buffer[index++] = 0;
                }
            }
            ushort num4 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num4 >> 8);
            buffer[num - 1] = (byte) num4;
            return buffer;
        }

        /// <summary>
        /// Sends command 0x28, written here as decimal 40, with one section byte in an 11-byte
        /// frame.
        /// </summary>
        public byte[] ANVIZ_OA3000_ONLY_GetSpecifiedIndexMessage(uint devAddress, byte SectionNumber)
        {
            ushort num = 11;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 40;
            buffer[index++] = 0;
            buffer[index++] = 1;
            buffer[index++] = SectionNumber;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x29 with the index sent big-endian, the same 12-byte layout as the 0x26
        /// request.
        /// </summary>
        public byte[] ANVIZ_OA3000_ONLY_DeleteAppointedIndexMessage(uint devAddress, ushort index)
        {
            ushort num = 12;
            byte[] buffer = new byte[num];
            int num3 = 0;
            buffer[num3++] = 0xa5;
            buffer[num3++] = (byte) (devAddress >> 0x18);
            buffer[num3++] = (byte) (devAddress >> 0x10);
            buffer[num3++] = (byte) (devAddress >> 8);
            buffer[num3++] = (byte) devAddress;
            buffer[num3++] = 0x29;
            buffer[num3++] = 0;
            buffer[num3++] = 2;
            buffer[num3++] = (byte) (index >> 8);
            buffer[num3++] = (byte) index;
            ushort num2 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num2 >> 8);
            buffer[num - 1] = (byte) num2;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x30 with an empty payload, writing each index directly instead of
        /// through a running counter.
        /// </summary>
        public byte[] ANVIZ_GetTheInformationTADevice(uint devAddress)
        {
            ushort num = 10;
            byte[] buffer = new byte[num];
            buffer[0] = 0xa5;
            buffer[1] = (byte)(devAddress >> 0x18);
            buffer[2] = (byte)(devAddress >> 0x10);
            buffer[3] = (byte)(devAddress >> 8);
            buffer[4] = (byte)devAddress;
            buffer[5] = 0x30;
            buffer[6] = 0;
            buffer[7] = 0;
            ushort num2 = this.calcCRC(buffer, (ushort)(buffer.Length - 2));
            buffer[num - 2] = (byte)(num2 >> 8);
            buffer[num - 1] = (byte)num2;
            return buffer;
        }

        /// <summary>
        /// Convert.ToUInt32 throws when AdminPassword is not a decimal number. The password length
        /// goes in the high nibble of byte 8.
        /// </summary>
        public byte[] ANVIZ_SetTheInformationTADevice(uint devAddress, string AdminPassword, byte SleepTime, byte volume, byte linguagem, byte formataData, byte formatoHora, byte AttendanceState, byte alterarLinguagemMenu)
        {
            ushort num = 0x14;
            byte[] buffer = new byte[num];
            buffer[0] = 0xa5;
            buffer[1] = (byte)(devAddress >> 0x18);
            buffer[2] = (byte)(devAddress >> 0x10);
            buffer[3] = (byte)(devAddress >> 8);
            buffer[4] = (byte)devAddress;
            buffer[5] = 0x31;
            buffer[6] = 0;
            // The payload is 10 bytes at indexes 8 to 17, which leaves 18 and 19 for the CRC of
            // this 20-byte frame.
            buffer[7] = 10; // 0x0A

            // The length goes into the high nibble and the low nibble stays 0. For example, a
            // 4-digit password gives 0x40.
            buffer[8] = (byte)(AdminPassword.Length << 4); //tamanho da senha
            // The number is sent in 3 big-endian bytes, so only values below 2^24 fit. For
            // example, "123456" (0x01E240) becomes 01 E2 40 at indexes 9 to 11. Byte 9 starts at
            // 0, so the OR below acts as a plain store. Leading zeros vanish from the number but
            // still count in the length nibble.
            UInt32 senha = Convert.ToUInt32(AdminPassword);
            buffer[9] |= (byte)(senha >> 16); // senha High
            buffer[10] = (byte)(senha >> 8); // Senha Middle
            buffer[11] = (byte)(senha); // Senha Low

            buffer[12] = Convert.ToByte(SleepTime);
            buffer[13] = Convert.ToByte(volume);
            buffer[14] = Convert.ToByte(linguagem);
            // Two values share one byte. For example, formataData 1 and formatoHora 2 give 0x12. A
            // formatoHora above 15 carries into the upper nibble.
            buffer[15] = (byte)((formataData << 4) + formatoHora);
            buffer[16] = AttendanceState;
            buffer[17] = alterarLinguagemMenu;
            buffer[18] = 0;
            ushort num2 = this.calcCRC(buffer, (ushort)(buffer.Length - 2));
            buffer[num - 2] = (byte)(num2 >> 8);
            buffer[num - 1] = (byte)num2;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x32, written here as decimal 50, an empty 10-byte request.
        /// </summary>
        public byte[] ANVIZ_GetInformationTADevice2(uint devAddress)
        {
            ushort num = 10;
            byte[] buffer = new byte[num];
            buffer[0] = 0xa5;
            buffer[1] = (byte)(devAddress >> 0x18);
            buffer[2] = (byte)(devAddress >> 0x10);
            buffer[3] = (byte)(devAddress >> 8);
            buffer[4] = (byte)devAddress;
            buffer[5] = 50;
            buffer[6] = 0;
            buffer[7] = 0;
            ushort num2 = this.calcCRC(buffer, (ushort)(buffer.Length - 2));
            buffer[num - 2] = (byte)(num2 >> 8);
            buffer[num - 1] = (byte)num2;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x33 with 15 single-byte settings at indexes 8 to 22, in parameter order,
        /// and the CRC at 23 and 24 of the 25-byte frame. No value is checked or masked.
        /// </summary>
        public byte[] ANVIZ_SetInformationTADevice2(uint devAddress, byte fingerComparisonPrecision, byte FixedWiegandHeadCode, byte WiegandOption, byte WorkCodePermission, byte RealtimeMdeSetting, byte FPAutoUpdateSetting, byte RelayMode, byte LockDelay, byte MemoryFullAlarm1, byte MemoryFullAlarm2, byte MemoryFullAlarm3, byte RepeatAttendancedelay, byte DoorSensorDelay, byte ScheduledBellDelay, byte reserved)
        {
            ushort num = 0x19;
            int index = 0;
            byte[] buffer = new byte[num];
            buffer[index++] = 0xa5;
            buffer[index++] = (byte)(devAddress >> 0x18);
            buffer[index++] = (byte)(devAddress >> 0x10);
            buffer[index++] = (byte)(devAddress >> 8);
            buffer[index++] = (byte)devAddress;
            buffer[index++] = 0x33;
            buffer[index++] = 0;
            buffer[index++] = 15;
            buffer[index++] = fingerComparisonPrecision;
            buffer[index++] = FixedWiegandHeadCode;
            buffer[index++] = WiegandOption;
            buffer[index++] = WorkCodePermission;
            buffer[index++] = RealtimeMdeSetting;
            buffer[index++] = FPAutoUpdateSetting;
            buffer[index++] = RelayMode;
            buffer[index++] = LockDelay;
            buffer[index++] = MemoryFullAlarm1;
            buffer[index++] = MemoryFullAlarm2;
            buffer[index++] = MemoryFullAlarm3;
            buffer[index++] = RepeatAttendancedelay;
            buffer[index++] = DoorSensorDelay;
            buffer[index++] = ScheduledBellDelay;
            buffer[index++] = reserved;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Returns the result byte at index 6 and leaves devAddress unchanged, unlike most parsers
        /// here.
        /// </summary>
        public byte ANVIZ_RET_SetInformationTADevice2(byte[] buf, ref uint devAddress)
        {
            return buf[6];
        }

        /// <summary>
        /// Builds command 0x38, written here as decimal 56, an empty 10-byte request.
        /// </summary>
        public byte[] ANVIZ_GetDateAndTimeTA(uint devAddress)
        {
            ushort num = 10;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 56;
            buffer[index++] = 0;
            buffer[index++] = 0;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x39 with six bytes at indexes 8 to 13: year, month, day, hour, minute
        /// and second. year is a single byte, so it cannot carry a value above 255.
        /// </summary>
        public byte[] ANVIZ_SetDateAndTimeTA(uint devAddress, byte year, byte month, byte day, byte hour, byte minute, byte second)
        {
            ushort num = 0x10;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x39;
            buffer[index++] = 0;
            buffer[index++] = 6;
            buffer[index++] = year;
            buffer[index++] = month;
            buffer[index++] = day;
            buffer[index++] = hour;
            buffer[index++] = minute;
            buffer[index++] = second;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x3A, an empty request. ANVIZ_RET_GetTCPIPparameters decodes its reply.
        /// </summary>
        public byte[] ANVIZ_GetTCPIPparameters(uint devAddress)
        {
            ushort num = 10;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x3a;
            buffer[index++] = 0;
            buffer[index++] = 0;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// The fields are filled only when the result code is 0. Every array passed in must already
        /// be the size of its field, for example 4 bytes for an IP and 6 for the MAC.
        /// </summary>
        public byte ANVIZ_RET_GetTCPIPparameters(byte[] buf, ref uint devAddress, ref byte[] IPAddress, ref byte[] subnetMask, ref byte[] MACAddress, ref byte[] DefaultGateway, ref byte[] ServerIPAddress, ref byte FarLimit, ref byte[] ComPortNO, ref byte TCPIPMode, ref byte DHCPLimit)
        {
            // From index 9 the fields run in this order: IP at 9 to 12, mask at 13 to 16, MAC at
            // 17 to 22, gateway at 23 to 26, server IP at 27 to 30, FarLimit at 31, ComPortNO at
            // 32 and 33, mode at 34 and DHCPLimit at 35. On success buf needs at least 36 bytes.
            // devAddress is also set only on success.
            int index = 9;
            if (buf[6] == 0)
            {
                devAddress = ((uint) buf[1]) << 0x18;
                devAddress += ((uint) buf[2]) << 0x10;
                devAddress += ((uint) buf[3]) << 8;
                devAddress += (uint) buf[4];
                IPAddress[0] = buf[index++];
                IPAddress[1] = buf[index++];
                IPAddress[2] = buf[index++];
                IPAddress[3] = buf[index++];
                subnetMask[0] = buf[index++];
                subnetMask[1] = buf[index++];
                subnetMask[2] = buf[index++];
                subnetMask[3] = buf[index++];
                MACAddress[0] = buf[index++];
                MACAddress[1] = buf[index++];
                MACAddress[2] = buf[index++];
                MACAddress[3] = buf[index++];
                MACAddress[4] = buf[index++];
                MACAddress[5] = buf[index++];
                DefaultGateway[0] = buf[index++];
                DefaultGateway[1] = buf[index++];
                DefaultGateway[2] = buf[index++];
                DefaultGateway[3] = buf[index++];
                ServerIPAddress[0] = buf[index++];
                ServerIPAddress[1] = buf[index++];
                ServerIPAddress[2] = buf[index++];
                ServerIPAddress[3] = buf[index++];
                FarLimit = buf[index++];
                ComPortNO[0] = buf[index++];
                ComPortNO[1] = buf[index++];
                TCPIPMode = buf[index++];
                DHCPLimit = buf[index++];
            }
            return buf[6];
        }

        /// <summary>
        /// Builds command 0x3B with the same 27-byte field order that ANVIZ_RET_GetTCPIPparameters
        /// reads, so decoded values can be passed back in unchanged. The frame is 37 (0x25) bytes
        /// and the length field is 00 1B.
        /// </summary>
        public byte[] ANVIZ_SetTCPIPparameters(uint devAddress, byte[] IPAddress, byte[] subnetMask, byte[] MACAddress, byte[] DefaultGateway, byte[] ServerIPAddress, byte FarLimit, byte[] ComPortNO, byte TCPIPMode, byte DHCPLimit)
        {
            ushort num = 0x25;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x3b;
            buffer[index++] = 0;
            buffer[index++] = 0x1b;
            buffer[index++] = IPAddress[0];
            buffer[index++] = IPAddress[1];
            buffer[index++] = IPAddress[2];
            buffer[index++] = IPAddress[3];
            buffer[index++] = subnetMask[0];
            buffer[index++] = subnetMask[1];
            buffer[index++] = subnetMask[2];
            buffer[index++] = subnetMask[3];
            buffer[index++] = MACAddress[0];
            buffer[index++] = MACAddress[1];
            buffer[index++] = MACAddress[2];
            buffer[index++] = MACAddress[3];
            buffer[index++] = MACAddress[4];
            buffer[index++] = MACAddress[5];
            buffer[index++] = DefaultGateway[0];
            buffer[index++] = DefaultGateway[1];
            buffer[index++] = DefaultGateway[2];
            buffer[index++] = DefaultGateway[3];
            buffer[index++] = ServerIPAddress[0];
            buffer[index++] = ServerIPAddress[1];
            buffer[index++] = ServerIPAddress[2];
            buffer[index++] = ServerIPAddress[3];
            buffer[index++] = FarLimit;
            buffer[index++] = ComPortNO[0];
            buffer[index++] = ComPortNO[1];
            buffer[index++] = TCPIPMode;
            buffer[index++] = DHCPLimit;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Returns the result byte at index 6 and does not touch devAddress.
        /// </summary>
        public byte ANVIZ_RET_SetTCPIPparameters(byte[] buf, ref uint devAddress)
        {
            return buf[6];
        }

        /// <summary>
        /// Builds command 0x3C. Indexes 6 and 7 are never written, but a new byte array starts
        /// zero-filled, so the length field reads 00 00 like the other empty requests.
        /// </summary>
        public byte[] ANVIZ_GetRecordInformation(uint devAddress)
        {
            ushort num = 10;
            byte[] buffer = new byte[num];
            buffer[0] = 0xa5;
            buffer[1] = (byte) (devAddress >> 0x18);
            buffer[2] = (byte) (devAddress >> 0x10);
            buffer[3] = (byte) (devAddress >> 8);
            buffer[4] = (byte) devAddress;
            buffer[5] = 60;
            ushort num2 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num2 >> 8);
            buffer[num - 1] = (byte) num2;
            return buffer;
        }

        /// <summary>
        /// The counters are 3-byte big-endian values starting at payload offset 9, in the order
        /// users, fingerprints, passwords, cards, all records, new records.
        /// </summary>
        public byte ANVIZ_RET_GetRecordInformation(byte[] buf, ref uint devAddress, ref uint UserAmount, ref uint FPAmount, ref uint PasswordAmount, ref uint CardAmount, ref uint AllRecordAmount, ref uint NewRecordAmount)
        {
            // devAddress and the counters are assigned only when the result is 0 and buf is longer
            // than 25 bytes. Otherwise they keep their earlier values while the result byte is
            // still returned.
            if ((buf[6] == 0) && (buf.Length > 0x19))
            {
                devAddress = ((uint) buf[1]) << 0x18;
                devAddress += ((uint) buf[2]) << 0x10;
                devAddress += ((uint) buf[3]) << 8;
                devAddress += (uint) buf[4];
                // Each counter is high byte first. For example, 00 01 2C at indexes 9 to 11 gives
                // UserAmount 300.
                UserAmount = ((uint) buf[9]) << 0x10;
                UserAmount += ((uint) buf[10]) << 8;
                UserAmount += buf[11];
                FPAmount = ((uint) buf[12]) << 0x10;
                FPAmount += ((uint) buf[13]) << 8;
                FPAmount += buf[14];
                PasswordAmount = ((uint) buf[15]) << 0x10;
                PasswordAmount += ((uint) buf[0x10]) << 8;
                PasswordAmount += buf[0x11];
                CardAmount = ((uint) buf[0x12]) << 0x10;
                CardAmount += ((uint) buf[0x13]) << 8;
                CardAmount += buf[20];
                AllRecordAmount = ((uint) buf[0x15]) << 0x10;
                AllRecordAmount += ((uint) buf[0x16]) << 8;
                AllRecordAmount += buf[0x17];
                NewRecordAmount = ((uint) buf[0x18]) << 0x10;
                NewRecordAmount += ((uint) buf[0x19]) << 8;
                NewRecordAmount += buf[0x1a];
            }
            return buf[6];
        }

        /// <summary>
        /// Builds command 0x3D, an empty 10-byte request.
        /// </summary>
        public byte[] ANVIZ_ClearAdministratorFlag(uint devAddress)
        {
            ushort num = 10;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num7 = num2;
            num2 = (ushort) (num7 + 1);
            buffer4[num7] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num8 = num2;
            num2 = (ushort) (num8 + 1);
            buffer5[num8] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num11 = num2;
            num2 = (ushort) (num11 + 1);
            buffer6[num11] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num12 = num2;
            num2 = (ushort) (num12 + 1);
            buffer7[num12] = 0x3d;
            byte[] buffer8 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer8[num13] = 0;
            byte[] buffer9 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer9[num14] = 0;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x3E with a 5-byte ID field of which only the low 4 bytes come from
        /// userID, in a 15-byte frame.
        /// </summary>
        public byte[] ANVIZ_ReadEmployeesEnrollmentTimestamp(uint devAddress, uint userID)
        {
            ushort num = 15;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x3e;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 5;
            // This bare increment skips index 8, which keeps its initial 0 as the top byte of the
            // 5-byte ID. userID then fills indexes 9 to 12, and the CRC goes at 13 and 14.
            num2 = (ushort) (num2 + 1);
            byte[] buffer10 = buffer;
            ushort num17 = num2;
            num2 = (ushort) (num17 + 1);
            buffer10[num17] = (byte) (userID >> 0x18);
            byte[] buffer11 = buffer;
            ushort num18 = num2;
            num2 = (ushort) (num18 + 1);
            buffer11[num18] = (byte) (userID >> 0x10);
            byte[] buffer12 = buffer;
            ushort num19 = num2;
            num2 = (ushort) (num19 + 1);
            buffer12[num19] = (byte) (userID >> 8);
            byte[] buffer13 = buffer;
            ushort num20 = num2;
            num2 = (ushort) (num20 + 1);
            buffer13[num20] = (byte) userID;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x3F with timeStampSeconds as 4 big-endian bytes at indexes 8 to 11. For
        /// example, 86400 (0x00015180) is sent as 00 01 51 80.
        /// </summary>
        public byte[] ANVIZ_SetTimeStamp(uint devAddress, uint timeStampSeconds)
        {
            ushort num = 14;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x3f;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 4;
            byte[] buffer10 = buffer;
            ushort num17 = num2;
            num2 = (ushort) (num17 + 1);
            buffer10[num17] = (byte) (timeStampSeconds >> 0x18);
            byte[] buffer11 = buffer;
            ushort num18 = num2;
            num2 = (ushort) (num18 + 1);
            buffer11[num18] = (byte) (timeStampSeconds >> 0x10);
            byte[] buffer12 = buffer;
            ushort num19 = num2;
            num2 = (ushort) (num19 + 1);
            buffer12[num19] = (byte) (timeStampSeconds >> 8);
            byte[] buffer13 = buffer;
            ushort num20 = num2;
            num2 = (ushort) (num20 + 1);
            buffer13[num20] = (byte) timeStampSeconds;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// No more than 25 records are asked for per request, because the parser expects at most
        /// that many 14-byte entries.
        /// </summary>
        public byte[] ANVIZ_DownloadTARecords(uint devAddress, byte parameter, byte RecordAmount)
        {
            if (RecordAmount > 0x19)
            {
                RecordAmount = 25;
            }
            ushort num = 12;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x40;
            buffer[index++] = 0;
            buffer[index++] = 2;
            // parameter and the clamped count make up the whole 2-byte payload. For example, a
            // RecordAmount of 40 goes out as 25 (0x19).
            buffer[index++] = parameter;
            buffer[index++] = RecordAmount;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Each record takes 14 bytes, starting at index 10. The count is the smallest of the
        /// reply's own count, the size of the record array and the number of whole records actually
        /// in buf, so a short or truncated reply cannot read past either array.
        /// </summary>
        public byte ANVIZ_RET_DownloadTARecords(byte[] buf, ref uint devAddress, ref RECORD[] record, ref byte amount)
        {
            // devAddress is decoded whatever the result code, so it always reflects the replying
            // terminal. record and amount change only on success.
            devAddress = ((uint) buf[1]) << 0x18;
            devAddress += ((uint) buf[2]) << 0x10;
            devAddress += ((uint) buf[3]) << 8;
            devAddress += (uint) buf[4];
            if (buf[6] == 0)
            {
                // For example, a 150-byte reply that claims 12 records, read into a 20-entry
                // array, gives min(12, 20, (150 - 10) / 14 = 10) = 10 records.
                int count = Math.Min((int) buf[9], Math.Min(record.Length, (buf.Length - 10) / 0x0e));
                if (count < 0)
                {
                    count = 0;
                }
                amount = (byte) count;
                for (int i = 0; i < amount; i++)
                {
                    // Entry i starts at 10 + 14 × i, so entry 1 starts at 24. For example, ID
                    // bytes 00 00 00 30 39 give PersonID 12345.
                    record[i].PersonID = ((ulong) buf[10 + (i * 0x0e)]) << 0x20;
                    record[i].PersonID += (uint) (buf[11 + (i * 0x0e)] << 0x18);
                    record[i].PersonID += (uint) (buf[12 + (i * 0x0e)] << 0x10);
                    record[i].PersonID += (uint) (buf[13 + (i * 0x0e)] << 8);
                    record[i].PersonID += buf[14 + (i * 0x0e)];
                    // The timestamp, the 3-byte work code and the other fields are big-endian.
                    record[i].SecondsFrom2000 = ((uint) buf[15 + (i * 0x0e)]) << 0x18;
                    record[i].SecondsFrom2000 += ((uint) buf[0x10 + (i * 0x0e)]) << 0x10;
                    record[i].SecondsFrom2000 += ((uint) buf[0x11 + (i * 0x0e)]) << 8;
                    record[i].SecondsFrom2000 += buf[0x12 + (i * 0x0e)];
                    // backupCode and recodeType are the single bytes at offsets 9 and 10 of the
                    // entry. The work code follows at offsets 11 to 13.
                    record[i].backupCode = buf[0x13 + (i * 0x0e)];
                    record[i].recodeType = buf[20 + (i * 0x0e)];
                    record[i].workTypes = ((uint) buf[21 + (i * 0x0e)]) << 0x10;
                    record[i].workTypes += ((uint) buf[0x16 + (i * 0x0e)]) << 8;
                    record[i].workTypes += buf[0x17 + (i * 0x0e)];
                    // Seconds are counted from 2000-01-02 00:00:00. For example, 86400 decodes to
                    // 2000-01-03 00:00:00. The DateTime has no kind, so no time-zone conversion is
                    // applied.
                    DateTime time = new DateTime(0x7d0, 1, 2, 0, 0, 0, 0, DateTimeKind.Unspecified);
                    DateTime time2 = time.AddSeconds((double) record[i].SecondsFrom2000);
                    record[i].day = (byte) time2.Day;
                    record[i].month = (byte) time2.Month;
                    record[i].year = (ushort) time2.Year;
                    record[i].hour = (byte) time2.Hour;
                    record[i].minute = (byte) time2.Minute;
                    record[i].second = (byte) time2.Second;
                }
            }
            return buf[6];
        }

        /// <summary>
        /// UserCode must hold 5 bytes, DateTime 4 and WorkCode 3. They are copied in order, with no
        /// byte-order conversion.
        /// </summary>
        public byte[] ANVIZ_UploadTARecords(uint devAddress, byte[] UserCode, byte[] DateTime, byte backupCode, byte RecordType, byte[] WorkCode)
        {
            ushort num = 0x18;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x41;
            buffer[index++] = 0;
            // 14 = 5 ID bytes + 4 time bytes + backupCode + RecordType + 3 work-code bytes, in a
            // 24-byte frame. That is the same order as one entry of a 0x40 reply. The parameter
            // named DateTime is a byte array and hides the System.DateTime type inside this
            // method.
            buffer[index++] = 14;
            buffer[index++] = UserCode[0];
            buffer[index++] = UserCode[1];
            buffer[index++] = UserCode[2];
            buffer[index++] = UserCode[3];
            buffer[index++] = UserCode[4];
            buffer[index++] = DateTime[0];
            buffer[index++] = DateTime[1];
            buffer[index++] = DateTime[2];
            buffer[index++] = DateTime[3];
            buffer[index++] = backupCode;
            buffer[index++] = RecordType;
            buffer[index++] = WorkCode[0];
            buffer[index++] = WorkCode[1];
            buffer[index++] = WorkCode[2];
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// No more than 12 staff records are asked for per request.
        /// </summary>
        public byte[] ANVIZ_DownloadStaffInfo(uint devAddress, byte parameter, byte n)
        {
            if (n > 12)
            {
                n = 12;
            }
            ushort num = 12;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x42;
            buffer[index++] = 0;
            buffer[index++] = 2;
            // The count written here is already clamped, so a request never asks for more than 12
            // records.
            buffer[index++] = parameter;
            buffer[index++] = n;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Each record is 27 bytes. The password goes in reverse order (Password[2], [1], [0]) and
        /// the card number as 3 big-endian bytes. The payload length is 1 + 27 × n. For example, n
        /// = 12 gives 325 (0x0145), split over two length bytes.
        /// </summary>
        public byte[] ANVIZ_UploadStaffInfo(uint devAddress, byte n, PERSONINFO[] person)
        {
            if (n > 12)
            {
                n = 12;
            }
            int index = 0;
            // The frame is 11 + 27 × n bytes: 10 framing bytes, the count byte and the records.
            // With n = 12 that is 335. person must hold at least n entries.
            byte[] destinationArray = new byte[11 + (n * 0x1b)];
            destinationArray[index++] = 0xa5;
            destinationArray[index++] = (byte) (devAddress >> 0x18);
            destinationArray[index++] = (byte) (devAddress >> 0x10);
            destinationArray[index++] = (byte) (devAddress >> 8);
            destinationArray[index++] = (byte) devAddress;
            destinationArray[index++] = 0x43;
            destinationArray[index++] = (byte) ((1 + (n * 0x1b)) >> 8);
            destinationArray[index++] = (byte) (1 + (n * 0x1b));
            destinationArray[index++] = n;
            for (int i = 0; i < n; i++)
            {
                // The top byte of the 5-byte ID is always 0, so only 32-bit person IDs can be
                // sent.
                destinationArray[index++] = 0;
                destinationArray[index++] = (byte) (person[i].PersonID >> 0x18);
                destinationArray[index++] = (byte) (person[i].PersonID >> 0x10);
                destinationArray[index++] = (byte) (person[i].PersonID >> 8);
                destinationArray[index++] = (byte) person[i].PersonID;
                // Password needs at least 3 entries and Name at least 10. For example, Password
                // {0x01, 0x02, 0x03} is sent as 03 02 01.
                destinationArray[index++] = person[i].Password[2];
                destinationArray[index++] = person[i].Password[1];
                destinationArray[index++] = person[i].Password[0];
                // Only bits 0 to 23 of CardNo are sent. For example, 0x01ABCDEF goes out as AB CD
                // EF.
                destinationArray[index++] = (byte) (person[i].CardNo >> 0x10);
                destinationArray[index++] = (byte) (person[i].CardNo >> 8);
                destinationArray[index++] = (byte) person[i].CardNo;
                for (int j = 0; j < 10; j++)
                {
                    destinationArray[index++] = person[i].Name[j];
                }
                destinationArray[index++] = (byte) person[i].Dept;
                destinationArray[index++] = (byte) person[i].Group;
                destinationArray[index++] = (byte) person[i].KQOption;
                // FPMark is sent as 2 big-endian bytes, while Dept, Group, KQOption and Other each
                // keep only their low byte.
                destinationArray[index++] = (byte) (person[i].FPMark >> 8);
                destinationArray[index++] = (byte) person[i].FPMark;
                destinationArray[index++] = (byte) person[i].Other;
            }
            ushort num4 = this.calcCRC(destinationArray, (ushort) (destinationArray.Length - 2));
            destinationArray[destinationArray.Length - 2] = (byte) (num4 >> 8);
            destinationArray[destinationArray.Length - 1] = (byte) num4;
            return destinationArray;
        }

        /// <summary>
        /// Builds command 0x44 from the 5-byte big-endian PersonID followed by backupCode, a 6-byte
        /// payload in a 16-byte frame. ANVIZ_RET_DownloadFPTemplate parses the reply.
        /// </summary>
        public byte[] ANVIZ_DownloadFPTemplate(uint devAddress, ulong PersonID, byte backupCode)
        {
            ushort num = 0x10;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x44;
            buffer[index++] = 0;
            buffer[index++] = 6;
            buffer[index++] = (byte) (PersonID >> 0x20);
            buffer[index++] = (byte) (PersonID >> 0x18);
            buffer[index++] = (byte) (PersonID >> 0x10);
            buffer[index++] = (byte) (PersonID >> 8);
            buffer[index++] = (byte) PersonID;
            buffer[index++] = backupCode;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// The frame is 354 bytes: 14 header and ID bytes, a 338-byte template and the CRC. The
        /// length field 0x0158 (344) covers the 6 ID and backup bytes plus the template. Input
        /// longer than 338 bytes is split by AvzUnpackFeature into two 169-byte halves. Any other
        /// input is sent as its first 338 bytes and must be at least that long.
        /// </summary>
        public byte[] UploadBiometriaTemplate(uint devAddress, ulong PersonID, byte backupCode, byte[] pFPData)
        {
            // The two 256-byte buffers receive the halves from AvzUnpackFeature. Only the first
            // 169 bytes of each are copied into the frame.
            byte[] buffer = new byte[0x100];
            byte[] buffer2 = new byte[0x100];
            byte[] buffer3 = new byte[0x152];
            ushort num = 0x162;
            byte[] buffer4 = new byte[num];
            int index = 0;
            buffer4[index++] = 0xa5;
            buffer4[index++] = (byte) (devAddress >> 0x18);
            buffer4[index++] = (byte) (devAddress >> 0x10);
            buffer4[index++] = (byte) (devAddress >> 8);
            buffer4[index++] = (byte) devAddress;
            buffer4[index++] = 0x45;
            buffer4[index++] = 1;
            buffer4[index++] = 0x58;
            buffer4[index++] = (byte) (PersonID >> 0x20);
            buffer4[index++] = (byte) (PersonID >> 0x18);
            buffer4[index++] = (byte) (PersonID >> 0x10);
            buffer4[index++] = (byte) (PersonID >> 8);
            buffer4[index++] = (byte) PersonID;
            buffer4[index++] = backupCode;
            // 338 is the split point. A template of exactly 338 bytes is copied as is, while 339
            // or more bytes goes through AvzUnpackFeature, and its two 169-byte halves are placed
            // back to back at indexes 14 to 351.
            if (pFPData.Length > 0x152)
            {
                int num3 = AnvizScanner.AvzUnpackFeature(pFPData, buffer, buffer2);
                for (int i = 0; i < 0xa9; i++)
                {
                    buffer4[index++] = buffer[i];
                }
                for (int j = 0; j < 0xa9; j++)
                {
                    buffer4[index++] = buffer2[j];
                }
            }
            else
            {
                for (int k = 0; k < 0x152; k++)
                {
                    buffer4[index++] = pFPData[k];
                }
            }
            // The CRC covers 352 bytes, the header, ID, backup byte and template, and lands at
            // indexes 352 and 353.
            ushort num5 = this.calcCRC(buffer4, (ushort) (buffer4.Length - 2));
            buffer4[num - 2] = (byte) (num5 >> 8);
            buffer4[num - 1] = (byte) num5;
            return buffer4;
        }

        /// <summary>
        /// On success the 338-byte template is copied from offset 9. On failure it is filled with
        /// 0xFF so old data is not mistaken for a template. template must hold at least 338 bytes.
        /// </summary>
        public byte ANVIZ_RET_DownloadFPTemplate(byte[] buf, ref uint devAddress, ref byte[] template)
        {
            // The address is decoded before the result is checked, so it is set on failure as
            // well.
            devAddress = ((uint) buf[1]) << 0x18;
            devAddress += ((uint) buf[2]) << 0x10;
            devAddress += ((uint) buf[3]) << 8;
            devAddress += (uint) buf[4];
            // The result byte is tested on every pass, but it never changes, so the whole array
            // takes one path. On success buf must hold at least 347 bytes (9 + 338).
            for (int i = 0; i < 0x152; i++)
            {
                if (buf[6] == 0)
                {
                    template[i] = buf[9 + i];
                }
                else
                {
                    template[i] = 0xff;
                }
            }
            return buf[6];
        }

        /// <summary>
        /// Builds the same 354-byte 0x45 frame as UploadBiometriaTemplate, with the same rule.
        /// Input over 338 bytes is split by AvzUnpackFeature, and any other input must be at least
        /// 338 bytes long.
        /// </summary>
        public byte[] ANVIZ_UploadFPTemplate(uint devAddress, ulong PersonID, byte backupCode, byte[] pFPData)
        {
            byte[] buffer = new byte[0x100];
            byte[] buffer2 = new byte[0x100];
            byte[] buffer3 = new byte[0x152];
            ushort num = 0x162;
            byte[] buffer4 = new byte[num];
            int index = 0;
            buffer4[index++] = 0xa5;
            buffer4[index++] = (byte) (devAddress >> 0x18);
            buffer4[index++] = (byte) (devAddress >> 0x10);
            buffer4[index++] = (byte) (devAddress >> 8);
            buffer4[index++] = (byte) devAddress;
            buffer4[index++] = 0x45;
            buffer4[index++] = 1;
            buffer4[index++] = 0x58;
            buffer4[index++] = (byte) (PersonID >> 0x20);
            buffer4[index++] = (byte) (PersonID >> 0x18);
            buffer4[index++] = (byte) (PersonID >> 0x10);
            buffer4[index++] = (byte) (PersonID >> 8);
            buffer4[index++] = (byte) PersonID;
            buffer4[index++] = backupCode;
            if (pFPData.Length > 0x152)
            {
                int num3 = AnvizScanner.AvzUnpackFeature(pFPData, buffer, buffer2);
                for (int i = 0; i < 0xa9; i++)
                {
                    buffer4[index++] = buffer[i];
                }
                for (int j = 0; j < 0xa9; j++)
                {
                    buffer4[index++] = buffer2[j];
                }
            }
            else
            {
                for (int k = 0; k < 0x152; k++)
                {
                    buffer4[index++] = pFPData[k];
                }
            }
            ushort num5 = this.calcCRC(buffer4, (ushort) (buffer4.Length - 2));
            buffer4[num - 2] = (byte) (num5 >> 8);
            buffer4[num - 1] = (byte) num5;
            return buffer4;
        }

        /// <summary>
        /// Reads the address and returns the result byte. The reply carries no other field that is
        /// read here.
        /// </summary>
        public byte ANVIZ_RET_UploadFPTemplate(byte[] buf, ref uint devAddress)
        {
            devAddress = ((uint) buf[1]) << 0x18;
            devAddress += ((uint) buf[2]) << 0x10;
            devAddress += ((uint) buf[3]) << 8;
            devAddress += (uint) buf[4];
            return buf[6];
        }

        /// <summary>
        /// Builds command 0x46, an empty 10-byte request.
        /// </summary>
        public byte[] ANVIZ_GetDeviceSn(uint devAddress)
        {
            ushort num = 10;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x46;
            buffer[index++] = 0;
            buffer[index++] = 0;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x47 with the first four DeviceID bytes in the order given, with no byte
        /// swap, in a 14-byte frame.
        /// </summary>
        public byte[] ANVIZ_ModifyDeviceSn(uint devAddress, byte[] DeviceID)
        {
            ushort num = 14;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x47;
            buffer[index++] = 0;
            buffer[index++] = 4;
            buffer[index++] = DeviceID[0];
            buffer[index++] = DeviceID[1];
            buffer[index++] = DeviceID[2];
            buffer[index++] = DeviceID[3];
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x48, an empty request. ANVIZ_RET_GetDeviceTypeCode decodes the reply.
        /// </summary>
        public byte[] ANVIZ_GetDeviceTypeCode(uint devAddress)
        {
            ushort num = 10;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x48;
            buffer[index++] = 0;
            buffer[index++] = 0;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Returns 1, meaning failure, when the reply is too short to carry a result code. In that
        /// case devAddress and deviceType are left unchanged.
        /// </summary>
        public byte ANVIZ_RET_GetDeviceTypeCode(byte[] buf, ref uint devAddress, ref string deviceType)
        {
            if (buf.Length > 6)
            {
                devAddress = ((uint) buf[1]) << 0x18;
                devAddress += ((uint) buf[2]) << 0x10;
                devAddress += ((uint) buf[3]) << 8;
                devAddress += (uint) buf[4];
                if (buf[6] != 0)
                {
                    return buf[6];
                }
                StringBuilder builder = new StringBuilder();
                // The eight bytes at indexes 9 to 16 are each widened to char. A byte such as 0xE9
                // becomes U+00E9, and trailing zero bytes stay in the string as U+0000.
                for (int i = 0; i < 8; i++)
                {
                    builder.Append((char) buf[i + 9]);
                }
                deviceType = builder.ToString();
                return buf[6];
            }
            return 1;
        }

        /// <summary>
        /// Builds command 0x49 with 8 TypeCode bytes in an 18-byte (0x12) frame. TypeCode needs at
        /// least 8 entries.
        /// </summary>
        public byte[] ANVIZ_ModifyDeviceTypeCode(uint devAddress, byte[] TypeCode)
        {
            ushort num = 0x12;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x49;
            buffer[index++] = 0;
            buffer[index++] = 8;
            buffer[index++] = TypeCode[0];
            buffer[index++] = TypeCode[1];
            buffer[index++] = TypeCode[2];
            buffer[index++] = TypeCode[3];
            buffer[index++] = TypeCode[4];
            buffer[index++] = TypeCode[5];
            buffer[index++] = TypeCode[6];
            buffer[index++] = TypeCode[7];
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x4A, an empty request. ANVIZ_RET_GetFactoryInfoCode decodes the reply.
        /// </summary>
        public byte[] ANVIZ_GetFactoryInfoCode(uint devAddress)
        {
            ushort num = 10;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x4a;
            buffer[index++] = 0;
            buffer[index++] = 0;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// A 31-byte reply carries 20 characters of factory code, and any other successful reply is
        /// read as 10. The frame length is the only way to tell the two formats apart.
        /// </summary>
        public byte ANVIZ_RET_GetFactoryInfoCode(byte[] buf, ref uint devAddress, ref string factoryInfo)
        {
            if (buf[6] == 0)
            {
                devAddress = ((uint) buf[1]) << 0x18;
                devAddress += ((uint) buf[2]) << 0x10;
                devAddress += ((uint) buf[3]) << 8;
                devAddress += (uint) buf[4];
                StringBuilder builder = new StringBuilder();
                // 31 = 11 + 20: header, 20 code bytes and CRC. Any other successful reply reads 10
                // bytes at indexes 9 to 18, so it must be at least 19 bytes long.
                if (buf.Length == 0x1f)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        builder.Append((char) buf[i + 9]);
                    }
                    factoryInfo = builder.ToString();
                    return buf[6];
                }
                for (int j = 0; j < 10; j++)
                {
                    builder.Append((char) buf[j + 9]);
                }
                factoryInfo = builder.ToString();
                return buf[6];
            }
            // On failure devAddress and factoryInfo keep their earlier values.
            return buf[6];
        }

        /// <summary>
        /// The Unicode form sends 20 code bytes instead of 10. Both the frame size and the length
        /// field grow by 10, and TypeCode must hold enough bytes for the form chosen.
        /// </summary>
        public byte[] ANVIZ_ModifyFactoryInfoCode(uint devAddress, byte[] TypeCode, bool UnicodeVersion)
        {
            ushort num = 20;
            if (UnicodeVersion)
            {
                num = (ushort) (num + 10);
            }
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x4b;
            buffer[index++] = 0;
            if (!UnicodeVersion)
            {
                // A length of 10 goes with the 20-byte frame and 20 with the 30-byte frame,
                // matching num above.
                buffer[index++] = 10;
            }
            else
            {
                buffer[index++] = 20;
            }
            buffer[index++] = TypeCode[0];
            buffer[index++] = TypeCode[1];
            buffer[index++] = TypeCode[2];
            buffer[index++] = TypeCode[3];
            buffer[index++] = TypeCode[4];
            buffer[index++] = TypeCode[5];
            buffer[index++] = TypeCode[6];
            buffer[index++] = TypeCode[7];
            buffer[index++] = TypeCode[8];
            buffer[index++] = TypeCode[9];
            if (UnicodeVersion)
            {
                buffer[index++] = TypeCode[10];
                buffer[index++] = TypeCode[11];
                buffer[index++] = TypeCode[12];
                buffer[index++] = TypeCode[13];
                buffer[index++] = TypeCode[14];
                buffer[index++] = TypeCode[15];
                buffer[index++] = TypeCode[0x10];
                buffer[index++] = TypeCode[0x11];
                buffer[index++] = TypeCode[0x12];
                buffer[index++] = TypeCode[0x13];
            }
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Only the low 32 bits of PersonID are sent, and the top ID byte is forced to 0.
        /// </summary>
        public byte[] ANVIZ_DeleteDesignatedUserData(uint devAddress, PERSONINFOEX personTemp, byte backupCode)
        {
            ushort num = 0x10;
            byte[] buffer = new byte[num];
            int index = 0;
            buffer[index++] = 0xa5;
            buffer[index++] = (byte) (devAddress >> 0x18);
            buffer[index++] = (byte) (devAddress >> 0x10);
            buffer[index++] = (byte) (devAddress >> 8);
            buffer[index++] = (byte) devAddress;
            buffer[index++] = 0x4c;
            buffer[index++] = 0;
            // The payload is 6 bytes: a zero byte, the 4 ID bytes and backupCode. PersonID is the
            // only field read from personTemp.
            buffer[index++] = 6;
            buffer[index++] = 0;
            buffer[index++] = (byte) (personTemp.PersonID >> 0x18);
            buffer[index++] = (byte) (personTemp.PersonID >> 0x10);
            buffer[index++] = (byte) (personTemp.PersonID >> 8);
            buffer[index++] = (byte) personTemp.PersonID;
            buffer[index++] = backupCode;
            ushort num3 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num3 >> 8);
            buffer[num - 1] = (byte) num3;
            return buffer;
        }

        /// <summary>
        /// Reads the address and returns the result byte, the only two fields this reply is read
        /// for.
        /// </summary>
        public byte ANVIZ_RET_DeleteDesignatedUserData(byte[] buf, ref uint devAddress)
        {
            devAddress = ((uint) buf[1]) << 0x18;
            devAddress += ((uint) buf[2]) << 0x10;
            devAddress += ((uint) buf[3]) << 8;
            devAddress += (uint) buf[4];
            return buf[6];
        }

        /// <summary>
        /// Builds command 0x4D, an empty 10-byte request.
        /// </summary>
        public byte[] ANVIZ_InitializeUserArea(uint devAddress)
        {
            ushort num = 10;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x4d;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 0;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        public byte ANVIZ_RET_InitializeUserArea(byte[] buf, ref uint devAddress)
        {
            devAddress = ((uint) buf[1]) << 0x18;
            devAddress += ((uint) buf[2]) << 0x10;
            devAddress += ((uint) buf[3]) << 8;
            devAddress += (uint) buf[4];
            return buf[6];
        }

        /// <summary>
        /// ClearType chooses the clear mode, as in the CLEAR_UP_* constants. The amount is sent as
        /// 3 big-endian bytes, so values at or above 2^24 lose their top bits.
        /// </summary>
        public byte[] ANVIZ_ClearupRecordsClearNewRecordsSign(uint devAddress, byte ClearType, uint NewRecordAmount)
        {
            ushort num = 14;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x4e;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 4;
            byte[] buffer10 = buffer;
            ushort num17 = num2;
            num2 = (ushort) (num17 + 1);
            // ClearType goes at index 8 and the amount at 9 to 11. For example, 1000 (0x0003E8) is
            // sent as 00 03 E8.
            buffer10[num17] = ClearType;
            byte[] buffer11 = buffer;
            ushort num18 = num2;
            num2 = (ushort) (num18 + 1);
            buffer11[num18] = (byte) (NewRecordAmount >> 0x10);
            byte[] buffer12 = buffer;
            ushort num19 = num2;
            num2 = (ushort) (num19 + 1);
            buffer12[num19] = (byte) (NewRecordAmount >> 8);
            byte[] buffer13 = buffer;
            ushort num20 = num2;
            num2 = (ushort) (num20 + 1);
            buffer13[num20] = (byte) NewRecordAmount;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        public byte ANVIZ_RET_ClearupRecordsClearNewRecordsSign(byte[] buf, ref uint devAddress, ref uint amount)
        {
            devAddress = ((uint) buf[1]) << 0x18;
            devAddress += ((uint) buf[2]) << 0x10;
            devAddress += ((uint) buf[3]) << 8;
            devAddress += (uint) buf[4];
            // amount is read from indexes 9 to 11 only when the reply has at least 12 bytes, and
            // it is left unchanged otherwise. The address and the result byte are read in every
            // case.
            if (buf.Length > 11)
            {
                amount = ((uint) buf[9]) << 0x10;
                amount += ((uint) buf[10]) << 8;
                amount += buf[11];
            }
            return buf[6];
        }

        /// <summary>
        /// Builds command 0x4F, an empty 10-byte request.
        /// </summary>
        public byte[] ANVIZ_InitializeSystem(uint devAddress)
        {
            ushort num = 10;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x4f;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 0;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x50, written here as decimal 80, with the zone number as its single
        /// payload byte.
        /// </summary>
        public byte[] ANVIZ_GetTimeZoneInfo(uint devAddress, byte No)
        {
            ushort num = 11;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 80;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 1;
            byte[] buffer10 = buffer;
            ushort num17 = num2;
            num2 = (ushort) (num17 + 1);
            buffer10[num17] = No;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// The payload is 29 bytes: the zone number followed by 4 bytes for each of the 7 days.
        /// Every day array must hold at least 4 bytes.
        /// </summary>
        public byte[] ANVIZ_SetTimeZoneInfo(uint devAddress, byte No, byte[] MondaySubsidiaryTimeZone, byte[] TuesdaySubsidiaryTimeZone, byte[] WednesdaySubsidiaryTimeZone, byte[] ThursdaySubsidiaryTimeZone, byte[] FridaySubsidiaryTimeZone, byte[] SaturdaySubsidiaryTimeZone, byte[] SundaySubsidiaryTimeZone)
        {
            ushort num = 0x27;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x51;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            // 0x1D is 29. The 39-byte frame puts No at index 8, the seven day groups at 9 to 36
            // and the CRC at 37 and 38.
            buffer9[num16] = 0x1d;
            byte[] buffer10 = buffer;
            ushort num17 = num2;
            num2 = (ushort) (num17 + 1);
            buffer10[num17] = No;
            byte[] buffer11 = buffer;
            ushort num18 = num2;
            num2 = (ushort) (num18 + 1);
            buffer11[num18] = MondaySubsidiaryTimeZone[0];
            byte[] buffer12 = buffer;
            ushort num19 = num2;
            num2 = (ushort) (num19 + 1);
            buffer12[num19] = MondaySubsidiaryTimeZone[1];
            byte[] buffer13 = buffer;
            ushort num20 = num2;
            num2 = (ushort) (num20 + 1);
            buffer13[num20] = MondaySubsidiaryTimeZone[2];
            byte[] buffer14 = buffer;
            ushort num21 = num2;
            num2 = (ushort) (num21 + 1);
            buffer14[num21] = MondaySubsidiaryTimeZone[3];
            byte[] buffer15 = buffer;
            ushort num22 = num2;
            num2 = (ushort) (num22 + 1);
            buffer15[num22] = TuesdaySubsidiaryTimeZone[0];
            byte[] buffer16 = buffer;
            ushort num23 = num2;
            num2 = (ushort) (num23 + 1);
            buffer16[num23] = TuesdaySubsidiaryTimeZone[1];
            byte[] buffer17 = buffer;
            ushort num24 = num2;
            num2 = (ushort) (num24 + 1);
            buffer17[num24] = TuesdaySubsidiaryTimeZone[2];
            byte[] buffer18 = buffer;
            ushort num25 = num2;
            num2 = (ushort) (num25 + 1);
            buffer18[num25] = TuesdaySubsidiaryTimeZone[3];
            byte[] buffer19 = buffer;
            ushort num26 = num2;
            num2 = (ushort) (num26 + 1);
            buffer19[num26] = WednesdaySubsidiaryTimeZone[0];
            byte[] buffer20 = buffer;
            ushort num27 = num2;
            num2 = (ushort) (num27 + 1);
            buffer20[num27] = WednesdaySubsidiaryTimeZone[1];
            byte[] buffer21 = buffer;
            ushort num28 = num2;
            num2 = (ushort) (num28 + 1);
            buffer21[num28] = WednesdaySubsidiaryTimeZone[2];
            byte[] buffer22 = buffer;
            ushort num29 = num2;
            num2 = (ushort) (num29 + 1);
            buffer22[num29] = WednesdaySubsidiaryTimeZone[3];
            byte[] buffer23 = buffer;
            ushort num30 = num2;
            num2 = (ushort) (num30 + 1);
            buffer23[num30] = ThursdaySubsidiaryTimeZone[0];
            byte[] buffer24 = buffer;
            ushort num31 = num2;
            num2 = (ushort) (num31 + 1);
            buffer24[num31] = ThursdaySubsidiaryTimeZone[1];
            byte[] buffer25 = buffer;
            ushort num32 = num2;
            num2 = (ushort) (num32 + 1);
            buffer25[num32] = ThursdaySubsidiaryTimeZone[2];
            byte[] buffer26 = buffer;
            ushort num33 = num2;
            num2 = (ushort) (num33 + 1);
            buffer26[num33] = ThursdaySubsidiaryTimeZone[3];
            byte[] buffer27 = buffer;
            ushort num34 = num2;
            num2 = (ushort) (num34 + 1);
            buffer27[num34] = FridaySubsidiaryTimeZone[0];
            byte[] buffer28 = buffer;
            ushort num35 = num2;
            num2 = (ushort) (num35 + 1);
            buffer28[num35] = FridaySubsidiaryTimeZone[1];
            byte[] buffer29 = buffer;
            ushort num36 = num2;
            num2 = (ushort) (num36 + 1);
            buffer29[num36] = FridaySubsidiaryTimeZone[2];
            byte[] buffer30 = buffer;
            ushort num37 = num2;
            num2 = (ushort) (num37 + 1);
            buffer30[num37] = FridaySubsidiaryTimeZone[3];
            byte[] buffer31 = buffer;
            ushort num38 = num2;
            num2 = (ushort) (num38 + 1);
            buffer31[num38] = SaturdaySubsidiaryTimeZone[0];
            byte[] buffer32 = buffer;
            ushort num39 = num2;
            num2 = (ushort) (num39 + 1);
            buffer32[num39] = SaturdaySubsidiaryTimeZone[1];
            byte[] buffer33 = buffer;
            ushort num40 = num2;
            num2 = (ushort) (num40 + 1);
            buffer33[num40] = SaturdaySubsidiaryTimeZone[2];
            byte[] buffer34 = buffer;
            ushort num41 = num2;
            num2 = (ushort) (num41 + 1);
            buffer34[num41] = SaturdaySubsidiaryTimeZone[3];
            byte[] buffer35 = buffer;
            ushort num42 = num2;
            num2 = (ushort) (num42 + 1);
            buffer35[num42] = SundaySubsidiaryTimeZone[0];
            byte[] buffer36 = buffer;
            ushort num43 = num2;
            num2 = (ushort) (num43 + 1);
            buffer36[num43] = SundaySubsidiaryTimeZone[1];
            byte[] buffer37 = buffer;
            ushort num44 = num2;
            num2 = (ushort) (num44 + 1);
            buffer37[num44] = SundaySubsidiaryTimeZone[2];
            byte[] buffer38 = buffer;
            ushort num45 = num2;
            num2 = (ushort) (num45 + 1);
            buffer38[num45] = SundaySubsidiaryTimeZone[3];
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x52 with the group number as its single payload byte, an 11-byte frame.
        /// </summary>
        public byte[] ANVIZ_GetGroupInfo(uint devAddress, byte GroupNo)
        {
            ushort num = 11;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x52;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 1;
            byte[] buffer10 = buffer;
            ushort num17 = num2;
            num2 = (ushort) (num17 + 1);
            buffer10[num17] = GroupNo;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x53 with the group number followed by four time-zone bytes, a 5-byte
        /// payload in a 15-byte frame.
        /// </summary>
        public byte[] ANVIZ_SetGroupInfo(uint devAddress, byte GroupNo, byte timeZone1, byte timeZone2, byte timeZone3, byte timeZone4)
        {
            ushort num = 15;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x53;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 5;
            byte[] buffer10 = buffer;
            ushort num17 = num2;
            num2 = (ushort) (num17 + 1);
            buffer10[num17] = GroupNo;
            byte[] buffer11 = buffer;
            ushort num18 = num2;
            num2 = (ushort) (num18 + 1);
            buffer11[num18] = timeZone1;
            byte[] buffer12 = buffer;
            ushort num19 = num2;
            num2 = (ushort) (num19 + 1);
            buffer12[num19] = timeZone2;
            byte[] buffer13 = buffer;
            ushort num20 = num2;
            num2 = (ushort) (num20 + 1);
            buffer13[num20] = timeZone3;
            byte[] buffer14 = buffer;
            ushort num21 = num2;
            num2 = (ushort) (num21 + 1);
            buffer14[num21] = timeZone4;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x54, an empty 10-byte request.
        /// </summary>
        public byte[] ANVIZ_GetScheduledBellInfo(uint devAddress)
        {
            ushort num = 10;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x54;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 0;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x55 with four bytes in the order No, Hour, Minute, Weekday, a 14-byte
        /// frame. None of them is checked.
        /// </summary>
        public byte[] ANVIZ_SetRingInfo(uint devAddress, byte No, byte Hour, byte Minute, byte Weekday)
        {
            ushort num = 14;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x55;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 4;
            byte[] buffer10 = buffer;
            ushort num17 = num2;
            num2 = (ushort) (num17 + 1);
            buffer10[num17] = No;
            byte[] buffer11 = buffer;
            ushort num18 = num2;
            num2 = (ushort) (num18 + 1);
            buffer11[num18] = Hour;
            byte[] buffer12 = buffer;
            ushort num19 = num2;
            num2 = (ushort) (num19 + 1);
            buffer12[num19] = Minute;
            byte[] buffer13 = buffer;
            ushort num20 = num2;
            num2 = (ushort) (num20 + 1);
            buffer13[num20] = Weekday;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// Message indexes above 49 are clamped to 49.
        /// </summary>
        public byte[] ANVIZ_RetrieveSpecifiedShortMessage(uint devAddress, byte messageIndex)
        {
            if (messageIndex > 0x31)
            {
                messageIndex = 0x31;
            }
            ushort num = 11;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x56;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 1;
            byte[] buffer10 = buffer;
            ushort num17 = num2;
            num2 = (ushort) (num17 + 1);
            // The clamped value is what goes on the wire. For example, an index of 60 is sent as
            // 49 (0x31).
            buffer10[num17] = messageIndex;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// Exactly 48 characters of messageContent are copied, so a shorter string throws
        /// IndexOutOfRangeException. userID must hold 5 bytes.
        /// </summary>
        public byte[] ANVIZ_AddShortMessage(uint devAddress, bool UnicodeVersion, byte[] userID, byte startYear, byte startMonth, byte startDay, byte endYear, byte endMonth, byte endDay, string messageContent)
        {
            // 69 (0x45) = 10 + 59 when each of the 48 characters takes one byte. 117 (0x75) = 10 +
            // 107 when each takes two. The 11 bytes before the text are the 5 ID bytes and 6 date
            // bytes.
            ushort num = 0x45;
            if (UnicodeVersion)
            {
                num = 0x75;
            }
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num5 = num2;
            num2 = (ushort) (num5 + 1);
            buffer4[num5] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num6 = num2;
            num2 = (ushort) (num6 + 1);
            buffer5[num6] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num7 = num2;
            num2 = (ushort) (num7 + 1);
            buffer6[num7] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num8 = num2;
            num2 = (ushort) (num8 + 1);
            buffer7[num8] = 0x57;
            byte[] buffer8 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer8[num9] = 0;
            if (UnicodeVersion)
            {
                byte[] buffer9 = buffer;
                ushort num10 = num2;
                num2 = (ushort) (num10 + 1);
                buffer9[num10] = 0x6b;
            }
            else
            {
                byte[] buffer10 = buffer;
                ushort num11 = num2;
                num2 = (ushort) (num11 + 1);
                buffer10[num11] = 0x3b;
            }
            byte[] buffer11 = buffer;
            ushort num12 = num2;
            num2 = (ushort) (num12 + 1);
            buffer11[num12] = userID[0];
            byte[] buffer12 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer12[num13] = userID[1];
            byte[] buffer13 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer13[num14] = userID[2];
            byte[] buffer14 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer14[num15] = userID[3];
            byte[] buffer15 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer15[num16] = userID[4];
            byte[] buffer16 = buffer;
            ushort num17 = num2;
            num2 = (ushort) (num17 + 1);
            buffer16[num17] = startYear;
            byte[] buffer17 = buffer;
            ushort num18 = num2;
            num2 = (ushort) (num18 + 1);
            buffer17[num18] = startMonth;
            byte[] buffer18 = buffer;
            ushort num19 = num2;
            num2 = (ushort) (num19 + 1);
            buffer18[num19] = startDay;
            byte[] buffer19 = buffer;
            ushort num20 = num2;
            num2 = (ushort) (num20 + 1);
            buffer19[num20] = endYear;
            byte[] buffer20 = buffer;
            ushort num21 = num2;
            num2 = (ushort) (num21 + 1);
            buffer20[num21] = endMonth;
            byte[] buffer21 = buffer;
            ushort num22 = num2;
            num2 = (ushort) (num22 + 1);
            buffer21[num22] = endDay;
            // In the Unicode form each character is sent high byte first, so 'A' (U+0041) becomes
            // 00 41. In the other form only the low byte is sent.
            for (int i = 0; i < 0x30; i++)
            {
                if (UnicodeVersion)
                {
                    buffer[num2++] = (byte) (messageContent[i] >> 8);
                }
                byte[] buffer22 = buffer;
                ushort num23 = num2;
                num2 = (ushort) (num23 + 1);
                buffer22[num23] = (byte) messageContent[i];
            }
            ushort num24 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num24 >> 8);
            buffer[num - 1] = (byte) num24;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x58, an empty 10-byte request.
        /// </summary>
        public byte[] ANVIZ_ReadAllInfoHeadOfAllShortMessage(uint devAddress)
        {
            ushort num = 10;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x58;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 0;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x59 with the message index as its single byte. Unlike the 0x56 request,
        /// this index is not clamped.
        /// </summary>
        public byte[] ANVIZ_DeleteSpecifiedIndexShortMessage(uint devAddress, byte messageIndex)
        {
            ushort num = 11;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x59;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 1;
            byte[] buffer10 = buffer;
            ushort num17 = num2;
            num2 = (ushort) (num17 + 1);
            buffer10[num17] = messageIndex;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x5A, written here as decimal 90, an empty request.
        /// </summary>
        public byte[] ANVIZ_GetTAStateMessage(uint devAddress)
        {
            ushort num = 10;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 90;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 0;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x5B with the first 16 bytes of TAState, a 26-byte frame. TAState needs
        /// at least 16 entries.
        /// </summary>
        public byte[] ANVIZ_SetTAStateParameterTable(uint devAddress, byte[] TAState)
        {
            ushort num = 0x1a;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x5b;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 0x10;
            for (int i = 0; i < 0x10; i++)
            {
                byte[] buffer10 = buffer;
                ushort num17 = num2;
                num2 = (ushort) (num17 + 1);
                buffer10[num17] = TAState[i];
            }
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x5C with a 7-byte payload of the 5 ID bytes, BackupID and EnrollTimes,
        /// in a 17-byte frame.
        /// </summary>
        public byte[] ANVIZ_EnrollUserFPOnline(uint devAddress, int pUserID, byte BackupID, byte EnrollTimes)
        {
            // The user ID is turned into 5 big-endian bytes, with leading zeros, so it fills the
            // 5-byte ID field.
            byte[] buffer = Write(5, (ulong) pUserID);
            // A negative pUserID is sign-extended by the cast, so -1 becomes 0xFFFFFFFFFFFFFFFF.
            // That needs 8 bytes and makes Write throw before this frame is built.
            ushort num = 0x11;
            ushort num2 = 0;
            byte[] buffer2 = new byte[num];
            byte[] buffer3 = buffer2;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer3[num3] = 0xa5;
            byte[] buffer4 = buffer2;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer4[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer5 = buffer2;
            ushort num5 = num2;
            num2 = (ushort) (num5 + 1);
            buffer5[num5] = (byte) (devAddress >> 0x10);
            byte[] buffer6 = buffer2;
            ushort num6 = num2;
            num2 = (ushort) (num6 + 1);
            buffer6[num6] = (byte) (devAddress >> 8);
            byte[] buffer7 = buffer2;
            ushort num7 = num2;
            num2 = (ushort) (num7 + 1);
            buffer7[num7] = (byte) devAddress;
            byte[] buffer8 = buffer2;
            ushort num8 = num2;
            num2 = (ushort) (num8 + 1);
            buffer8[num8] = 0x5c;
            byte[] buffer9 = buffer2;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer9[num9] = 0;
            byte[] buffer10 = buffer2;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer10[num10] = 7;
            byte[] buffer11 = buffer2;
            ushort num11 = num2;
            num2 = (ushort) (num11 + 1);
            buffer11[num11] = buffer[0];
            byte[] buffer12 = buffer2;
            ushort num12 = num2;
            num2 = (ushort) (num12 + 1);
            buffer12[num12] = buffer[1];
            byte[] buffer13 = buffer2;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer13[num13] = buffer[2];
            byte[] buffer14 = buffer2;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer14[num14] = buffer[3];
            byte[] buffer15 = buffer2;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer15[num15] = buffer[4];
            byte[] buffer16 = buffer2;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer16[num16] = BackupID;
            byte[] buffer17 = buffer2;
            ushort num17 = num2;
            num2 = (ushort) (num17 + 1);
            buffer17[num17] = EnrollTimes;
            ushort num18 = this.calcCRC(buffer2, (ushort) (buffer2.Length - 2));
            buffer2[num - 2] = (byte) (num18 >> 8);
            buffer2[num - 1] = (byte) num18;
            return buffer2;
        }

        /// <summary>
        /// Writes value big-endian into a zero-filled array of the given length. For example,
        /// Write(5, 0x01020304) gives 00 01 02 03 04. A value of 0 gives all zeros. A value that
        /// needs more than length bytes throws IndexOutOfRangeException.
        /// </summary>
        public static byte[] Write(int length, ulong value)
        {
            byte[] buffer = new byte[length];
            while (value != 0L)
            {
                // Bytes fill from the end backward, and the loop stops as soon as the remaining
                // value is 0. Leading positions are therefore never touched and keep their zero.
                buffer[--length] = (byte) (value % 0x100L);
                value = value >> 8;
            }
            return buffer;
        }

        /// <summary>
        /// Builds command 0x5D, an empty 10-byte request.
        /// </summary>
        public byte[] ANVIZ_GetDeviceCapacityParameter(uint devAddress)
        {
            ushort num = 10;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x5d;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 0;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x5E, an empty request that carries no user data.
        /// </summary>
        public byte[] ANVIZ_OutputSignalToOpenLockWithoutVerifyingUser(uint devAddress)
        {
            ushort num = 10;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x5e;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 0;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x5F, an empty 10-byte request.
        /// </summary>
        public byte[] ANVIZ_SentTARecordInRealTime(uint devAddress)
        {
            ushort num = 10;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x5f;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 0;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x70, an empty request. Its reply size is N_BYTES_RSP_70H, 172 bytes.
        /// </summary>
        public byte[] ANVIZ_GetCustomizedTAStateTable(uint devAddress)
        {
            ushort num = 10;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x70;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 0;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// Sends 16 states of 10 bytes each plus a count byte, a payload of 161 (0xA1) bytes.
        /// AttendanceState must be at least [16, 10].
        /// </summary>
        public byte[] ANVIZ_SetAttendanceStateTable(uint devAddress, byte AttendanceStateNum, byte[,] AttendanceState)
        {
            ushort num = 0xab;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num5 = num2;
            num2 = (ushort) (num5 + 1);
            buffer4[num5] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num6 = num2;
            num2 = (ushort) (num6 + 1);
            buffer5[num6] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num7 = num2;
            num2 = (ushort) (num7 + 1);
            buffer6[num7] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num8 = num2;
            num2 = (ushort) (num8 + 1);
            buffer7[num8] = 0x71;
            byte[] buffer8 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer8[num9] = 0;
            byte[] buffer9 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer9[num10] = 0xa1;
            byte[] buffer10 = buffer;
            ushort num11 = num2;
            num2 = (ushort) (num11 + 1);
            // AttendanceStateNum is sent as given and does not limit the loops. All 16 rows are
            // always written, so the array needs 16 rows even when fewer states are in use.
            buffer10[num11] = AttendanceStateNum;
            // Row i fills indexes 9 + 10 × i to 18 + 10 × i. Row 15 ends at 168, just before the
            // CRC at 169 and 170.
            for (int i = 0; i < 0x10; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    byte[] buffer11 = buffer;
                    ushort num12 = num2;
                    num2 = (ushort) (num12 + 1);
                    buffer11[num12] = AttendanceState[i, j];
                }
            }
            ushort num13 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num13 >> 8);
            buffer[num - 1] = (byte) num13;
            return buffer;
        }

        /// <summary>
        /// The Unicode form uses 20 bytes per state, so the payload is 321 bytes (0x0141) and the
        /// frame is 331 (0x14B).
        /// </summary>
        public byte[] ANVIZ_SetAttendanceStateTable(uint devAddress, byte AttendanceStateNum, byte[,] AttendanceState, bool UnicodeVersion)
        {
            byte num = 10;
            ushort num2 = 0xab;
            // num is the row width and num2 the frame size, and the two change together: 11 + 16 ×
            // 10 = 171 and 11 + 16 × 20 = 331.
            if (UnicodeVersion)
            {
                num2 = 0x14b;
                num = 20;
            }
            ushort num3 = 0;
            byte[] buffer = new byte[num2];
            byte[] buffer2 = buffer;
            ushort num4 = num3;
            num3 = (ushort) (num4 + 1);
            buffer2[num4] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num5 = num3;
            num3 = (ushort) (num5 + 1);
            buffer3[num5] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num6 = num3;
            num3 = (ushort) (num6 + 1);
            buffer4[num6] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num7 = num3;
            num3 = (ushort) (num7 + 1);
            buffer5[num7] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num8 = num3;
            num3 = (ushort) (num8 + 1);
            buffer6[num8] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num9 = num3;
            num3 = (ushort) (num9 + 1);
            buffer7[num9] = 0x71;
            if (!UnicodeVersion)
            {
                byte[] buffer8 = buffer;
                ushort num10 = num3;
                num3 = (ushort) (num10 + 1);
                buffer8[num10] = 0;
                byte[] buffer9 = buffer;
                ushort num11 = num3;
                num3 = (ushort) (num11 + 1);
                buffer9[num11] = 0xa1;
            }
            else
            {
                // 01 41 is 321 = 1 count byte + 16 × 20 state bytes.
                byte[] buffer10 = buffer;
                ushort num12 = num3;
                num3 = (ushort) (num12 + 1);
                buffer10[num12] = 1;
                byte[] buffer11 = buffer;
                ushort num13 = num3;
                num3 = (ushort) (num13 + 1);
                buffer11[num13] = 0x41;
            }
            byte[] buffer12 = buffer;
            ushort num14 = num3;
            num3 = (ushort) (num14 + 1);
            buffer12[num14] = AttendanceStateNum;
            // In the Unicode form each row of AttendanceState needs at least 20 columns, or the
            // copy throws.
            for (int i = 0; i < 0x10; i++)
            {
                for (int j = 0; j < num; j++)
                {
                    byte[] buffer13 = buffer;
                    ushort num15 = num3;
                    num3 = (ushort) (num15 + 1);
                    buffer13[num15] = AttendanceState[i, j];
                }
            }
            ushort num16 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num2 - 2] = (byte) (num16 >> 8);
            buffer[num2 - 1] = (byte) num16;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x72 with parameter and the clamped count, the same layout as the 0x42
        /// request. ANVIZ_RET_DownloadStaffInfo_EXTENDED parses the reply.
        /// </summary>
        public byte[] ANVIZ_DownloadStaffInfo_EXTENDED(uint devAddress, byte parameter, byte dataAmount)
        {
            if (dataAmount > 12)
            {
                dataAmount = 12;
            }
            ushort num = 12;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num5 = num2;
            num2 = (ushort) (num5 + 1);
            buffer4[num5] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num6 = num2;
            num2 = (ushort) (num6 + 1);
            buffer5[num6] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num7 = num2;
            num2 = (ushort) (num7 + 1);
            buffer6[num7] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num8 = num2;
            num2 = (ushort) (num8 + 1);
            buffer7[num8] = 0x72;
            byte[] buffer8 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer8[num9] = 0;
            byte[] buffer9 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer9[num10] = 2;
            byte[] buffer10 = buffer;
            ushort num11 = num2;
            num2 = (ushort) (num11 + 1);
            buffer10[num11] = parameter;
            byte[] buffer11 = buffer;
            ushort num12 = num2;
            num2 = (ushort) (num12 + 1);
            buffer11[num12] = dataAmount;
            ushort num13 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num13 >> 8);
            buffer[num - 1] = (byte) num13;
            return buffer;
        }

        /// <summary>
        /// Records are 30 bytes, or 40 when the frame length is exactly 12 + 40 × count. 40-byte
        /// records carry a 20-byte name in which only the odd-offset bytes are kept. The count is
        /// clamped to what the person array and buf can actually hold.
        /// </summary>
        public byte ANVIZ_RET_DownloadStaffInfo_EXTENDED(byte[] buf, ref uint devAddress, ref PERSONINFOEX[] person, ref byte amount)
        {
            devAddress = ((uint) buf[1]) << 0x18;
            devAddress += ((uint) buf[2]) << 0x10;
            devAddress += ((uint) buf[3]) << 8;
            devAddress += (uint) buf[4];
            if (buf[6] == 0)
            {
                amount = buf[9];
                byte num = 0;
                // For example, 5 records of 40 bytes make a 212-byte reply (12 + 200), which
                // selects the 40-byte form. A 162-byte reply for 5 records (12 + 150) keeps the
                // 30-byte form.
                if (12 + (amount * 40) == buf.Length)
                {
                    num = 10;
                }
                // (buf.Length - 10) / (30 + num) counts only the whole records that follow the
                // count byte at index 9.
                int count = Math.Min((int) amount, Math.Min(person.Length, (buf.Length - 10) / (30 + num)));
                if (count < 0)
                {
                    count = 0;
                }
                amount = (byte) count;
                for (int i = 0; i < amount; i++)
                {
                    // Record i starts at 10 + i × (30 + num), and its first 5 bytes are the
                    // big-endian ID.
                    person[i].PersonID = ((ulong) buf[10 + (i * (30 + num))]) << 0x20;
                    person[i].PersonID += ((ulong) buf[11 + (i * (30 + num))]) << 0x18;
                    person[i].PersonID += (ulong) (buf[12 + (i * (30 + num))] << 0x10);
                    person[i].PersonID += (ulong) (buf[13 + (i * (30 + num))] << 8);
                    person[i].PersonID += buf[14 + (i * (30 + num))];
                    // Password byte order matches the builder for command 0x73: [0], [2] and [3]
                    // come from offsets 15 to 17, and [1] comes from near the end of the record.
                    person[i].Password = new byte[4];
                    person[i].Password[0] = buf[15 + (i * (30 + num))];
                    person[i].Password[2] = buf[0x10 + (i * (30 + num))];
                    person[i].Password[3] = buf[0x11 + (i * (30 + num))];
                    // The card number is read little-endian, the opposite of the other multi-byte
                    // fields.
                    person[i].CardNo = buf[0x12 + (i * (30 + num))];
                    person[i].CardNo += buf[0x13 + (i * (30 + num))] << 8;
                    person[i].CardNo += buf[20 + (i * (30 + num))] << 0x10;
                    person[i].CardNo += buf[0x15 + (i * (30 + num))] << 0x18;
                    person[i].Name = new byte[10];
                    int index = 0;
                    // In the 40-byte form j runs from 0 to 19 and only odd values are kept. The
                    // bytes at record offsets 13, 15, … 31 fill Name[0] to Name[9], which undoes
                    // the 00-then-character pairs the 0x73 builder writes.
                    for (int j = 0; j < (10 + num); j++)
                    {
                        if (num > 0)
                        {
                            if ((j & 1) > 0)
                            {
                                person[i].Name[index++] = buf[0x16 + j + (i * (30 + num))];
                            }
                        }
                        else
                        {
                            person[i].Name[j] = buf[0x16 + j + (i * (30 + num))];
                        }
                    }
                    // num moves every field after the name back by 10. For example, Dept is at
                    // record offset 22 in the 30-byte form and 32 in the 40-byte form.
                    person[i].Dept = buf[0x20 + num + (i * (30 + num))];
                    person[i].Group = buf[0x21 + num + (i * (30 + num))];
                    person[i].KQOption = buf[0x22 + num + (i * (30 + num))];
                    person[i].FPMark = (buf[0x23 + num + (i * (30 + num))] << 8) + buf[0x24 + num + (i * (30 + num))];
                    // Password[1] comes from record offset 27, or 37 in the 40-byte form, after
                    // FPMark and before Keep and SpecialMessage.
                    person[i].Password[1] = buf[0x25 + num + (i * (30 + num))];
                    person[i].Keep = buf[0x26 + num + (i * (30 + num))];
                    person[i].SpecialMessage = buf[0x27 + num + (i * (30 + num))];
                }
            }
            return buf[6];
        }

        /// <summary>
        /// codeVersion 1 sends 40-byte records with a 20-byte name, where each character is sent as
        /// a 0x00 byte followed by the character byte. Any other value sends 30-byte records. Only
        /// 0 writes the plain 10-byte name, so a value other than 0 or 1 sends the 20-byte name
        /// inside a 30-byte frame size.
        /// </summary>
        public byte[] ANVIZ_UploadStaffInformation_EXTENDED(uint devAddress, byte n, PERSONINFOEX[] person, byte codeVersion)
        {
            if (n > 12)
            {
                n = 12;
            }
            ushort num = 10;
            if (codeVersion == 1)
            {
                // With n = 12, codeVersion 1 gives a 491-byte frame (10 + 481) and a length field
                // of 01 E1. Thirty-byte records give 371 bytes (10 + 361) and 01 69.
                num = (ushort) (num + ((ushort) (1 + (n * 40))));
            }
            else
            {
                num = (ushort) (num + ((ushort) (1 + (n * 30))));
            }
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num5 = num2;
            num2 = (ushort) (num5 + 1);
            buffer4[num5] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num6 = num2;
            num2 = (ushort) (num6 + 1);
            buffer5[num6] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num7 = num2;
            num2 = (ushort) (num7 + 1);
            buffer6[num7] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num8 = num2;
            num2 = (ushort) (num8 + 1);
            buffer7[num8] = 0x73;
            if (codeVersion == 1)
            {
                byte[] buffer8 = buffer;
                ushort num9 = num2;
                num2 = (ushort) (num9 + 1);
                buffer8[num9] = (byte) ((1 + (n * 40)) >> 8);
                byte[] buffer9 = buffer;
                ushort num10 = num2;
                num2 = (ushort) (num10 + 1);
                buffer9[num10] = (byte) (1 + (n * 40));
            }
            else
            {
                byte[] buffer10 = buffer;
                ushort num11 = num2;
                num2 = (ushort) (num11 + 1);
                buffer10[num11] = (byte) ((1 + (n * 30)) >> 8);
                byte[] buffer11 = buffer;
                ushort num12 = num2;
                num2 = (ushort) (num12 + 1);
                buffer11[num12] = (byte) (1 + (n * 30));
            }
            byte[] buffer12 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer12[num13] = n;
            for (int i = 0; i < n; i++)
            {
                byte[] buffer13 = buffer;
                ushort num14 = num2;
                num2 = (ushort) (num14 + 1);
                // Each record opens with a zero byte, so only the low 32 bits of PersonID go out,
                // big-endian, at record offsets 1 to 4.
                buffer13[num14] = 0;
                byte[] buffer14 = buffer;
                ushort num15 = num2;
                num2 = (ushort) (num15 + 1);
                buffer14[num15] = (byte) (person[i].PersonID >> 0x18);
                byte[] buffer15 = buffer;
                ushort num16 = num2;
                num2 = (ushort) (num16 + 1);
                buffer15[num16] = (byte) (person[i].PersonID >> 0x10);
                byte[] buffer16 = buffer;
                ushort num17 = num2;
                num2 = (ushort) (num17 + 1);
                buffer16[num17] = (byte) (person[i].PersonID >> 8);
                byte[] buffer17 = buffer;
                ushort num18 = num2;
                num2 = (ushort) (num18 + 1);
                buffer17[num18] = (byte) person[i].PersonID;
                byte[] buffer18 = buffer;
                ushort num19 = num2;
                num2 = (ushort) (num19 + 1);
                // Password[0], [2] and [3] go at record offsets 5 to 7 and Password[1] near the
                // end. As StringUsuarioParaPerson packs them, these are the length nibble with
                // bits 16 to 19, then bits 8 to 15, then bits 0 to 7, with bits 20 to 27 last.
                buffer18[num19] = person[i].Password[0];
                byte[] buffer19 = buffer;
                ushort num20 = num2;
                num2 = (ushort) (num20 + 1);
                buffer19[num20] = person[i].Password[2];
                byte[] buffer20 = buffer;
                ushort num21 = num2;
                num2 = (ushort) (num21 + 1);
                buffer20[num21] = person[i].Password[3];
                byte[] buffer21 = buffer;
                ushort num22 = num2;
                num2 = (ushort) (num22 + 1);
                // CardNo goes out lowest byte first at record offsets 8 to 11. For example,
                // 0x1111AAAA is sent as AA AA 11 11.
                buffer21[num22] = (byte) person[i].CardNo;
                byte[] buffer22 = buffer;
                ushort num23 = num2;
                num2 = (ushort) (num23 + 1);
                buffer22[num23] = (byte) (person[i].CardNo >> 8);
                byte[] buffer23 = buffer;
                ushort num24 = num2;
                num2 = (ushort) (num24 + 1);
                buffer23[num24] = (byte) (person[i].CardNo >> 0x10);
                byte[] buffer24 = buffer;
                ushort num25 = num2;
                num2 = (ushort) (num25 + 1);
                buffer24[num25] = (byte) (person[i].CardNo >> 0x18);
                if (codeVersion == 0)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        byte[] buffer25 = buffer;
                        ushort num26 = num2;
                        num2 = (ushort) (num26 + 1);
                        buffer25[num26] = person[i].Name[j];
                    }
                }
                else
                {
                    for (int k = 0; k < 10; k++)
                    {
                        byte[] buffer26 = buffer;
                        ushort num27 = num2;
                        num2 = (ushort) (num27 + 1);
                        buffer26[num27] = 0;
                        byte[] buffer27 = buffer;
                        ushort num28 = num2;
                        num2 = (ushort) (num28 + 1);
                        buffer27[num28] = person[i].Name[k];
                    }
                }
                byte[] buffer28 = buffer;
                ushort num29 = num2;
                num2 = (ushort) (num29 + 1);
                buffer28[num29] = (byte) person[i].Dept;
                byte[] buffer29 = buffer;
                ushort num30 = num2;
                num2 = (ushort) (num30 + 1);
                buffer29[num30] = (byte) person[i].Group;
                byte[] buffer30 = buffer;
                ushort num31 = num2;
                num2 = (ushort) (num31 + 1);
                buffer30[num31] = (byte) person[i].KQOption;
                byte[] buffer31 = buffer;
                ushort num32 = num2;
                num2 = (ushort) (num32 + 1);
                // FPMark takes 2 big-endian bytes. The record then closes with Password[1], Keep
                // and SpecialMessage.
                buffer31[num32] = (byte) (person[i].FPMark >> 8);
                byte[] buffer32 = buffer;
                ushort num33 = num2;
                num2 = (ushort) (num33 + 1);
                buffer32[num33] = (byte) person[i].FPMark;
                byte[] buffer33 = buffer;
                ushort num34 = num2;
                num2 = (ushort) (num34 + 1);
                buffer33[num34] = person[i].Password[1];
                byte[] buffer34 = buffer;
                ushort num35 = num2;
                num2 = (ushort) (num35 + 1);
                buffer34[num35] = person[i].Keep;
                byte[] buffer35 = buffer;
                ushort num36 = num2;
                num2 = (ushort) (num36 + 1);
                buffer35[num36] = person[i].SpecialMessage;
            }
            ushort num37 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num37 >> 8);
            buffer[num - 1] = (byte) num37;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x79, an empty 10-byte request.
        /// </summary>
        public byte[] ANVIZ_BIO_Template(uint devAddress)
        {
            ushort num = 10;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x79;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 0;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// Succeeds only when the result code is 0 and the low 12 bits of the 2-byte count at 9 and
        /// 10 equal 1, meaning the terminal accepted one record. Anything else returns 1.
        /// </summary>
        public byte ANVIZ_RET_UploadStaffInformation_EXTENDED(byte[] buf, ref uint devAddress)
        {
            devAddress = ((uint) buf[1]) << 0x18;
            devAddress += ((uint) buf[2]) << 0x10;
            devAddress += ((uint) buf[3]) << 8;
            devAddress += (uint) buf[4];
            // The 0xFFF mask drops the top 4 bits of the count, so bytes 00 01 and F0 01 both
            // count as 1.
            ushort num = (ushort) ((((buf[9] << 8) + buf[10]) & 0xfff));
            if ((num == 1) && (buf[6] == 0))
            {
                return buf[6];
            }
            return 1;
        }

        /// <summary>
        /// Builds command 0x74, an empty 10-byte request.
        /// </summary>
        public byte[] ANVIZ_GetCommunicationDeviceID(uint devAddress)
        {
            ushort num = 10;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x74;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 0;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x75. The header carries devAddress and the payload carries deviceID as 4
        /// big-endian bytes at indexes 8 to 11.
        /// </summary>
        public byte[] ANVIZ_ModifyCommunicationDeviceID(uint devAddress, uint deviceID)
        {
            ushort num = 14;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x75;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 4;
            byte[] buffer10 = buffer;
            ushort num17 = num2;
            num2 = (ushort) (num17 + 1);
            buffer10[num17] = (byte) (deviceID >> 0x18);
            byte[] buffer11 = buffer;
            ushort num18 = num2;
            num2 = (ushort) (num18 + 1);
            buffer11[num18] = (byte) (deviceID >> 0x10);
            byte[] buffer12 = buffer;
            ushort num19 = num2;
            num2 = (ushort) (num19 + 1);
            buffer12[num19] = (byte) (deviceID >> 8);
            byte[] buffer13 = buffer;
            ushort num20 = num2;
            num2 = (ushort) (num20 + 1);
            buffer13[num20] = (byte) deviceID;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// Reads the address and returns the result byte. The reply carries no other field read
        /// here.
        /// </summary>
        public byte ANVIZ_RET_ANVIZ_ModifyCommunicationDeviceID(byte[] buf, ref uint devAddress)
        {
            devAddress = ((uint) buf[1]) << 0x18;
            devAddress += ((uint) buf[2]) << 0x10;
            devAddress += ((uint) buf[3]) << 8;
            devAddress += (uint) buf[4];
            return buf[6];
        }

        /// <summary>
        /// Builds command 0x76, an empty 10-byte request.
        /// </summary>
        public byte[] ANVIZ_ReadRandomNumber(uint devAddress)
        {
            ushort num = 10;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x76;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 0;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x77 from 8 bytes of EncryptModel followed by EncryptLanguage, a 9-byte
        /// payload in a 19-byte frame. EncryptModel needs at least 8 entries.
        /// </summary>
        public byte[] ANVIZ_EncryptDeviceTypeAndLanguageWithRandomNumber(uint devAddress, byte[] EncryptModel, byte EncryptLanguage)
        {
            ushort num = 0x13;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num5 = num2;
            num2 = (ushort) (num5 + 1);
            buffer4[num5] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num6 = num2;
            num2 = (ushort) (num6 + 1);
            buffer5[num6] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num7 = num2;
            num2 = (ushort) (num7 + 1);
            buffer6[num7] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num8 = num2;
            num2 = (ushort) (num8 + 1);
            buffer7[num8] = 0x77;
            byte[] buffer8 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer8[num9] = 0;
            byte[] buffer9 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer9[num10] = 9;
            for (int i = 0; i < 8; i++)
            {
                byte[] buffer10 = buffer;
                ushort num11 = num2;
                num2 = (ushort) (num11 + 1);
                buffer10[num11] = EncryptModel[i];
            }
            byte[] buffer11 = buffer;
            ushort num12 = num2;
            num2 = (ushort) (num12 + 1);
            buffer11[num12] = EncryptLanguage;
            ushort num13 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num13 >> 8);
            buffer[num - 1] = (byte) num13;
            return buffer;
        }

        /// <summary>
        /// Builds command 0x7A, an empty request. Its 331-byte reply is decoded by
        /// ANVIZ_RET_GetDeviceExtendedinformationCode.
        /// </summary>
        public byte[] ANVIZ_GetDeviceExtendedinformationCode(uint devAddress)
        {
            ushort num = 10;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            buffer4[num9] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer5[num10] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer6[num13] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num14 = num2;
            num2 = (ushort) (num14 + 1);
            buffer7[num14] = 0x7a;
            byte[] buffer8 = buffer;
            ushort num15 = num2;
            num2 = (ushort) (num15 + 1);
            buffer8[num15] = 0;
            byte[] buffer9 = buffer;
            ushort num16 = num2;
            num2 = (ushort) (num16 + 1);
            buffer9[num16] = 0;
            ushort num5 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num5 >> 8);
            buffer[num - 1] = (byte) num5;
            return buffer;
        }

        /// <summary>
        /// Each text field is read from the odd bytes only, one character per two-byte unit. The
        /// characters are appended to whatever the ref strings already hold, so callers pass empty
        /// or null strings. On failure every output is cleared.
        /// </summary>
        public byte ANVIZ_RET_GetDeviceExtendedinformationCode(byte[] buf, ref uint devAddress, ref string VendorName, ref string VendorAddress, ref string Vendor, ref string reserved)
        {
            if (buf[6] == 0)
            {
                devAddress = ((uint) buf[1]) << 0x18;
                devAddress += ((uint) buf[2]) << 0x10;
                devAddress += ((uint) buf[3]) << 8;
                devAddress += (uint) buf[4];
                // Each loop appends one character per step of 2. The name gets 25 characters read
                // from index 9, the address 50 from index 59, the third field 7 from index 152 and
                // the reserved text 77 from index 167. string.Concat treats a null starting string
                // as empty.
                for (int i = 1; i < 50; i += 2)
                {
                    VendorName = string.Concat(new object[] { VendorName, (char) buf[8 + i] });
                }
                for (int j = 1; j < 100; j += 2)
                {
                    VendorAddress = string.Concat(new object[] { VendorAddress, (char) buf[0x3a + j] });
                }
                for (int k = 1; k < 15; k += 2)
                {
                    Vendor = string.Concat(new object[] { Vendor, (char) buf[0x97 + k] });
                }
                for (int m = 1; m < 0x9b; m += 2)
                {
                    reserved = string.Concat(new object[] { reserved, (char) buf[0xa6 + m] });
                }
            }
            else
            {
                // On failure devAddress is set to 0, not left as it was, so a caller cannot rely
                // on it to tell which terminal answered.
                devAddress = 0;
                VendorName = null;
                VendorAddress = null;
                Vendor = null;
                reserved = null;
            }
            return buf[6];
        }

        /// <summary>
        /// The payload is 320 bytes (0x0140): a 50-byte name, a 100-byte address, a 15-byte code
        /// and 155 reserved bytes. Each field is cut or zero-padded, one byte per character. Only
        /// the code field may be null.
        /// </summary>
        public byte[] ANVIZ_ModifyDeviceExtendedinformationCode(uint devAddress, string vendorName_UNIODE_, string vendorAddress_UNICODE_, string vendorTaxCode_ASCII, string reserved)
        {
            ushort num = 0x14a;
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num5 = num2;
            num2 = (ushort) (num5 + 1);
            buffer4[num5] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num6 = num2;
            num2 = (ushort) (num6 + 1);
            buffer5[num6] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num7 = num2;
            num2 = (ushort) (num7 + 1);
            buffer6[num7] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num8 = num2;
            num2 = (ushort) (num8 + 1);
            buffer7[num8] = 0x7b;
            byte[] buffer8 = buffer;
            ushort num9 = num2;
            num2 = (ushort) (num9 + 1);
            // 01 40 is 320. The name starts at index 8, the address at 58, the code at 158 and the
            // reserved text at 173, with the CRC at 328 and 329.
            buffer8[num9] = 1;
            byte[] buffer9 = buffer;
            ushort num10 = num2;
            num2 = (ushort) (num10 + 1);
            buffer9[num10] = 0x40;
            for (int i = 0; i < 50; i++)
            {
                if (i < vendorName_UNIODE_.Length)
                {
                    byte[] buffer10 = buffer;
                    ushort num11 = num2;
                    num2 = (ushort) (num11 + 1);
                    buffer10[num11] = (byte) vendorName_UNIODE_[i];
                }
                else
                {
                    byte[] buffer11 = buffer;
                    ushort num12 = num2;
                    num2 = (ushort) (num12 + 1);
                    buffer11[num12] = 0;
                }
            }
            for (int j = 0; j < 100; j++)
            {
                if (j < vendorAddress_UNICODE_.Length)
                {
                    byte[] buffer12 = buffer;
                    ushort num13 = num2;
                    num2 = (ushort) (num13 + 1);
                    buffer12[num13] = (byte) vendorAddress_UNICODE_[j];
                }
                else
                {
                    byte[] buffer13 = buffer;
                    ushort num14 = num2;
                    num2 = (ushort) (num14 + 1);
                    buffer13[num14] = 0;
                }
            }
            for (int k = 0; k < 15; k++)
            {
                if (vendorTaxCode_ASCII != null && k < vendorTaxCode_ASCII.Length)
                {
                    byte[] buffer14 = buffer;
                    ushort num15 = num2;
                    num2 = (ushort) (num15 + 1);
                    buffer14[num15] = (byte) vendorTaxCode_ASCII[k];
                }
                else
                {
                    byte[] buffer15 = buffer;
                    ushort num16 = num2;
                    num2 = (ushort) (num16 + 1);
                    buffer15[num16] = 0;
                }
            }
            for (int m = 0; m < 0x9b; m++)
            {
                if (m < reserved.Length)
                {
                    byte[] buffer16 = buffer;
                    ushort num17 = num2;
                    num2 = (ushort) (num17 + 1);
                    buffer16[num17] = (byte) reserved[m];
                }
                else
                {
                    byte[] buffer17 = buffer;
                    ushort num18 = num2;
                    num2 = (ushort) (num18 + 1);
                    buffer17[num18] = 0;
                }
            }
            ushort num19 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num19 >> 8);
            buffer[num - 1] = (byte) num19;
            return buffer;
        }

        public byte ANVIZ_RET_ModifyDeviceExtendedinformationCode(byte[] buf, ref uint devAddress)
        {
            devAddress = ((uint) buf[1]) << 0x18;
            devAddress += ((uint) buf[2]) << 0x10;
            devAddress += ((uint) buf[3]) << 8;
            devAddress += (uint) buf[4];
            // Reads the address and returns the result byte, the only two fields this reply is
            // read for.
            return buf[6];
        }

        /// <summary>
        /// Builds the same 0x73 frame as ANVIZ_UploadStaffInformation_EXTENDED, but takes
        /// codeVersion as an int.
        /// </summary>
        public byte[] UploadPersonInformationExtended(uint devAddress, byte n, PERSONINFOEX[] person, int codeVersion)
        {
            if (n > 12)
            {
                n = 12;
            }
            ushort num = 10;
            if (codeVersion == 1)
            {
                num = (ushort) (num + ((ushort) (1 + (n * 40))));
            }
            else
            {
                num = (ushort) (num + ((ushort) (1 + (n * 30))));
            }
            ushort num2 = 0;
            byte[] buffer = new byte[num];
            byte[] buffer2 = buffer;
            ushort num3 = num2;
            num2 = (ushort) (num3 + 1);
            buffer2[num3] = 0xa5;
            byte[] buffer3 = buffer;
            ushort num4 = num2;
            num2 = (ushort) (num4 + 1);
            buffer3[num4] = (byte) (devAddress >> 0x18);
            byte[] buffer4 = buffer;
            ushort num5 = num2;
            num2 = (ushort) (num5 + 1);
            buffer4[num5] = (byte) (devAddress >> 0x10);
            byte[] buffer5 = buffer;
            ushort num6 = num2;
            num2 = (ushort) (num6 + 1);
            buffer5[num6] = (byte) (devAddress >> 8);
            byte[] buffer6 = buffer;
            ushort num7 = num2;
            num2 = (ushort) (num7 + 1);
            buffer6[num7] = (byte) devAddress;
            byte[] buffer7 = buffer;
            ushort num8 = num2;
            num2 = (ushort) (num8 + 1);
            buffer7[num8] = 0x73;
            if (codeVersion == 1)
            {
                byte[] buffer8 = buffer;
                ushort num9 = num2;
                num2 = (ushort) (num9 + 1);
                buffer8[num9] = (byte) ((1 + (n * 40)) >> 8);
                byte[] buffer9 = buffer;
                ushort num10 = num2;
                num2 = (ushort) (num10 + 1);
                buffer9[num10] = (byte) (1 + (n * 40));
            }
            else
            {
                byte[] buffer10 = buffer;
                ushort num11 = num2;
                num2 = (ushort) (num11 + 1);
                buffer10[num11] = (byte) ((1 + (n * 30)) >> 8);
                byte[] buffer11 = buffer;
                ushort num12 = num2;
                num2 = (ushort) (num12 + 1);
                buffer11[num12] = (byte) (1 + (n * 30));
            }
            byte[] buffer12 = buffer;
            ushort num13 = num2;
            num2 = (ushort) (num13 + 1);
            buffer12[num13] = n;
            // The record layout below is the same as in ANVIZ_UploadStaffInformation_EXTENDED.
            // ANVIZ_RET_DownloadStaffInfo_EXTENDED reads that layout back, so the three have to
            // stay in step.
            for (int i = 0; i < n; i++)
            {
                byte[] buffer13 = buffer;
                ushort num14 = num2;
                num2 = (ushort) (num14 + 1);
                buffer13[num14] = 0;
                byte[] buffer14 = buffer;
                ushort num15 = num2;
                num2 = (ushort) (num15 + 1);
                buffer14[num15] = (byte) (person[i].PersonID >> 0x18);
                byte[] buffer15 = buffer;
                ushort num16 = num2;
                num2 = (ushort) (num16 + 1);
                buffer15[num16] = (byte) (person[i].PersonID >> 0x10);
                byte[] buffer16 = buffer;
                ushort num17 = num2;
                num2 = (ushort) (num17 + 1);
                buffer16[num17] = (byte) (person[i].PersonID >> 8);
                byte[] buffer17 = buffer;
                ushort num18 = num2;
                num2 = (ushort) (num18 + 1);
                buffer17[num18] = (byte) person[i].PersonID;
                byte[] buffer18 = buffer;
                ushort num19 = num2;
                num2 = (ushort) (num19 + 1);
                buffer18[num19] = person[i].Password[0];
                byte[] buffer19 = buffer;
                ushort num20 = num2;
                num2 = (ushort) (num20 + 1);
                buffer19[num20] = person[i].Password[2];
                byte[] buffer20 = buffer;
                ushort num21 = num2;
                num2 = (ushort) (num21 + 1);
                buffer20[num21] = person[i].Password[3];
                byte[] buffer21 = buffer;
                ushort num22 = num2;
                num2 = (ushort) (num22 + 1);
                buffer21[num22] = (byte) person[i].CardNo;
                byte[] buffer22 = buffer;
                ushort num23 = num2;
                num2 = (ushort) (num23 + 1);
                buffer22[num23] = (byte) (person[i].CardNo >> 8);
                byte[] buffer23 = buffer;
                ushort num24 = num2;
                num2 = (ushort) (num24 + 1);
                buffer23[num24] = (byte) (person[i].CardNo >> 0x10);
                byte[] buffer24 = buffer;
                ushort num25 = num2;
                num2 = (ushort) (num25 + 1);
                buffer24[num25] = (byte) (person[i].CardNo >> 0x18);
                if (codeVersion == 0)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        byte[] buffer25 = buffer;
                        ushort num26 = num2;
                        num2 = (ushort) (num26 + 1);
                        buffer25[num26] = person[i].Name[j];
                    }
                }
                else
                {
                    for (int k = 0; k < 10; k++)
                    {
                        byte[] buffer26 = buffer;
                        ushort num27 = num2;
                        num2 = (ushort) (num27 + 1);
                        buffer26[num27] = 0;
                        byte[] buffer27 = buffer;
                        ushort num28 = num2;
                        num2 = (ushort) (num28 + 1);
                        buffer27[num28] = person[i].Name[k];
                    }
                }
                byte[] buffer28 = buffer;
                ushort num29 = num2;
                num2 = (ushort) (num29 + 1);
                buffer28[num29] = (byte) person[i].Dept;
                byte[] buffer29 = buffer;
                ushort num30 = num2;
                num2 = (ushort) (num30 + 1);
                buffer29[num30] = (byte) person[i].Group;
                byte[] buffer30 = buffer;
                ushort num31 = num2;
                num2 = (ushort) (num31 + 1);
                buffer30[num31] = (byte) person[i].KQOption;
                byte[] buffer31 = buffer;
                ushort num32 = num2;
                num2 = (ushort) (num32 + 1);
                buffer31[num32] = (byte) (person[i].FPMark >> 8);
                byte[] buffer32 = buffer;
                ushort num33 = num2;
                num2 = (ushort) (num33 + 1);
                buffer32[num33] = (byte) person[i].FPMark;
                byte[] buffer33 = buffer;
                ushort num34 = num2;
                num2 = (ushort) (num34 + 1);
                buffer33[num34] = person[i].Password[1];
                byte[] buffer34 = buffer;
                ushort num35 = num2;
                num2 = (ushort) (num35 + 1);
                buffer34[num35] = person[i].Keep;
                byte[] buffer35 = buffer;
                ushort num36 = num2;
                num2 = (ushort) (num36 + 1);
                buffer35[num36] = person[i].SpecialMessage;
            }
            ushort num37 = this.calcCRC(buffer, (ushort) (buffer.Length - 2));
            buffer[num - 2] = (byte) (num37 >> 8);
            buffer[num - 1] = (byte) num37;
            return buffer;
        }
    }

        /// <summary>
        /// Plain auto-properties with no checks, holding two integer identifiers together with a
        /// Socket and a Device.
        /// </summary>
        public class Struct
        {
            public int DeviceID { get; set; }
            public int CodigoCliente { get; set; }
            public Socket Socket { get; set; }
            public Device Device { get; set; }
        }

        /// <summary>
        /// Plain auto-properties. A ManualResetEvent stays signalled after Set until Reset is
        /// called, so a Device that is reused has to be Reset before it is waited on again.
        /// </summary>
        public class Device
        {
            public ManualResetEvent Event { get; set; }
            public byte Command { get; set; }
            public byte[] Data { get; set; }
        }

        /// <summary>
        /// An error code and a data array, with no logic of their own.
        /// </summary>
        public class RemoteCapture
        {
            public int Error { get; set; }
            public byte[] Data { get; set; }
        }

        /// <summary>
        /// Turns an employee's code and name into the terminal's extended staff record.
        /// </summary>
        public class Conversao
        {
            /// <summary>
            /// Uses no password (FF FF FF) and no card (FFFFFFFF), group 1 and a privilege flag of 80,
            /// which decodes to 0x50. pAdmin is not used.
            /// </summary>
            public static PERSONINFOEX ConverteBiometriaParaTerminalBiometrico(int pCodigo, string pNome, bool pAdmin = false)
            {
                // The parser reads the card field as exactly 8 characters and the name as exactly
                // 10. Shorter names are padded to 10 characters so the fields after the name
                // decode correctly.
                string cadastro = "PersonID:" + pCodigo + ";" +
                                  "Password:" + "0" + ";" +
                                  "CardNo:" + "FFFFFFFF" + ";" +
                                  "Name:" + pNome.PadRight(10) + ";" +
                                  "Dept:" + "0" + ";" +
                                  "Group:" + "1" + ";" +
                                  "KQOption:" + "0" + ";" +
                                  "FPMark:" + "0" + ";" +
                                  "SpecialMessage:" + "80" + ";" +
                                  "Digital1:" + ";" +
                                  "Digital2:" + ";" +
                                  "";

                // personTemp starts with every field at its default, and StringUsuarioParaPerson
                // overwrites the fields it parses through the ref parameter.
                PERSONINFOEX personTemp = new PERSONINFOEX();
                StringUsuarioParaPerson(cadastro, ref personTemp);
                // The parser packs the "0" password as 10 00 00 00, and this line replaces all
                // four bytes with 0xFF. The card text FFFFFFFF decodes to CardNo -1, because the
                // int sum overflows before it widens to long, and the 0x73 builders still send it
                // as FF FF FF FF.
                personTemp.Password = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };

                return personTemp;
            }

            #region Biometria
            /// <summary>
            /// Parses the "Key:value;" text field by field by position, not by key name. Field 2 is
            /// the card number (8 characters), field 3 the name (10 characters), fields 9 and 10
            /// are free text, and every other field is a decimal number. Any parsing exception is
            /// rethrown.
            /// </summary>
            public static void StringUsuarioParaPerson(string userString, ref PERSONINFOEX personTemp, bool pLinear = true)
            {
                try
                {

                    // codigos keeps the numeric value of each field by its position. Slots 2, 3, 9
                    // and 10 stay 0 because those fields are read as text instead.
                    ulong[] codigos = new ulong[11];
                    int i = 0;
                    int serie = 0;

                    string tCodigoF = null;
                    string tSenhaF = null;
                    string tCardF = null;
                    string tNameF = null;
                    string tDeptF = null;
                    string tGropF = null;
                    string tKQoptionF = null;
                    string tFPMarkF = null;
                    string tPrivFF = null;
                    string tDigital1F = null;
                    string tDigital2F = null;

                    System.Text.StringBuilder Variavel = new System.Text.StringBuilder();

                    while (i < userString.Length)
                    {
                        // A field starts after each colon. The key before the colon is never
                        // compared, so keys may change, but the field order may not.
                        if (userString[i++] == ':')
                        {
                            switch (serie)
                            {
                                case 2:
                                    Variavel = new System.Text.StringBuilder();

                                    // Exactly 8 characters are taken after the colon whatever
                                    // follows. Card text shorter than 8 runs into the ';' and the
                                    // next key, and input that ends early throws.
                                    for (int j = 0; j < 8; j++)
                                    {
                                        Variavel.Append(userString[i++]);
                                    }

                                    tCardF = Variavel.ToString();
                                    break;

                                case 3:
                                    Variavel = new System.Text.StringBuilder();

                                    for (int j = 0; j < 10; j++)
                                    {
                                        Variavel.Append(userString[i++]);
                                    }

                                    tNameF = Variavel.ToString();
                                    break;

                                case 9:

                                    Variavel = new System.Text.StringBuilder();
                                    // Free-text fields end at the next ';'. If none follows, the
                                    // index runs past the end of the string and throws.
                                    while (userString[i] != ';')
                                    {
                                        Variavel.Append(userString[i++]);
                                    }

                                    tDigital1F = Variavel.ToString();
                                    break;

                                case 10:
                                    Variavel = new System.Text.StringBuilder();
                                    while (userString[i] != ';')
                                    {
                                        Variavel.Append(userString[i++]);
                                    }

                                    tDigital2F = Variavel.ToString();
                                    break;

                                default:
                                    // Accumulates decimal digits until ';'. An empty field parses
                                    // as 0.
                                    while ((userString[i]) != ';')
                                    {
                                        // Digits accumulate in base 10: "4564" passes through 4,
                                        // 45 and 456 before reaching 4564. Each character code has
                                        // 48 subtracted to give its digit value.
                                        codigos[serie] *= 10;
                                        codigos[serie] += (ulong)System.Convert.ToByte(userString[i++]) - 48;
                                    }
                                    break;
                            }
                            serie++;

                            // The loop stops after field 10, the eleventh, so any text after it is
                            // ignored.
                            if (serie > 10)
                            {
                                break;
                            }
                        }
                    }

                    // The numbers are turned back into strings here, and later the password's
                    // length is taken from its string. Leading zeros are therefore not counted:
                    // "0045" becomes "45" and gives a length of 2.
                    tCodigoF = codigos[0].ToString();
                    tSenhaF = codigos[1].ToString();
                    tDeptF = codigos[4].ToString();
                    tGropF = codigos[5].ToString();
                    tKQoptionF = codigos[6].ToString();
                    tFPMarkF = codigos[7].ToString();
                    tPrivFF = codigos[8].ToString();

                    personTemp.PersonID = Convert.ToUInt64(tCodigoF);
                    personTemp.Password = new byte[4];

                    uint uSenha = Convert.ToUInt32(tSenhaF);
                    // Packs the password into 4 bytes. The digit count goes in the high nibble of
                    // byte 0 and bits 16 to 19 in its low nibble. For example, "4564" (0x11D4)
                    // gives 0x40, 0x00, 0x11, 0xD4.
                    personTemp.Password[0] = (byte)((tSenhaF.Length << 4) + ((byte)((uSenha >> 16) & 0x0f)));
                    personTemp.Password[1] = (byte)(uSenha >> 20);
                    personTemp.Password[2] = (byte)(uSenha >> 8);
                    personTemp.Password[3] = (byte)(uSenha);

                    // tCardF is null when the input had fewer than three fields. ToUpper in
                    // hexStringToByteArray then throws outside that method's try block, so the
                    // exception ends up in the catch here.
                    byte[] bytes = hexStringToByteArray(tCardF, 8);
                    // The card bytes are assembled little-endian. For example, "AAAA1111" gives
                    // the bytes AA AA 11 11 and CardNo 0x1111AAAA.
                    personTemp.CardNo = (bytes[3] << 24) + (bytes[2] << 16) + (bytes[1] << 8) + (bytes[0]);
                    byte[] vNome = new byte[10];

                    // tNameF must hold 10 characters. Each one is cast to byte, so only the low 8
                    // bits of its code are kept.
                    for (int j = 0; j < 10; j++)
                    {
                        vNome[j] = (byte)tNameF[j];
                    }
                    personTemp.Name = vNome;
                    // Convert.ToByte throws for values above 255, so Dept, Group, KQOption and
                    // FPMark must each be at most 255 in the text.
                    personTemp.Dept = Convert.ToByte(tDeptF);
                    personTemp.Group = Convert.ToByte(tGropF);
                    personTemp.KQOption = Convert.ToByte(tKQoptionF);
                    personTemp.FPMark = Convert.ToByte(tFPMarkF);
                    // A privilege value of 3 sets 0xD0, and anything else sets 0x50.
                    if (tPrivFF == "3")
                        personTemp.SpecialMessage = 0xD0;
                    else
                        personTemp.SpecialMessage = 0x50;
                    // Convert.ToString hands a string back unchanged, so a field that was never
                    // reached stays null.
                    personTemp.Digital1 = Convert.ToString(tDigital1F);
                    personTemp.Digital2 = Convert.ToString(tDigital2F);
                }
                catch (Exception err)
                {
                    throw err;
                }
            }

            /// <summary>
            /// Parses pairs of hex digits from the first tamanho characters into tamanho / 2 bytes,
            /// and accepts lower case. A space or a non-hex first digit skips that character. Any
            /// exception, such as a string that is too short, is swallowed and the bytes decoded so
            /// far are returned, with the rest left 0.
            /// </summary>
            public static byte[] hexStringToByteArray(string texto, int tamanho)
            {
                byte[] bytes = new byte[tamanho / 2];
                int j = 0;
                int k = 0;
                byte escolhido = 0;

                //Preenche o retorno com 0.
                j = 0;
                while (j < tamanho / 2)
                {
                    bytes[j] = 0;
                    j++;
                }

                string texto_upcase = texto.ToUpper();

                bool terminar = false;
                try
                {
                    j = 0;
                    // j moves by 2 for each decoded pair and by 1 for a skipped character. For
                    // example, "AB 12" with tamanho 5 gives AB, skips the space, then gives 12.
                    while (j < tamanho)
                    {
                        if (texto_upcase[j] != ' ')
                        {
                            escolhido = (byte)texto_upcase[j];
                            if ((texto_upcase[j] >= '0') && (texto_upcase[j] <= '9'))
                            {
                                escolhido -= 48;
                                // The first digit overwrites bytes[k] rather than adding to it, so
                                // each pair starts from a clean high nibble.
                                bytes[k] = (byte)(escolhido << 4);
                            }
                            else
                                if ((texto_upcase[j] >= 'A') && (texto_upcase[j] <= 'F'))
                                {
                                    escolhido = (byte)(escolhido - 65 + 10);
                                    bytes[k] = (byte)(escolhido << 4);
                                }
                                else
                                {
                                    terminar = true;
                                }

                            if (!terminar)
                            {
                                // The second character is decoded as a digit when it is 0 to 9 and
                                // through the letter formula otherwise. 'F', for example, adds 70
                                // - 65 + 10 = 15.
                                escolhido = (byte)texto_upcase[j + 1];
                                if ((texto_upcase[j + 1] >= '0') && (texto_upcase[j + 1] <= '9'))
                                {
                                    escolhido -= 48;
                                    bytes[k] += escolhido;
                                }
                                else
                                {
                                    escolhido = (byte)(escolhido - 65 + 10);
                                    bytes[k] += escolhido;
                                }

                                k++;
                                j++;
                            }
                        }
                        terminar = false;
                        j++;
                    }
                }
                catch
                {
                }

                return (bytes);
            }
            #endregion

        }
    }
}

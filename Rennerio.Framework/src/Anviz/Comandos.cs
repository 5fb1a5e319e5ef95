/*
 * Builds request frames for biometric attendance terminals and reads fields out of their replies.
 * Each builder writes 0xA5, the 32-bit device address big-endian, a command byte, a big-endian
 * payload length and the payload. It then calls calcCRC over everything except the last two slots
 * and stores the checksum there, so every payload byte must be in place before that call. Frame
 * sizes come from the N_BYTES_CMD_ constants or from sums worked out in the method. Decoders named
 * ANVIZ_RET_ read the address from bytes 1..4 and data from offset 9 onward, and return the status
 * byte at offset 6. Two helpers convert fingerprint templates between a 338-byte form and an
 * escaped framed form delimited by 0xC0.
 */
using System;
using static Rennerio.Framework.SDK.AnvizTerminalBiometrico;
using System.Linq;
using System.Text;
using System.IO;

namespace Rennerio.Framework.Anviz
{
    /// <summary>
    /// Builds request frames for the terminals and decodes their replies. It holds no state, so one
    /// instance can build frames for any device address.
    /// </summary>
    public class Comandos
    {
        /// <summary>
        /// Missing domain name server server IP address or incorrect parameter length.
        /// </summary>
        public const long CKT_ERROR_INVPARAM = (-1);

        /// <summary>
        /// Initialization task of network service not ready, works only when the daemon already started and never stop. 
        /// </summary>
        public const long CKT_ERROR_NETDAEMONREADY = (-1);

        /// <summary>
        /// The target device from return checksum error. 
        /// </summary>
        public const long CKT_ERROR_CHECKSUMERR = (-2);

        /// <summary>
        /// The memory was full, no more user can be add in. 
        /// </summary>
        public const long CKT_ERROR_MEMORYFULL = (-1);

        /// <summary>
        /// The file name has illegal characters, or have files which can not be deleted. 
        /// </summary>
        public const long CKT_ERROR_INVFILENAME = (-3);

        /// <summary>
        /// The file cannot be opened. 
        /// </summary>
        public const long CKT_ERROR_FILECANNOTOPEN = (-4);

        /// <summary>
        /// The file path and file name is not available or file format has error. 
        /// </summary>
        public const long CKT_ERROR_FILECONTENTBAD = (-5);

        /// <summary>
        /// The file can not be created. 
        /// </summary>
        public const long CKT_ERROR_FILECANNOTCREATED = (-2);

        /// <summary>
        /// The target machine can not find the record. 
        /// </summary>
        public const long CKT_ERROR_NOTHISPERSON = (-1);

        /// <summary>
        /// Network message transmission success. 
        /// </summary>
        public const long CKT_RESULT_OK = 1;

        /// <summary>
        /// The staff information was added successfully. 
        /// </summary>
        public const long CKT_RESULT_ADDOK = 1;

        /// <summary>
        /// The packages, has more content to send. Please continue to use DownRecNC function to download to get the remaining content. 
        /// </summary>
        public const long CKT_RESULT_HASMORECONTENT = 2;

        /// <summary>
        /// Receive the correct response from the device. 
        /// </summary>
        public const byte ACK_SUCCESS = 0;

        /// <summary>
        /// Receive the wrong response from the device,communication is incorrect. 
        /// </summary>
        public const byte ACK_FAIL = 1;

        /// <summary>
        /// Receive the response from the device,Memory out of range,The number of records is full
        /// </summary>
        public const byte ACK_FULL = 4;

        /// <summary>
        /// The number of records is empty
        /// </summary>
        public const byte ACK_EMPTY = 5;

        /// <summary>
        /// The personnel information does not. 
        /// </summary>
        public const byte ACK_NO_USER = 6;

        /// <summary>
        /// Timeout. 
        /// </summary>
        public const byte ACK_TIME_OUT = 8;

        /// <summary>
        /// The staff information already exists,Response of requesting registration
        /// </summary>
        public const byte ACK_USER_OCCUPIED = 10;

        /// <summary>
        /// This response of biometric data has been registered
        /// </summary>
        public const byte ACK_FINGER_OCCUPIED = 11;

        /// <summary>
        /// Clear up staff records
        /// </summary>
        public const byte CLEAR_UP_RECORDS = 0;

        /// <summary>
        /// Clear up new staff records
        /// </summary>
        public const byte CLEAR_UP_NEW_RECORDS = 1;

        /// <summary>
        /// Clear some selling number of new staff records（The number following the path in the path setting）
        /// </summary>
        public const byte CLEAR_UP_DESIGNATED_AMOUNT_NEW_RECORDS = 2;

        /// <summary>
        /// Normal transmission
        /// </summary>
        public const byte NORMALLLY_DOWNLOADING = 0;

        /// <summary>
        /// Retransmission of all records
        /// </summary>
        public const byte RESTART_ALL_RECORDS = 1;

        /// <summary>
        /// Retransmission of new staff records
        /// </summary>
        public const byte RESTART_NEW_RECORDS = 2;

        /// <summary>
        /// Requests of retransmission, in any style （normal/ all/ new）, As long as the record is transferred before a packet transmitted
        /// </summary>
        public const byte SEND_LAST_PACKET_AGAIN = 16;

        /// <summary>
        /// Normal transmission
        /// </summary>
        public const byte STAFF_DOWNLOADING = 0;

        /// <summary>
        /// Reset the start staff transfer point time
        /// </summary>
        public const byte STAFF_START_DOWNLOADING = 1;

        /// <summary>
        /// Re-send the previous raw data
        /// </summary>
        public const byte STAFF_RESEND_PREVIOUS_INFO = 0;

        /// <summary>
        /// Character encoding ASCII version
        /// </summary>
        public const byte ANSI_VERSION = 0;

        /// <summary>
        /// Character encoding Unicode version
        /// </summary>
        public const byte UNICODE_VERSION = 1;

        /// <summary>
        /// Request frame sizes per command byte, each 10 + payload. For example, 0x10 is 15 = 10 +
        /// 5. A 0 marks a command with no fixed size listed here.
        /// </summary>
        public const int N_BYTES_CMD_10H = 15;
        /// <summary>
        /// 0x11 carries a 5-byte user ID and one count byte, so 10 + 6 = 16. This matches the
        /// length byte 0x06 that its builder writes.
        /// </summary>
        public const int N_BYTES_CMD_11H = 16;
        /// <summary>
        /// For 0x12 this is only the fixed part, 10 + 4. Its builder adds one byte per file-name
        /// character on top of it.
        /// </summary>
        public const int N_BYTES_CMD_12H = 14;
        /// <summary>
        /// 0x13 has two payload bytes, a parameter and a record number: 10 + 2 = 12.
        /// </summary>
        public const int N_BYTES_CMD_13H = 12;
        public const int N_BYTES_CMD_14H = 0;
        public const int N_BYTES_CMD_15H = 0;
        /// <summary>
        /// A command whose request has no payload is 10 bytes: 8 header bytes (0xA5, four address
        /// bytes, the command byte and two length bytes) plus the 2-byte checksum.
        /// </summary>
        public const int N_BYTES_CMD_16H = 10;
        /// <summary>
        /// 0x17 is 10 + 22: a 16-byte name, a 4-byte server address and a 2-byte port.
        /// </summary>
        public const int N_BYTES_CMD_17H = 32;
        public const int N_BYTES_CMD_18H = 10;
        /// <summary>
        /// 0x19 is 10 + 4, one byte for each of the four language slots.
        /// </summary>
        public const int N_BYTES_CMD_19H = 14;
        public const int N_BYTES_CMD_1AH = 10;
        /// <summary>
        /// 0x1B is 10 + 16: an enable flag, an option byte and seven fields each for the start and
        /// the end.
        /// </summary>
        public const int N_BYTES_CMD_1BH = 26;
        public const int N_BYTES_CMD_1CH = 10;
        /// <summary>
        /// 0x1D is 10 + 13: three 4-byte values and one trailing byte.
        /// </summary>
        public const int N_BYTES_CMD_1DH = 23;
        public const int N_BYTES_CMD_1EH = 0;
        public const int N_BYTES_CMD_1FH = 0;
        public const int N_BYTES_CMD_20H = 11;
        /// <summary>
        /// 0x21 is 10 + 30: a series byte, seven days of 4 bytes each, and a state number.
        /// </summary>
        public const int N_BYTES_CMD_21H = 40;
        public const int N_BYTES_CMD_22H = 12;
        /// <summary>
        /// The 0 here does not stop 0x23 from being built. Its builder works out its own size as 11
        /// + 84 per entry.
        /// </summary>
        public const int N_BYTES_CMD_23H = 0;
        public const int N_BYTES_CMD_24H = 10;
        public const int N_BYTES_CMD_25H = 26;
        public const int N_BYTES_CMD_26H = 12;
        /// <summary>
        /// 0x27 is 10 + 461. Since 461 is 0x01CD, both bytes of the length field are non-zero.
        /// </summary>
        public const int N_BYTES_CMD_27H = 471;
        public const int N_BYTES_CMD_28H = 11;
        public const int N_BYTES_CMD_29H = 12;
        public const int N_BYTES_CMD_2AH = 0;
        public const int N_BYTES_CMD_2BH = 0;
        public const int N_BYTES_CMD_2CH = 0;
        public const int N_BYTES_CMD_2DH = 0;
        public const int N_BYTES_CMD_2EH = 0;
        public const int N_BYTES_CMD_2FH = 0;
        public const int N_BYTES_CMD_30H = 10;
        /// <summary>
        /// 0x31 is 10 + 10 device-setting bytes.
        /// </summary>
        public const int N_BYTES_CMD_31H = 20;
        public const int N_BYTES_CMD_32H = 10;
        /// <summary>
        /// 0x33 is 10 + 15 setting bytes, one for each builder parameter after the address.
        /// </summary>
        public const int N_BYTES_CMD_33H = 25;
        public const int N_BYTES_CMD_34H = 0;
        public const int N_BYTES_CMD_35H = 0;
        public const int N_BYTES_CMD_36H = 0;
        public const int N_BYTES_CMD_37H = 0;
        public const int N_BYTES_CMD_38H = 10;
        /// <summary>
        /// 0x39 is 10 + 6: year, month, day, hour, minute and second, one byte each.
        /// </summary>
        public const int N_BYTES_CMD_39H = 16;
        public const int N_BYTES_CMD_3AH = 10;
        /// <summary>
        /// 0x3B is given 0 here. Its builder sizes the frame itself as 10 + 0x1B = 37.
        /// </summary>
        public const int N_BYTES_CMD_3BH = 0;
        public const int N_BYTES_CMD_3CH = 10;
        public const int N_BYTES_CMD_3DH = 10;
        /// <summary>
        /// 0x3E is 10 + 5: a zero byte followed by a 32-bit user ID.
        /// </summary>
        public const int N_BYTES_CMD_3EH = 15;
        public const int N_BYTES_CMD_3FH = 14;
        public const int N_BYTES_CMD_40H = 12;
        public const int N_BYTES_CMD_41H = 23;
        public const int N_BYTES_CMD_42H = 12;
        public const int N_BYTES_CMD_43H = 11;
        public const int N_BYTES_CMD_44H = 16;
        /// <summary>
        /// 0x45 is 10 + 344: 5 ID bytes, a backup code and a 338-byte template.
        /// </summary>
        public const int N_BYTES_CMD_45H = 354;
        public const int N_BYTES_CMD_46H = 10;
        public const int N_BYTES_CMD_47H = 14;
        public const int N_BYTES_CMD_48H = 10;
        /// <summary>
        /// 0x49 is given 0 here. Its builder uses 10 + 8 = 18.
        /// </summary>
        public const int N_BYTES_CMD_49H = 0;
        public const int N_BYTES_CMD_4AH = 10;
        /// <summary>
        /// 0x4B is 10 + 10 in the single-byte form. The Unicode form adds another 10, for 30.
        /// </summary>
        public const int N_BYTES_CMD_4BH = 20;
        public const int N_BYTES_CMD_4CH = 16;
        public const int N_BYTES_CMD_4DH = 10;
        public const int N_BYTES_CMD_4EH = 14;
        public const int N_BYTES_CMD_4FH = 10;
        public const int N_BYTES_CMD_50H = 11;
        /// <summary>
        /// 0x51 is 10 + 29: one zone number and seven days of 4 bytes each.
        /// </summary>
        public const int N_BYTES_CMD_51H = 39;
        public const int N_BYTES_CMD_52H = 11;
        public const int N_BYTES_CMD_53H = 15;
        public const int N_BYTES_CMD_54H = 10;
        public const int N_BYTES_CMD_55H = 14;
        public const int N_BYTES_CMD_56H = 11;
        /// <summary>
        /// 0x57 in its single-byte form is 10 + 59. The Unicode form uses 117, which is set inside
        /// the builder.
        /// </summary>
        public const int N_BYTES_CMD_57H = 69;
        public const int N_BYTES_CMD_58H = 10;
        public const int N_BYTES_CMD_59H = 11;
        public const int N_BYTES_CMD_5AH = 10;
        public const int N_BYTES_CMD_5BH = 26;
        /// <summary>
        /// 0x5C is 10 + 7: five ID bytes, a backup ID and an enroll count.
        /// </summary>
        public const int N_BYTES_CMD_5CH = 17;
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
        /// 0x71 is 10 + 161: a count byte and 16 rows of 10 bytes.
        /// </summary>
        public const int N_BYTES_CMD_71H = 171;
        public const int N_BYTES_CMD_72H = 12;
        public const int N_BYTES_CMD_73H = 10;
        public const int N_BYTES_CMD_74H = 10;
        public const int N_BYTES_CMD_75H = 14;
        public const int N_BYTES_CMD_76H = 10;
        /// <summary>
        /// 0x77 is 10 + 9: eight model bytes and a language byte.
        /// </summary>
        public const int N_BYTES_CMD_77H = 19;
        public const int N_BYTES_CMD_78H = 0;
        public const int N_BYTES_CMD_79H = 0;
        public const int N_BYTES_CMD_7AH = 10;
        /// <summary>
        /// 0x7B is 10 + 320, made of text fields 50, 100, 15 and 155 bytes wide.
        /// </summary>
        public const int N_BYTES_CMD_7BH = 330;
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
        /// Reply frame sizes per command byte. Fixed replies are 11 + data, for example 11 for a
        /// bare acknowledgement. A 0 marks no fixed size listed here.
        /// </summary>
        public const int N_BYTES_RSP_10H = 11;
        public const int N_BYTES_RSP_11H = 11;
        public const int N_BYTES_RSP_12H = 11;
        /// <summary>
        /// The decoders read data from offset 9 and the status from offset 6. So 11 covers 9
        /// leading bytes plus the 2-byte checksum, and this 12 leaves room for one data byte.
        /// </summary>
        public const int N_BYTES_RSP_13H = 12;
        public const int N_BYTES_RSP_14H = 0;
        public const int N_BYTES_RSP_15H = 0;
        /// <summary>
        /// The 0x16 reply is 11 + 22, the same 22 bytes that the 0x17 request sends.
        /// </summary>
        public const int N_BYTES_RSP_16H = 33;
        public const int N_BYTES_RSP_17H = 11;
        public const int N_BYTES_RSP_18H = 15;
        public const int N_BYTES_RSP_19H = 11;
        public const int N_BYTES_RSP_1AH = 27;
        public const int N_BYTES_RSP_1BH = 11;
        public const int N_BYTES_RSP_1CH = 24;
        public const int N_BYTES_RSP_1DH = 11;
        public const int N_BYTES_RSP_1EH = 0;
        public const int N_BYTES_RSP_1FH = 0;
        public const int N_BYTES_RSP_20H = 40;
        public const int N_BYTES_RSP_21H = 11;
        public const int N_BYTES_RSP_22H = 12;
        public const int N_BYTES_RSP_23H = 13;
        /// <summary>
        /// The 0x24 reply is 11 + 16, the serial that ANVIZ_RET_GetDeviceSerialNumber copies from
        /// offsets 9..24.
        /// </summary>
        public const int N_BYTES_RSP_24H = 27;
        public const int N_BYTES_RSP_25H = 11;
        /// <summary>
        /// The 0x26 reply is 11 + 461, the same data size that the 0x27 request carries.
        /// </summary>
        public const int N_BYTES_RSP_26H = 472;
        public const int N_BYTES_RSP_27H = 11;
        public const int N_BYTES_RSP_28H = 561;
        public const int N_BYTES_RSP_29H = 11;
        public const int N_BYTES_RSP_2AH = 14;
        public const int N_BYTES_RSP_2BH = 12;
        public const int N_BYTES_RSP_2CH = 12;
        public const int N_BYTES_RSP_2DH = 11;
        public const int N_BYTES_RSP_2EH = 0;
        public const int N_BYTES_RSP_2FH = 19;
        public const int N_BYTES_RSP_30H = 29;
        public const int N_BYTES_RSP_31H = 11;
        public const int N_BYTES_RSP_32H = 26;
        public const int N_BYTES_RSP_33H = 11;
        public const int N_BYTES_RSP_34H = 0;
        public const int N_BYTES_RSP_35H = 0;
        public const int N_BYTES_RSP_36H = 0;
        public const int N_BYTES_RSP_37H = 0;
        public const int N_BYTES_RSP_38H = 17;
        public const int N_BYTES_RSP_39H = 11;
        /// <summary>
        /// The 0x3A reply is 11 + 27. ANVIZ_RET_GetTCPIPparameters reads it from offsets 9..35.
        /// </summary>
        public const int N_BYTES_RSP_3AH = 38;
        public const int N_BYTES_RSP_3BH = 11;
        /// <summary>
        /// The 0x3C reply is 11 + 18: six 3-byte counters at offsets 9..26.
        /// </summary>
        public const int N_BYTES_RSP_3CH = 29;
        public const int N_BYTES_RSP_3DH = 11;
        public const int N_BYTES_RSP_3EH = 15;
        public const int N_BYTES_RSP_3FH = 11;
        public const int N_BYTES_RSP_40H = 12;
        public const int N_BYTES_RSP_41H = 11;
        public const int N_BYTES_RSP_42H = 12;
        public const int N_BYTES_RSP_43H = 11;
        /// <summary>
        /// The 0x44 reply is 11 + 338. ANVIZ_RET_DownloadFPTemplate copies offsets 9..346 out of
        /// it.
        /// </summary>
        public const int N_BYTES_RSP_44H = 349;
        public const int N_BYTES_RSP_45H = 0;
        public const int N_BYTES_RSP_46H = 15;
        public const int N_BYTES_RSP_47H = 11;
        /// <summary>
        /// The 0x48 reply is 11 + 8 type characters, which ANVIZ_RET_GetDeviceTypeCode reads from
        /// offset 9.
        /// </summary>
        public const int N_BYTES_RSP_48H = 19;
        public const int N_BYTES_RSP_49H = 11;
        /// <summary>
        /// The 0x4A reply is 11 + 10. ANVIZ_RET_GetFactoryInfoCode also accepts 31 bytes, which is
        /// 11 + 20.
        /// </summary>
        public const int N_BYTES_RSP_4AH = 21;
        public const int N_BYTES_RSP_4BH = 11;
        public const int N_BYTES_RSP_4CH = 11;
        public const int N_BYTES_RSP_4DH = 11;
        public const int N_BYTES_RSP_4EH = 11;
        public const int N_BYTES_RSP_4FH = 11;
        public const int N_BYTES_RSP_50H = 39;
        public const int N_BYTES_RSP_51H = 11;
        public const int N_BYTES_RSP_52H = 15;
        public const int N_BYTES_RSP_53H = 11;
        public const int N_BYTES_RSP_54H = 101;
        public const int N_BYTES_RSP_55H = 11;
        public const int N_BYTES_RSP_56H = 70;
        public const int N_BYTES_RSP_57H = 11;
        public const int N_BYTES_RSP_58H = 561;
        public const int N_BYTES_RSP_59H = 11;
        public const int N_BYTES_RSP_5AH = 27;
        public const int N_BYTES_RSP_5BH = 11;
        public const int N_BYTES_RSP_5CH = 12;
        public const int N_BYTES_RSP_5DH = 20;
        public const int N_BYTES_RSP_5EH = 11;
        public const int N_BYTES_RSP_5FH = 25;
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
        /// <summary>
        /// The 0x70 reply is 11 + 161, the same table size as the payload of the 0x71 request.
        /// </summary>
        public const int N_BYTES_RSP_70H = 172;
        public const int N_BYTES_RSP_71H = 11;
        public const int N_BYTES_RSP_72H = 12;
        public const int N_BYTES_RSP_73H = 13;
        public const int N_BYTES_RSP_74H = 15;
        public const int N_BYTES_RSP_75H = 11;
        public const int N_BYTES_RSP_76H = 15;
        public const int N_BYTES_RSP_77H = 11;
        public const int N_BYTES_RSP_78H = 189;
        public const int N_BYTES_RSP_79H = 0;
        /// <summary>
        /// The 0x7A reply is 11 + 320, using the same field widths that the 0x7B request writes.
        /// The Unicode overload of ANVIZ_SetAttendanceStateTable also takes this value as its
        /// request size.
        /// </summary>
        public const int N_BYTES_RSP_7AH = 331;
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
        /// Computes the checksum that closes every frame: a reflected CRC-16 with polynomial
        /// 0x8408, start value 0xFFFF and no final XOR, over the first DataLen bytes. The result
        /// comes back byte-swapped. Callers write its high byte first, so the CRC's low byte goes
        /// on the wire first. For DataLen 0 the loop does not run and 0xFFFF is returned, which
        /// swaps to itself.
        /// </summary>
        public ushort calcCRC(byte[] Data, ushort DataLen)
        {
            ushort w = 0xFFFF;
            byte wTemp;
            // Copying into Data2 keeps the caller's array untouched. Data must hold at least
            // DataLen bytes or the copy throws.
            byte[] Data2 = new byte[DataLen];
            ushort i;

            for (i = 0; i < DataLen; i++)
                Data2[i] = Data[i];


            // i is reused as the read index. DataLen counts down to zero in the loop, so after it
            // the parameter no longer holds the length.
            i = 0;
            while (DataLen > 0)
            {
                wTemp = Data2[i++];
                w = (ushort)(w ^ wTemp);
                // Table-free step. The low byte of the running value picks the term that
                // crc16_ware works out on the spot, and the high byte moves down eight bits.
                w = (ushort)((w >> 8) ^ (ushort)crc16_ware((byte)w));
                DataLen--;
            }
            // Swaps the two bytes. For example, 0x1234 becomes 0x3412, so writing the result's
            // high byte first puts the CRC's low byte 0x34 first.
            ushort temp;
            temp = w;
            w <<= 8;
            w += (ushort)(temp >> 8);
            return w;
        }
        /// <summary>
        /// Gives the table entry for one byte: eight shifts to the right, XORing 0x8408 whenever
        /// the bit shifted out is 1. Only the low eight bits of the input matter.
        /// </summary>
        public ushort crc16_ware(byte data)
        {
            ushort i;
            // The input byte starts in the low eight bits, and each round consumes one of them.
            // Worked example for data 1: the first shift XORs in 0x8408, three plain shifts give
            // 0x1081, the next gives 0x0840 ^ 0x8408 = 0x8C48, and three more give 0x1189.
            ushort crc = data;
            for (i = 0; i < 8; i++)
            {
                if ((crc & 0x0001) > 0)
                {
                    crc = (ushort)((crc >> 1) ^ 0x8408);
                }
                else
                {
                    // XOR with zero leaves crc unchanged. This branch is only a plain right shift.
                    crc = (ushort)((crc >> 1) ^ 0x0000);
                }
            }
            // Once all eight rounds are done, only polynomial terms are left, so the result
            // depends only on the input byte. That is why calcCRC can call it fresh for every byte
            // instead of using a stored table.
            return crc;

        }
        #region ToolsFunctions setup template setting

        /// <summary>
        /// 把360字节的模板数据打包成338字节
        /// </summary>
        /// <param name="bufOrigem">原始数据</param>
        /// <param name="bufDestino">打包后数据</param>
        /// <returns>打包的字节数</returns>
        public ushort PackTemplate_360_To_338(byte[] bufOrigem, ref byte[] bufDestino)
        {
            // A frame of at least 359 bytes is required before the 0xC0 check, so shorter input is
            // turned away without indexing past its end.
            if (bufOrigem.Length < 359) return 0;
            if (bufOrigem[0] != 0xC0 || bufOrigem[bufOrigem.Length - 1] != 0xC0)//包头和包尾
                return 0;
            // Res is both the write position in buf360 and the return value. For an unescaped
            // 360-byte frame the loop handles 359 bytes, so 359 is returned. A rejected input
            // returns 0 before bufDestino is touched.
            ushort Res = 0;
            ushort i;

            byte data = 0;
            bool FlagB = false;//标志是否接收到0xDB
            // Both scratch buffers are fixed at 512 bytes. Input longer than 512 bytes overruns
            // buf on the copy below.
            byte[] buf360 = new byte[512];
            byte[] buf = new byte[512];
            for (i = 0; i < bufOrigem.Length; i++)
                buf[i] = bufOrigem[i];

            // The last byte is the closing 0xC0, so the loop stops one short of it. The opening
            // 0xC0 is copied through as data.
            for (i = 0; i < (bufOrigem.Length - 1); i++)
            {
                data = buf[i];
                // 0xDB only marks an escape and is never written by itself. The next byte decides
                // what is stored: 0xDC becomes 0xC0 and 0xDD becomes 0xDB. Outside an escape, 0xDC
                // and 0xDD are kept as they are.
                if (data == 0xDB)
                {
                    // Only the flag is set here. Nothing is stored for the 0xDB itself, so every
                    // escaped pair shrinks to a single byte in buf360.
                    FlagB = true;
                }
                else if (data == 0xDC)
                {
                    if (FlagB == true)
                    {
                        FlagB = false;
                        buf360[Res++] = 0xC0;
                    }
                    else
                    {
                        buf360[Res++] = 0xDC;
                    }
                }
                else if (data == 0xDD)
                {
                    if (FlagB == true)
                    {
                        FlagB = false;
                        buf360[Res++] = 0xDB;
                    }
                    else
                    {
                        buf360[Res++] = 0xDD;
                    }
                }
                else
                {
                    // Any other byte is stored unchanged, even while FlagB is set. The pending
                    // escape then carries over to the next 0xDC or 0xDD.
                    buf360[Res++] = data;
                }

            }

            // After unescaping, the first template sits at offsets 8..176 behind the 8-byte header
            // that UnpackTemplate_338_To_360 writes. The second starts at 188, because 177 + 2
            // checksum bytes + 9 bytes of second header = 188. bufDestino must hold at least 338
            // bytes.
            for (i = 0; i < 169; i++)
                bufDestino[i] = buf360[i + 8];
            // The gap between the halves, offsets 177..187, holds the first half's sum, two 0xC0
            // bytes and the second header. None of these reach bufDestino, and the checksums are
            // not checked here.
            for (i = 0; i < 169; i++)
                bufDestino[i + 169] = buf360[i + 188];

            return Res;
        }

        /// <summary>
        /// 把338字节的模板数据（需要两个有效模板）解包成360字节
        /// </summary>
        /// <param name="bufOrigem">原始数据</param>
        /// <param name="bufDestino">解包后数据</param>
        /// <returns>解包的字节数</returns>
        public ushort UnpackTemplate_338_To_360(byte[] bufOrigem, ref byte[] bufDestino)
        {
            // Only an input of exactly 338 bytes is accepted, taken as two 169-byte halves. Any
            // other length returns 0 and leaves bufDestino as it was.
            if (bufOrigem.Length != 338) return 0;
            // Res is the write position in bufDestino and also the return value. It is 360 for an
            // input that needs no escapes, and more for each 0xC0 or 0xDB byte.
            ushort Res = 0;
            ushort i, j;
            ushort w = 0;
            ushort wEnd = 0;
            // bufStart and bufEnd are never read. The frame is written straight into bufDestino.
            byte[] bufStart = new byte[512];
            byte[] bufEnd = new byte[512];
            // w becomes the 16-bit sum of the first 169 data bytes. The header bytes of that half
            // (0x02 and 0xA9, which is 169) are added below. For example, data bytes that sum to
            // 1000 give 1000 + 2 + 169 = 1171, or 0x0493.
            for (i = 0; i < (bufOrigem.Length / 2); i++)//两个模板头、尾
            {
                w += bufOrigem[i];
            }
            w += 2;//指纹类索引
            // i restarts at 169, so the second loop sums exactly the last 169 bytes into wEnd.
            i = (ushort)(bufOrigem.Length / 2);
            for (; i < bufOrigem.Length; i++)
            {
                wEnd += bufOrigem[i];
            }
            // The second half's sum adds its header byte 0x08 in the same way, and 169 on the next
            // line.
            wEnd += 8;//指纹类索引

            // The largest possible sum is 169 * 255 + 177 = 43272, so neither value can wrap a
            // ushort.
            w += 169; wEnd += 169;


            // First header: 0xC0 opens the frame, then 0x02, five zero bytes, and 0xA9.
            bufDestino[Res++] = 0xC0;
            bufDestino[Res++] = 0x02;
            bufDestino[Res++] = 0;
            bufDestino[Res++] = 0;
            bufDestino[Res++] = 0;
            bufDestino[Res++] = 0;
            bufDestino[Res++] = 0;
            bufDestino[Res++] = 0xa9;
            for (i = 0; i < bufOrigem.Length; i++)
            {
                // Once the first 169 bytes are out, this closes the first half with its sum,
                // writes 0xC0 twice, and opens the second half with the header 0x08, five zero
                // bytes and 0xA9.
                if (i == (bufOrigem.Length / 2))
                {
                    // The high sum byte stays below 0xAA, so it is never 0xC0 or 0xDB. A low byte
                    // of 0xDB is escaped so PackTemplate_360_To_338 keeps its offsets, while 0xC0
                    // passes through it as data. Neither byte reaches the 338-byte result.
                    bufDestino[Res++] = (byte)(w >> 8);
                    if ((byte)w == 0xdb)
                    {
                        bufDestino[Res++] = 0xdb;
                        bufDestino[Res++] = 0xdd;
                    }
                    else
                        bufDestino[Res++] = (byte)(w);
                    bufDestino[Res++] = 0xc0;
                    bufDestino[Res++] = 0xc0;
                    bufDestino[Res++] = 0x08;
                    bufDestino[Res++] = 0x00;
                    bufDestino[Res++] = 0x00;
                    bufDestino[Res++] = 0x00;
                    bufDestino[Res++] = 0x00;
                    bufDestino[Res++] = 0x00;
                    bufDestino[Res++] = 0xa9;
                }
                // Escaping doubles 0xC0 and 0xDB bytes. In the worst case the frame grows to 8 +
                // 676 + 12 + 3 = 699 bytes, so bufDestino must be at least that large.
                if (bufOrigem[i] == 0xc0)
                {
                    bufDestino[Res++] = 0xdb;
                    bufDestino[Res++] = 0xdc;
                }
                else if (bufOrigem[i] == 0xdb)
                {
                    bufDestino[Res++] = 0xdb;
                    bufDestino[Res++] = 0xdd;
                }
                else
                {
                    // Plain bytes are copied one for one. Only 0xC0 and 0xDB need the two-byte
                    // form that PackTemplate_360_To_338 turns back into a single byte.
                    bufDestino[Res++] = bufOrigem[i];
                }
            }
            // Closes the second half with its sum, high byte first, and a final 0xC0. With no
            // escapes the frame is 8 + 169 + 11 + 169 + 3 = 360 bytes.
            bufDestino[Res++] = (byte)(wEnd >> 8);
            bufDestino[Res++] = (byte)(wEnd);
            bufDestino[Res++] = 0xC0;
            return Res;
        }
        #endregion

        #region ANVIZ protocol command Set parameters DAT
        /// <summary> 
        /// Retrieve permitted verifying count for specified user command
        /// </summary>
        /// <param name="devAddress">address of the device</param>
        /// <returns>bytes array for the device command</returns>
        public byte[] ANVIZ_RetrievePermittedVerifyingCountForSpecifiedUser(uint devAddress, ulong userID)
        {
            // The frame is 15 bytes: 8 header bytes, 5 user-ID bytes and 2 checksum bytes.
            ushort wBytesCmd = N_BYTES_CMD_10H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i, j;
            i = 0;

            // 0xA5 opens the frame. Bytes 1..4 carry devAddress most significant first, so
            // 0x00000001 goes out as 00 00 00 01.
            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            // The command byte, followed by a 2-byte big-endian payload length of 5.
            sendBuf[i++] = 0x10;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x05;
            // userID goes out as 40 bits, big-endian, and the byte casts drop everything above bit
            // 39. For example 0x0102030405 is sent as 01 02 03 04 05.
            sendBuf[i++] = (byte)(userID >> 32);
            sendBuf[i++] = (byte)(userID >> 24);
            sendBuf[i++] = (byte)(userID >> 16);
            sendBuf[i++] = (byte)(userID >> 8);
            sendBuf[i++] = (byte)userID;

            ushort Data;
            // The CRC covers every byte except its own two slots. Those slots are still zero when
            // it is computed.
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            // These two stores fill offsets 13 and 14, the last two slots, which calcCRC left out
            // of its input.
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            // The array goes back to the caller complete. Changing any payload byte afterwards
            // would no longer match the checksum stored at the end.
            return sendBuf;
        }

        /// <summary>
        /// Set permitted verifying counts for specified user for present date command
        /// </summary>
        public byte[] ANVIZ_SetPermittedVerifyingCountsForSpecifiedUserForPresentDate(uint devAddress, ulong userID, byte VerifyingCount)
        {
            // 16 bytes: 8 header bytes, 5 ID bytes, 1 count byte and 2 checksum bytes.
            ushort wBytesCmd = N_BYTES_CMD_11H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i, j;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x11;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x06;
            sendBuf[i++] = (byte)(userID >> 32);
            sendBuf[i++] = (byte)(userID >> 24);
            sendBuf[i++] = (byte)(userID >> 16);
            sendBuf[i++] = (byte)(userID >> 8);
            sendBuf[i++] = (byte)userID;
            // VerifyingCount is passed through unchanged, and any byte value is accepted.
            sendBuf[i++] = VerifyingCount;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }

        /// <summary>
        /// Directory file operation [761 only] command
        /// </summary>
        public byte[] ANVIZ_761_ONLY_DirectoryFileOperation(uint devAddress, byte parameter, byte type, ushort Index, string FileNameLen)
        {
            ushort wBytesCmd = N_BYTES_CMD_12H;
            // Each file-name character adds one byte. A 4-character name gives 14 + 4 = 18 bytes
            // and a payload length of 8: parameter, type, two index bytes and the name.
            wBytesCmd += (ushort)(FileNameLen.Length);
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            ushort j;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x12;
            // The length is big-endian and excludes the 10 bytes of header and CRC.
            sendBuf[i++] = (byte)((wBytesCmd - 10) >> 8);
            sendBuf[i++] = (byte)(wBytesCmd - 10);
            sendBuf[i++] = parameter;
            sendBuf[i++] = type;
            // Index is written big-endian, so 300 (0x012C) goes out as 01 2C.
            sendBuf[i++] = (byte)(Index >> 8);
            sendBuf[i++] = (byte)Index;

            // Each char is cast to its low byte, so only characters up to U+00FF survive
            // unchanged, and no terminator is added. A null name throws when its Length is read,
            // before the buffer exists.
            for (j = 0; j < FileNameLen.Length; j++)
                sendBuf[i++] = (byte)FileNameLen[j];

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        /// <summary>
        /// Download log record command
        /// </summary>
        public byte[] ANVIZ_761_ONLY_DownloadLogRecord(uint devAddress, byte Parameter, byte RecordNumber)
        {
            // 12 bytes: the header, a parameter byte, a record-number byte and the checksum.
            ushort wBytesCmd = N_BYTES_CMD_13H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x13;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x02;
            sendBuf[i++] = Parameter;
            sendBuf[i++] = RecordNumber;


            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        #endregion

        #region ANVIZ protocol command System parameters DAT
        /// <summary>
        /// Get GPRS parameter command
        /// </summary>
        public byte[] ANVIZ_GetGPRSParameter(uint devAddress)
        {
            ushort wBytesCmd = N_BYTES_CMD_16H;
            // wByteBuf is the write position. It stops at 8, just before the two checksum slots.
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x16;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x00;

            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }
        /// <summary>
        /// Set GPRS parameter command
        /// </summary>
        public byte[] ANVIZ_SetGPRSParameter(uint devAddress, string GGSNName, byte[] serverIPaddress, ushort port)
        {
            // 32 = 10 + 22: 16 name bytes, 4 address bytes and 2 port bytes, matching the length
            // byte 0x16.
            ushort wBytesCmd = N_BYTES_CMD_17H;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x17;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x16;

            //GGSN Name
            ushort i;
            // The name field is always 16 bytes. Shorter names are zero-padded, longer ones are
            // cut after 16 characters, and each char is cast to its low byte. A null name throws
            // on Length.
            for (i = 0; i < 16; i++)
            {
                if (i < GGSNName.Length)
                {
                    sendBuf[wByteBuf++] = (byte)GGSNName[i];
                }
                else
                {
                    sendBuf[wByteBuf++] = 0;
                }
            }
            //Server IP address
            for (i = 0; i < 4; i++)
            {
                sendBuf[wByteBuf++] = serverIPaddress[i];
            }
            //Port
            sendBuf[wByteBuf++] = (byte)(port >> 8);
            sendBuf[wByteBuf++] = (byte)(port);

            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }
        /// <summary>
        /// Read optional language combination command
        /// </summary>
        public byte[] ANVIZ_ReadOoptionalLanguageCombination(uint devAddress)
        {
            // A 10-byte request with an empty payload. The length field is written as 00 00.
            ushort wBytesCmd = N_BYTES_CMD_18H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x18;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x00;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }

        /// <summary>
        /// Set optional language combination command
        /// </summary>
        public byte[] ANVIZ_SetOptionalLanguageCombination(uint devAddress, byte optionalLanguage1, byte optionalLanguage2, byte optionalLanguage3, byte optionalLanguage4)
        {
            // 14 = 10 + 4 language bytes, written in parameter order with no range check.
            ushort wBytesCmd = N_BYTES_CMD_19H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x19;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x04;
            sendBuf[i++] = optionalLanguage1;
            sendBuf[i++] = optionalLanguage2;
            sendBuf[i++] = optionalLanguage3;
            sendBuf[i++] = optionalLanguage4;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }

        /// <summary>
        /// Read number of daylight saving time allowed command
        /// </summary>
        public byte[] ANVIZ_ReadDaylightSavingParam(uint devAddress)
        {
            // A 10-byte query with no payload. Any settings arrive in the reply.
            ushort wBytesCmd = N_BYTES_CMD_1AH;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x1A;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x00;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }

        /// <summary>
        /// Set numbe of daylight saving time command
        /// </summary>
        public byte[] ANVIZ_SetDaylightSavingTimeParameter(uint devAddress, byte enable, byte date_weekOption,
                                                            byte StartTimeMonth, byte StartTimeDay, byte StartTimeWeekOfMonth, byte StartTimeDayOfWeek,
                                                            byte StartTimeHour, byte StartTimeMinute, byte StartTimeSecond,
                                                            byte EndTimeMonth, byte EndTimeDay, byte EndTimeWeekOfMonth, byte EndTimeDayOfWeek,
                                                            byte EndTimeHour, byte EndTimeMinute, byte EndTimeSecond)
        {
            // 26 = 10 + 16, matching the length byte 0x10.
            ushort wBytesCmd = N_BYTES_CMD_1BH;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x1B;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x10;
            // The 16 bytes go out in parameter order: enable, option, seven start fields, then
            // seven end fields. No value is range-checked.
            sendBuf[i++] = enable;
            sendBuf[i++] = date_weekOption;
            sendBuf[i++] = StartTimeMonth;
            sendBuf[i++] = StartTimeDay;
            sendBuf[i++] = StartTimeWeekOfMonth;
            sendBuf[i++] = StartTimeDayOfWeek;
            sendBuf[i++] = StartTimeHour;
            sendBuf[i++] = StartTimeMinute;
            sendBuf[i++] = StartTimeSecond;
            sendBuf[i++] = EndTimeMonth;
            sendBuf[i++] = EndTimeDay;
            sendBuf[i++] = EndTimeWeekOfMonth;
            sendBuf[i++] = EndTimeDayOfWeek;
            sendBuf[i++] = EndTimeHour;
            sendBuf[i++] = EndTimeMinute;
            sendBuf[i++] = EndTimeSecond;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }

        /// <summary>
        /// Read administrator card number and administrator pasword [T5 Series limited] command
        /// </summary>
        public byte[] ANVIZ_T5_ONLY_ReadAdminCardNumber_AdminPassword(uint devAddress)
        {
            // Another payload-free 10-byte query.
            ushort wBytesCmd = N_BYTES_CMD_1CH;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x1C;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x00;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }

        /// <summary>
        /// Set administrator card number and administrator password [T5 Series limited] command
        /// </summary>
        public byte[] ANVIZ_T5_ONLY_SetAdminCardNumber_AdminPassword(uint devAddress, uint AddCardID, uint DeleteCardId, uint Keep, byte SpecialInformation)
        {
            // 23 = 10 + 13: three 32-bit values and one trailing byte, matching length 0x0D.
            ushort wBytesCmd = N_BYTES_CMD_1DH;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x1D;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x0D;
            // Each 32-bit value is big-endian, so 0x00012345 goes out as 00 01 23 45.
            sendBuf[i++] = (byte)(AddCardID >> 24);
            sendBuf[i++] = (byte)(AddCardID >> 16);
            sendBuf[i++] = (byte)(AddCardID >> 8);
            sendBuf[i++] = (byte)(AddCardID);
            sendBuf[i++] = (byte)(DeleteCardId >> 24);
            sendBuf[i++] = (byte)(DeleteCardId >> 16);
            sendBuf[i++] = (byte)(DeleteCardId >> 8);
            sendBuf[i++] = (byte)(DeleteCardId);
            sendBuf[i++] = (byte)(Keep >> 24);
            sendBuf[i++] = (byte)(Keep >> 16);
            sendBuf[i++] = (byte)(Keep >> 8);
            sendBuf[i++] = (byte)(Keep);
            // The single-byte value closes the payload at offset 20. The checksum then fills
            // offsets 21 and 22.
            sendBuf[i++] = SpecialInformation;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        #endregion

        #region ANVIZ protocol command TA DATA
        /// <summary>
        /// Get TA state auto switch setting [OA3000 only] command
        /// </summary>
        public byte[] ANVIZ_OA3000_ONLY_GetTAStateAutoSwitchSetting(uint devAddress, byte stateIndex)
        {
            // 11 = 10 + one state-index byte.
            ushort wBytesCmd = N_BYTES_CMD_20H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x20;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x01;
            sendBuf[i++] = stateIndex;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }

        /// <summary>
        /// Set TA state auto switch setting [OA3000/OA1000 only] command 
        /// </summary>
        public byte[] ANVIZ_OA3000_OA1000_ONLY_SetTAStateAutoSwitchSetting(uint devAddress, byte SeriesNO,
                                                            byte[] MondaySub_period, byte[] TuesdaySub_period, byte[] WednesdaySub_period,
                                                            byte[] ThursdaySub_period, byte[] FridaySub_period, byte[] SaturdaySub_period,
                                                            byte[] SundaySub_period, byte StateNumber)
        {
            // 40 = 10 + 30: the series number, seven 4-byte day blocks and the state number.
            ushort wBytesCmd = N_BYTES_CMD_21H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;
            //Request message
            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x21;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x1E;
            sendBuf[i++] = SeriesNO;
            // Each day array must hold at least 4 bytes, and only the first 4 are sent. The days
            // go out Monday first, ending with Sunday, in 28 consecutive bytes.
            for (int w = 0; w < 4; w++)
                sendBuf[i++] = MondaySub_period[w];
            for (int w = 0; w < 4; w++)
                sendBuf[i++] = TuesdaySub_period[w];
            for (int w = 0; w < 4; w++)
                sendBuf[i++] = WednesdaySub_period[w];
            for (int w = 0; w < 4; w++)
                sendBuf[i++] = ThursdaySub_period[w];
            for (int w = 0; w < 4; w++)
                sendBuf[i++] = FridaySub_period[w];
            for (int w = 0; w < 4; w++)
                sendBuf[i++] = SaturdaySub_period[w];
            for (int w = 0; w < 4; w++)
                sendBuf[i++] = SundaySub_period[w];
            sendBuf[i++] = StateNumber;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        #endregion

        #region ANVIZ protocol command Personnel message
        /// <summary>
        /// Downlaod staff information(extended) [761 only] command
        /// </summary>
        public byte[] ANVIZ_761_ONLY_DownloadStaffInformation_EXTENDED(uint devAddress, byte parameter, byte DataItems)
        {
            // 12 = 10 + a parameter byte and a data-item count.
            ushort wBytesCmd = N_BYTES_CMD_22H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x22;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x02;
            sendBuf[i++] = parameter;
            sendBuf[i++] = DataItems;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }

        /// <summary>
        /// Upload staff information(extended) [761 only] command
        /// </summary>
        public byte[] ANVIZ_761_ONLY_UploadStaffInformation_EXTENDED(uint devAddress, byte n, byte[,] StaffInformation)
        {
            // n is capped at 6 entries of 84 bytes. The largest frame is therefore 11 + 504 = 515
            // bytes, with a length field of 505 (0x01F9).
            if (n > 6) n = 6;
            ushort wBytesCmd = 11;
            // 11 covers the 10 framing bytes plus the count byte, and each entry adds 84.
            wBytesCmd += (ushort)(n * 84);
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x23;
            // The length excludes header and checksum. For n = 1 the frame is 95 bytes, giving 95
            // - 10 = 85.
            sendBuf[i++] = (byte)((wBytesCmd - 10) >> 8);
            sendBuf[i++] = (byte)(wBytesCmd - 10);
            sendBuf[i++] = n;

            ushort j;
            ushort k;
            // StaffInformation must have at least n rows of 84 columns. Row j becomes entry j, in
            // order.
            for (j = 0; j < n; j++)
            {
                for (k = 0; k < 84; k++)
                {
                    sendBuf[i++] = StaffInformation[j, k];
                }
            }

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        #endregion

        #region ANVIZ protocol command Equipment identification
        /// <summary>
        /// Get device serial number command
        /// </summary>
        public byte[] ANVIZ_GetDeviceSerialNumber(uint devAddress)
        {
            // A 10-byte query for the 16-byte serial that ANVIZ_RET_GetDeviceSerialNumber decodes.
            ushort wBytesCmd = N_BYTES_CMD_24H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x24;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x00;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        /// <summary>
        /// Return message of Get device serial number command
        /// </summary>
        public byte ANVIZ_RET_GetDeviceSerialNumber(byte[] buf, ref uint devAddress, ref byte[] serialNo)
        {
            // Rebuilds the big-endian address from bytes 1..4. Each byte is shifted as an int, so
            // a top byte of 0x80 or more makes that int negative. The uint cast keeps the same bit
            // pattern in the default unchecked context.
            devAddress = (uint)(buf[1] << 24);
            devAddress += (uint)(buf[2] << 16);
            devAddress += (uint)(buf[3] << 8);
            devAddress += (uint)(buf[4]);
            // The 16 serial bytes start at offset 9, so serialNo must hold 16 bytes and buf at
            // least 25. They are copied whatever the status byte says.
            for (int i = 0; i < 16; i++)
                serialNo[i] = buf[i + 9];
            // Byte 6 is the reply status, returned as it is. 0 is the value the other decoders
            // here treat as success.
            return buf[6];
        }
        /// <summary>
        /// Modify device serial number command
        /// </summary>
        public byte[] ANVIZ_ModifyDeviceSerialNumber(uint devAddress, byte[] SerialNumber)
        {
            // 26 = 10 + 16 serial bytes, matching length 0x10.
            ushort wBytesCmd = N_BYTES_CMD_25H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x25;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x10;
            // SerialNumber must hold at least 16 bytes, sent in array order.
            for (int j = 0; j < 16; j++)
                sendBuf[i++] = SerialNumber[j];

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        /// <summary>
        /// Return message of Modify device serial number command
        /// </summary>
        public byte ANVIZ_RET_ModifyDeviceSerialNumber(byte[] buf, ref uint devAddress)
        {
            // Only the address and status are read from this reply.
            devAddress = (uint)(buf[1] << 24);
            devAddress += (uint)(buf[2] << 16);
            devAddress += (uint)(buf[3] << 8);
            devAddress += (uint)(buf[4]);

            return buf[6];
        }
        #endregion

        #region ANVIZ protocol command Short Message
        /// <summary>
        /// Get specified index message [OA3000 only] command
        /// </summary>
        public byte[] ANVIZ_OA3000_ONLY_GetSpecifiedIndexMessage(uint devAddress, ushort index)
        {
            // 12 = 10 + a 2-byte index.
            ushort wBytesCmd = N_BYTES_CMD_26H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x26;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x02;
            // The index goes out big-endian, so 258 is sent as 01 02.
            sendBuf[i++] = (byte)(index >> 8);
            sendBuf[i++] = (byte)index;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        /// <summary>
        /// Add short message[OA3000 only] command
        /// </summary>
        public byte[] ANVIZ_OA3000_ONLY_GetSpecifiedIndexMessage(uint devAddress, ulong UserID, byte startYear, byte startMonth,
                                                                    byte startDay, byte endYear, byte endMonth, byte endDay, string MessageTitle, string MessageContent)
        {
            // 471 = 10 + 461 (0x01CD): 5 ID bytes, 6 date bytes, a 50-byte title and 400 bytes of
            // content.
            ushort wBytesCmd = N_BYTES_CMD_27H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x27;
            // A length of 461 needs both bytes, 0x01 then 0xCD.
            sendBuf[i++] = 0x01;
            sendBuf[i++] = 0xcd;
            // Only the low 40 bits of UserID are sent, big-endian. Shifting a ulong by 32 keeps
            // bits 32..39 in the first byte.
            sendBuf[i++] = (byte)(UserID >> 32);
            sendBuf[i++] = (byte)(UserID >> 24);
            sendBuf[i++] = (byte)(UserID >> 16);
            sendBuf[i++] = (byte)(UserID >> 8);
            sendBuf[i++] = (byte)UserID;
            // The six date fields are one byte each, sent as given with no range check.
            sendBuf[i++] = startYear;
            sendBuf[i++] = startMonth;
            sendBuf[i++] = startDay;
            sendBuf[i++] = endYear;
            sendBuf[i++] = endMonth;
            sendBuf[i++] = endDay;
            ushort j;
            // The title is cut or zero-padded to 50 characters, each cast to its low byte. A null
            // title throws on Length.
            for (j = 0; j < 50; j++)
            {
                if (j < MessageTitle.Length) sendBuf[i++] = (byte)MessageTitle[j];
                else sendBuf[i++] = 0;
            }
            // The content is handled the same way at 400 characters. Together with the title that
            // gives 450 of the 461 payload bytes.
            for (j = 0; j < 400; j++)
            {
                if (j < MessageContent.Length) sendBuf[i++] = (byte)MessageContent[j];
                else sendBuf[i++] = 0;
            }
            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        /// <summary>
        /// retrieve specified short Message [OA3000 only] command
        /// </summary>
        public byte[] ANVIZ_OA3000_ONLY_GetSpecifiedIndexMessage(uint devAddress, byte SectionNumber)
        {
            // This overload differs from the 0x26 one only in taking a byte instead of a ushort. A
            // byte variable or a small int constant binds here, because byte is the better
            // conversion target, while a ushort variable reaches the 0x26 frame.
            ushort wBytesCmd = N_BYTES_CMD_28H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x28;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x01;
            sendBuf[i++] = SectionNumber;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        /// <summary>
        /// Delete appointed index message [OA3000 only] command
        /// </summary>
        public byte[] ANVIZ_OA3000_ONLY_DeleteAppointedIndexMessage(uint devAddress, ushort index)
        {
            // 12 = 10 + a 2-byte big-endian index, the same shape as the 0x26 request.
            ushort wBytesCmd = N_BYTES_CMD_29H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x29;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x02;
            sendBuf[i++] = (byte)(index >> 8);
            sendBuf[i++] = (byte)index;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        #endregion

        #region ANVIZ protocol command device system parameter
        /// <summary>
        /// Get the information TA device command
        /// </summary>
        public byte[] ANVIZ_GetTheInformationTADevice(uint devAddress)
        {
            // This builder writes by fixed index instead of a running counter. Offsets 0..7 are
            // the header and 8..9 the checksum.
            ushort wBytesCmd = N_BYTES_CMD_30H;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[0] = 0xA5;
            sendBuf[1] = (byte)(devAddress >> 24);
            sendBuf[2] = (byte)(devAddress >> 16);
            sendBuf[3] = (byte)(devAddress >> 8);
            sendBuf[4] = (byte)(devAddress);
            sendBuf[5] = 0x30;
            sendBuf[6] = 0x00;
            sendBuf[7] = 0x00;

            ushort Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        /// <summary>
        /// Set the information TA device command
        /// </summary>
        public byte[] ANVIZ_SetTheInformationTADevice(uint devAddress, string AdminPassword, byte SleepTime, byte volume, byte linguagem, byte formataData, byte formatoHora, byte AttendanceState, byte alterarLinguagemMenu)
        {
            // 20 = 10 + 10, matching the length byte 0x0A.
            ushort wBytesCmd = N_BYTES_CMD_31H;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[0] = 0xA5;
            sendBuf[1] = (byte)(devAddress >> 24);
            sendBuf[2] = (byte)(devAddress >> 16);
            sendBuf[3] = (byte)(devAddress >> 8);
            sendBuf[4] = (byte)(devAddress);
            sendBuf[5] = 0x31;
            sendBuf[6] = 0x00;
            sendBuf[7] = 0x0A;
            // The high nibble of byte 8 holds the number of password characters, so a 4-digit
            // password gives 0x40. Lengths above 15 lose bits when the result is cast to a byte.
            sendBuf[8] = (byte)(AdminPassword.Length << 4);

            // Convert.ToUInt32 parses the text as a decimal number. It throws FormatException on
            // non-digit text and OverflowException above 4294967295.
            uint lAdmPass = Convert.ToUInt32(AdminPassword);

            // Only the low 24 bits of the number are sent, big-endian in bytes 9..11. Byte 9 is
            // still zero here, so the OR acts as a plain store. For example, 1234 (0x0004D2) gives
            // 00 04 D2.
            sendBuf[9] |= (byte)(lAdmPass >> 16);
            sendBuf[10] = (byte)(lAdmPass >> 8);
            sendBuf[11] = (byte)(lAdmPass);
                                
            // Convert.ToByte on a byte returns the same value, so these three stores copy the
            // parameters as they are.
            sendBuf[12] = Convert.ToByte(SleepTime);
            sendBuf[13] = Convert.ToByte(volume);
            sendBuf[14] = Convert.ToByte(linguagem);
            // The date format goes in the high nibble and the time format in the low one. For
            // example, 1 and 0 give 0x10.
            sendBuf[15] = (byte)((formataData << 4) + formatoHora);
            sendBuf[16] = AttendanceState;
            sendBuf[17] = alterarLinguagemMenu;
            sendBuf[18] = 0;

            ushort Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        /// <summary>
        /// Get information TA device 2 command
        /// </summary>
        public byte[] ANVIZ_GetInformationTADevice2(uint devAddress)
        {
            // A payload-free 10-byte query, written by fixed index like 0x30.
            ushort wBytesCmd = N_BYTES_CMD_32H;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[0] = 0xA5;
            sendBuf[1] = (byte)(devAddress >> 24);
            sendBuf[2] = (byte)(devAddress >> 16);
            sendBuf[3] = (byte)(devAddress >> 8);
            sendBuf[4] = (byte)(devAddress);
            sendBuf[5] = 0x32;
            sendBuf[6] = 0x00;
            sendBuf[7] = 0x00;

            ushort Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        /// <summary>
        /// Set information TA device 2 command
        /// </summary>
        public byte[] ANVIZ_SetInformationTADevice2(uint devAddress, byte fingerComparisonPrecision, byte FixedWiegandHeadCode, byte WiegandOption,
                                                    byte WorkCodePermission, byte RealtimeMdeSetting, byte FPAutoUpdateSetting,
                                                    byte RelayMode, byte LockDelay, byte MemoryFullAlarm1, byte MemoryFullAlarm2, byte MemoryFullAlarm3,
                                                    byte RepeatAttendancedelay, byte DoorSensorDelay, byte ScheduledBellDelay, byte reserved)
        {
            // 25 = 10 + 15 setting bytes, matching length 0x0F.
            ushort wBytesCmd = N_BYTES_CMD_33H;
            int i = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x33;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x0F;
            // The 15 settings go out in parameter order, starting at offset 8, with no range
            // check.
            sendBuf[i++] = fingerComparisonPrecision;
            sendBuf[i++] = FixedWiegandHeadCode;
            sendBuf[i++] = WiegandOption;
            sendBuf[i++] = WorkCodePermission;
            sendBuf[i++] = RealtimeMdeSetting;
            sendBuf[i++] = FPAutoUpdateSetting;
            sendBuf[i++] = RelayMode;
            sendBuf[i++] = LockDelay;
            sendBuf[i++] = MemoryFullAlarm1;
            sendBuf[i++] = MemoryFullAlarm2;
            sendBuf[i++] = MemoryFullAlarm3;
            sendBuf[i++] = RepeatAttendancedelay;
            sendBuf[i++] = DoorSensorDelay;
            sendBuf[i++] = ScheduledBellDelay;
            sendBuf[i++] = reserved;
            ushort Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        /// <summary>
        /// Return message of Set information TA device 2 command
        /// </summary>
        public byte ANVIZ_RET_SetInformationTADevice2(byte[] buf, ref uint devAddress)
        {

            // Only the status byte is read. devAddress keeps whatever value the caller passed in.
            return buf[6];
        }


        /// <summary>
        /// Get date and time TA command
        /// </summary>
        public byte[] ANVIZ_GetDateAndTimeTA(uint devAddress)
        {
            // A 10-byte query with no payload.
            ushort wBytesCmd = N_BYTES_CMD_38H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x38;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x00;

            ushort Data;

            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        /// <summary>
        /// Set Date and time TA command
        /// </summary>
        public byte[] ANVIZ_SetDateAndTimeTA(uint devAddress, byte year, byte month, byte day, byte hour, byte minute, byte second)
        {
            // 16 = 10 + 6 date and time bytes.
            ushort wBytesCmd = N_BYTES_CMD_39H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x39;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x06;
            // Each field is one byte taken as given. Nothing checks that month, day or time values
            // are in range.
            sendBuf[i++] = year;
            sendBuf[i++] = month;
            sendBuf[i++] = day;
            sendBuf[i++] = hour;
            sendBuf[i++] = minute;
            sendBuf[i++] = second;

            ushort Data;

            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        /// <summary>
        /// Get TCP/IP parameters command
        /// </summary>
        public byte[] ANVIZ_GetTCPIPparameters(uint devAddress)
        {
            // A 10-byte query. The 27 data bytes of its reply are decoded by
            // ANVIZ_RET_GetTCPIPparameters.
            ushort wBytesCmd = N_BYTES_CMD_3AH;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x3A;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x00;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        /// <summary>
        /// Return message of Get TCP/IP parameters command
        /// </summary>
        public byte ANVIZ_RET_GetTCPIPparameters(byte[] buf, ref uint devAddress, ref byte[] IPAddress, ref byte[] subnetMask, ref byte[] MACAddress,
                                                    ref byte[] DefaultGateway, ref byte[] ServerIPAddress, ref byte FarLimit,
                                                    ref byte[] ComPortNO, ref byte TCPIPMode, ref byte DHCPLimit)
        {
            // The fields start at offset 9 and are read in order by a running index.
            int i = 9;
            // On a non-zero status every out parameter keeps the caller's value, including
            // devAddress.
            if (buf[6] == 0)
            {
                devAddress = (uint)(buf[1] << 24);
                devAddress += (uint)(buf[2] << 16);
                devAddress += (uint)(buf[3] << 8);
                devAddress += (uint)(buf[4]);
                // The caller must size the arrays beforehand: 4 bytes for each address and the
                // mask, 6 for the MAC and 2 for ComPortNO. The reply must reach offset 35, the
                // last field read.
                IPAddress[0] = buf[i++];
                IPAddress[1] = buf[i++];
                IPAddress[2] = buf[i++];
                IPAddress[3] = buf[i++];
                subnetMask[0] = buf[i++];
                subnetMask[1] = buf[i++];
                subnetMask[2] = buf[i++];
                subnetMask[3] = buf[i++];
                MACAddress[0] = buf[i++];
                MACAddress[1] = buf[i++];
                MACAddress[2] = buf[i++];
                MACAddress[3] = buf[i++];
                MACAddress[4] = buf[i++];
                MACAddress[5] = buf[i++];
                DefaultGateway[0] = buf[i++];
                DefaultGateway[1] = buf[i++];
                DefaultGateway[2] = buf[i++];
                DefaultGateway[3] = buf[i++];
                ServerIPAddress[0] = buf[i++];
                ServerIPAddress[1] = buf[i++];
                ServerIPAddress[2] = buf[i++];
                ServerIPAddress[3] = buf[i++];
                FarLimit = buf[i++];
                // The two port bytes are copied in wire order, without being combined into a
                // number.
                ComPortNO[0] = buf[i++];
                ComPortNO[1] = buf[i++];
                TCPIPMode = buf[i++];
                DHCPLimit = buf[i++];
            }
            return buf[6];
        }
        /// <summary>
        /// Set TCP/IP parameters command
        /// </summary>
        public byte[] ANVIZ_SetTCPIPparameters(uint devAddress, byte[] IPAddress, byte[] subnetMask, byte[] MACAddress,
                                                    byte[] DefaultGateway, byte[] ServerIPAddress, byte FarLimit,
                                                    byte[] ComPortNO, byte TCPIPMode, byte DHCPLimit)
        {
            // 37 = 10 + 27 (0x1B), the same field layout and order that the 0x3A reply decoder
            // reads.
            ushort wBytesCmd = 10 + 0x1B;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x3B;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x1B;
            // Each array must hold at least as many bytes as are read from it here: 4, 4, 6, 4, 4
            // and 2.
            sendBuf[i++] = IPAddress[0];
            sendBuf[i++] = IPAddress[1];
            sendBuf[i++] = IPAddress[2];
            sendBuf[i++] = IPAddress[3];
            sendBuf[i++] = subnetMask[0];
            sendBuf[i++] = subnetMask[1];
            sendBuf[i++] = subnetMask[2];
            sendBuf[i++] = subnetMask[3];
            sendBuf[i++] = MACAddress[0];
            sendBuf[i++] = MACAddress[1];
            sendBuf[i++] = MACAddress[2];
            sendBuf[i++] = MACAddress[3];
            sendBuf[i++] = MACAddress[4];
            sendBuf[i++] = MACAddress[5];
            sendBuf[i++] = DefaultGateway[0];
            sendBuf[i++] = DefaultGateway[1];
            sendBuf[i++] = DefaultGateway[2];
            sendBuf[i++] = DefaultGateway[3];
            sendBuf[i++] = ServerIPAddress[0];
            sendBuf[i++] = ServerIPAddress[1];
            sendBuf[i++] = ServerIPAddress[2];
            sendBuf[i++] = ServerIPAddress[3];
            sendBuf[i++] = FarLimit;
            sendBuf[i++] = ComPortNO[0];
            sendBuf[i++] = ComPortNO[1];
            sendBuf[i++] = TCPIPMode;
            sendBuf[i++] = DHCPLimit;

            ushort Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        /// <summary>
        /// Return message of Set TCP/IP parameters command
        /// </summary>
        public byte ANVIZ_RET_SetTCPIPparameters(byte[] buf, ref uint devAddress)
        {

            // Only the status byte is read, and devAddress is left as it was passed.
            return buf[6];
        }

        /// <summary>
        /// Get record information command
        /// </summary>
        public byte[] ANVIZ_GetRecordInformation(uint devAddress)
        {
            // The 10-byte frame is written by fixed index.
            ushort wBytesCmd = N_BYTES_CMD_3CH;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[0] = 0xA5;
            sendBuf[1] = (byte)(devAddress >> 24);
            sendBuf[2] = (byte)(devAddress >> 16);
            sendBuf[3] = (byte)(devAddress >> 8);
            sendBuf[4] = (byte)(devAddress);
            // Bytes 6 and 7 keep their zero default, which gives an empty payload like the other
            // queries.
            sendBuf[5] = 0x3C;


            ushort Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        /// <summary>
        /// Return message of Get record informatio command
        /// </summary>
        public byte ANVIZ_RET_GetRecordInformation(byte[] buf, ref uint devAddress, ref uint UserAmount, ref uint FPAmount, ref uint PasswordAmount, ref uint CardAmount, ref uint AllRecordAmount, ref uint NewRecordAmount)
        {
            // The counters are filled only on success. Otherwise all out values keep what the
            // caller passed.
            if ((buf[6] == 0x00) && (buf.Length > 25))
            {
                devAddress = (uint)(buf[1] << 24);
                devAddress += (uint)(buf[2] << 16);
                devAddress += (uint)(buf[3] << 8);
                devAddress += (uint)(buf[4]);
                //
                UserAmount = ((uint)buf[9] << 16);
                UserAmount += ((uint)buf[10] << 8);
                UserAmount += ((uint)buf[11]);
                //
                FPAmount = (uint)(buf[12] << 16);
                FPAmount += (uint)(buf[13] << 8);
                FPAmount += (uint)(buf[14]);
                //
                PasswordAmount = (uint)(buf[15] << 16);
                PasswordAmount += (uint)(buf[16] << 8);
                PasswordAmount += (uint)(buf[17]);
                //
                CardAmount = (uint)(buf[18] << 16);
                CardAmount += (uint)(buf[19] << 8);
                CardAmount += (uint)(buf[20]);
                //
                AllRecordAmount = (uint)(buf[21] << 16);
                AllRecordAmount += (uint)(buf[22] << 8);
                AllRecordAmount += (uint)(buf[23]);
                //
                NewRecordAmount = (uint)(buf[24] << 16);
                NewRecordAmount += (uint)(buf[25] << 8);
                NewRecordAmount += (uint)(buf[26]);
            }
            // The status comes back whatever happened, so the caller tells a real zero count from
            // an untouched value by checking it.
            return buf[6];
        }
        #endregion

        #region ANVIZ protocol command Time attendance records management
        /// <summary>
        /// Clear administrator flag command
        /// </summary>
        public byte[] ANVIZ_ClearAdministratorFlag(uint devAddress)
        {
            ushort i;
            // A 10-byte command with no payload.
            ushort wBytesCmd = N_BYTES_CMD_3DH;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x3D;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x00;


            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        /// <summary>
        /// Read employees enrollment timestamp command
        /// </summary>
        public byte[] ANVIZ_ReadEmployeesEnrollmentTimestamp(uint devAddress, uint userID)
        {
            ushort i;
            // 15 = 10 + 5: a zero byte, then a 32-bit user ID.
            ushort wBytesCmd = N_BYTES_CMD_3EH;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x3E;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x05;
            // The top byte of the 5-byte ID is always zero here, so only IDs that fit in 32 bits
            // can be named.
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = (byte)(userID >> 24);
            sendBuf[wByteBuf++] = (byte)(userID >> 16);
            sendBuf[wByteBuf++] = (byte)(userID >> 8);
            sendBuf[wByteBuf++] = (byte)(userID);


            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        /// <summary>
        /// Set time stamp command
        /// </summary>
        public byte[] ANVIZ_SetTimeStamp(uint devAddress, uint timeStampSeconds)
        {
            // 14 = 10 + 4 seconds bytes.
            ushort wBytesCmd = N_BYTES_CMD_3FH;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x3F;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x04;
            // The seconds value goes out big-endian, so 86400 (0x00015180) is sent as 00 01 51 80.
            sendBuf[wByteBuf++] = (byte)(timeStampSeconds >> 24);
            sendBuf[wByteBuf++] = (byte)(timeStampSeconds >> 16);
            sendBuf[wByteBuf++] = (byte)(timeStampSeconds >> 8);
            sendBuf[wByteBuf++] = (byte)(timeStampSeconds);

            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        /// <summary>
        /// Download TA records(take an example of downloading one record per time method) command
        /// </summary>
        public byte[] ANVIZ_DownloadTARecords(uint devAddress, byte parameter, byte RecordAmount)
        {
            // The record count is capped at 25 per request. A larger value asks for 25 instead of
            // failing.
            if (RecordAmount > 25) RecordAmount = 25;
            // 12 = 10 + a parameter byte and the count.
            ushort wBytesCmd = N_BYTES_CMD_40H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x40;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x02;
            sendBuf[i++] = parameter;
            sendBuf[i++] = RecordAmount;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }

        /// <summary>
        /// Return message of Download TA records commandv 
        /// </summary>
        public byte ANVIZ_RET_DownloadTARecords(byte[] buf, ref uint devAddress, ref RECORD[] record, ref byte amount)
        {
            // Replies start like requests: 0xA5 at 0, then the device address big-endian in 1..4.
            devAddress = (uint)(buf[1] << 24);
            devAddress += (uint)(buf[2] << 16);
            devAddress += (uint)(buf[3] << 8);
            devAddress += (uint)(buf[4]);

            // Records are decoded only when the status is 0. Otherwise record and amount keep
            // their values, although devAddress has already been set.
            if (buf[6] == 0)
            {
                // The count byte at offset 9 is the number of records the device reports. It is
                // trimmed below to what fits in both record and buf.
                amount = buf[9];
                // Integer division drops a trailing partial record. With a reply shorter than 10
                // bytes, maxRecords goes negative, Math.Max raises it to 0, and no record is read.
                int maxRecords = Math.Min(record.Length, (buf.Length - 10) / 14);
                if (amount > maxRecords) amount = (byte)Math.Max(0, maxRecords);
                for (int i = 0; i < amount; i++)
                {
                    // Each record is 14 bytes from offset 10: 5 ID bytes, 4 time bytes, a backup
                    // code, a record type and 3 work-type bytes. So record 1 starts at offset 24.
                    record[i].PersonID = (ulong)buf[10 + i * 14] << 32;
                    // A top byte of 0x80 or more gives a negative int here. The uint cast restores
                    // the bit pattern, and adding it to the ulong zero-extends it, so the 40-bit
                    // ID is assembled correctly.
                    record[i].PersonID += (uint)(buf[11 + i * 14] << 24);
                    record[i].PersonID += (uint)(buf[12 + i * 14] << 16);
                    record[i].PersonID += (uint)(buf[13 + i * 14] << 8);
                    record[i].PersonID += (uint)buf[14 + i * 14];
                    // The next four bytes form a big-endian seconds count, which is added to the
                    // base date below to fill the day, month, year and time fields.
                    record[i].SecondsFrom2000 = (uint)buf[15 + i * 14] << 24;
                    record[i].SecondsFrom2000 += (uint)buf[16 + i * 14] << 16;
                    record[i].SecondsFrom2000 += (uint)buf[17 + i * 14] << 8;
                    record[i].SecondsFrom2000 += (uint)buf[18 + i * 14];
                    record[i].backupCode = buf[19 + i * 14];
                    record[i].recodeType = buf[20 + i * 14];
                    // The work type is 24 bits, big-endian.
                    record[i].workTypes = (uint)buf[21 + i * 14] << 16;
                    record[i].workTypes += (uint)buf[22 + i * 14] << 8;
                    record[i].workTypes += (uint)buf[23 + i * 14];
                    // The base DateTime is built from the constants on this line with kind
                    // Unspecified, so no time-zone shift is applied. A seconds value of 3600 sets
                    // hour to 1 and leaves the date fields at the base.
                    DateTime originTime = new DateTime(2000, 1, 2, 0, 0, 0, 0, DateTimeKind.Unspecified);
                    // AddSeconds takes a double. The largest uint value covers about 136 years,
                    // well inside the range DateTime allows.
                    DateTime setTime = originTime.AddSeconds(record[i].SecondsFrom2000);
                    record[i].day = (byte)setTime.Day;
                    record[i].month = (byte)setTime.Month;
                    record[i].year = (ushort)setTime.Year;
                    record[i].hour = (byte)setTime.Hour;
                    record[i].minute = (byte)setTime.Minute;
                    record[i].second = (byte)setTime.Second;
                }
            }
            return buf[6];
        }

        /// <summary>
        /// Upload TA records(this command have one record per one time) command
        /// </summary>
        public byte[] ANVIZ_UploadTARecords(uint devAddress, byte[] UserCode, byte[] DateTime, byte backupCode, byte RecordType, byte[] WorkCode)
        {
            // 24 = 10 + 14 (0x0E): 5 ID bytes, 4 time bytes, a backup code, a record type and 3
            // work-code bytes. This is the same 14-byte shape as one downloaded record.
            ushort wBytesCmd = 10 + 0x0E;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x41;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x0E;
            sendBuf[i++] = UserCode[0];
            sendBuf[i++] = UserCode[1];
            sendBuf[i++] = UserCode[2];
            sendBuf[i++] = UserCode[3];
            sendBuf[i++] = UserCode[4];
            // Here DateTime names the byte-array parameter, not the System type. Its first 4 bytes
            // are sent as given.
            sendBuf[i++] = DateTime[0];
            sendBuf[i++] = DateTime[1];
            sendBuf[i++] = DateTime[2];
            sendBuf[i++] = DateTime[3];
            sendBuf[i++] = backupCode;
            sendBuf[i++] = RecordType;
            // WorkCode needs at least 3 bytes, and UserCode at least 5.
            sendBuf[i++] = WorkCode[0];
            sendBuf[i++] = WorkCode[1];
            sendBuf[i++] = WorkCode[2];

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        #endregion

        #region ANVIZ protocol command Personnel message xls style
        /// <summary>
        /// Downlaod staff information command
        /// </summary>
        public byte[] ANVIZ_DownloadStaffInfo(uint devAddress, byte parameter, byte n)
        {
            // The count is capped at 12 per request.
            if (n > 12) n = 12;
            ushort wBytesCmd = N_BYTES_CMD_42H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x42;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x02;
            sendBuf[i++] = parameter;
            sendBuf[i++] = n;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }

        /// <summary>
        /// Upload staff inforamtion command
        /// </summary>
        public byte[] ANVIZ_UploadStaffInfo(uint devAddress, byte n, PERSONINFO[] person)
        {
            // The cap of 12 keeps the frame at 11 + 324 = 335 bytes at most.
            if (n > 12) n = 12;
            ushort i;
            i = 0;
            // Each person takes 27 bytes, and 11 is 10 framing bytes plus the count byte. For
            // example, n = 2 gives 65 bytes.
            byte[] sendBuf = new byte[11 + n * 27];

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x43;

            // The length is the count byte plus 27 per entry, big-endian. For n = 12 it is 325,
            // sent as 01 45.
            sendBuf[i++] = (byte)((1 + n * 27) >> 8);
            sendBuf[i++] = (byte)(1 + n * 27);
            sendBuf[i++] = (byte)(n);
            ushort j;
            for (j = 0; j < n; j++)
            {
                // Each entry starts with a zero byte, then the low 32 bits of PersonID,
                // big-endian.
                sendBuf[i++] = 0;
                sendBuf[i++] = (byte)(person[j].PersonID >> 24);
                sendBuf[i++] = (byte)(person[j].PersonID >> 16);
                sendBuf[i++] = (byte)(person[j].PersonID >> 8);
                sendBuf[i++] = (byte)(person[j].PersonID);
                // The three password bytes go out in reverse array order, then the card number in
                // 24-bit big-endian form.
                sendBuf[i++] = person[j].Password[2];
                sendBuf[i++] = person[j].Password[1];
                sendBuf[i++] = person[j].Password[0];
                sendBuf[i++] = (byte)(person[j].CardNo >> 16);
                sendBuf[i++] = (byte)(person[j].CardNo >> 8);
                sendBuf[i++] = (byte)(person[j].CardNo);
                ushort k;
                // Name must hold at least 10 bytes, and Password at least 3.
                for (k = 0; k < 10; k++)
                    sendBuf[i++] = person[j].Name[k];
                // Entry size check: 1 + 4 + 3 + 3 + 10 + 3 + 2 + 1 = 27. Dept, Group and KQOption
                // take one byte each, FPMark two bytes big-endian, and Other one byte.
                sendBuf[i++] = (byte)(person[j].Dept);
                sendBuf[i++] = (byte)(person[j].Group);
                sendBuf[i++] = (byte)(person[j].KQOption);
                sendBuf[i++] = (byte)(person[j].FPMark >> 8);
                sendBuf[i++] = (byte)(person[j].FPMark);
                sendBuf[i++] = (byte)(person[j].Other);
            }
            // The size comes from the array itself here, because this builder keeps no wBytesCmd.
            ushort Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[sendBuf.Length - 2] = (byte)(Data >> 8);
            sendBuf[sendBuf.Length - 1] = (byte)(Data);

            return sendBuf;
        }

        /// <summary>
        /// Download FP template command
        /// </summary>
        public byte[] ANVIZ_DownloadFPTemplate(uint devAddress, ulong PersonID, byte backupCode)
        {
            // 16 = 10 + 5 ID bytes and a backup code.
            ushort wBytesCmd = N_BYTES_CMD_44H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x44;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x06;
            // PersonID is sent as 40 bits, big-endian. Higher bits are dropped by the casts.
            sendBuf[i++] = (byte)(PersonID >> 32);
            sendBuf[i++] = (byte)(PersonID >> 24);
            sendBuf[i++] = (byte)(PersonID >> 16);
            sendBuf[i++] = (byte)(PersonID >> 8);
            sendBuf[i++] = (byte)(PersonID);
            sendBuf[i++] = backupCode;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        /// <summary>
        /// Builds the same 0x45 template upload as ANVIZ_UploadFPTemplate. Payload 0x158 = 344 is 5
        /// ID bytes, the backup code and 338 template bytes, giving 354 with the frame.
        /// </summary>
        public byte[] UploadBiometriaTemplate(uint devAddress, ulong PersonID, byte backupCode, byte[] pFPData)
        {
            byte[] templatea = new byte[256];
            byte[] templateb = new byte[256];
            byte[] template = new byte[338];
            ushort wBytesCmd = N_BYTES_CMD_45H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x45;
            sendBuf[i++] = 0x01;
            sendBuf[i++] = 0x58;
            sendBuf[i++] = (byte)(PersonID >> 32);
            sendBuf[i++] = (byte)(PersonID >> 24);
            sendBuf[i++] = (byte)(PersonID >> 16);
            sendBuf[i++] = (byte)(PersonID >> 8);
            sendBuf[i++] = (byte)(PersonID);
            sendBuf[i++] = backupCode;
            // Input longer than 338 bytes is split by ScannerBiometrico.AvzUnpackFeature into two
            // buffers, and the first 169 bytes of each are sent. Otherwise pFPData must hold at
            // least 338 bytes, which are copied as they are.
            if (pFPData.Length > 338)
            {
                int wLen = ScannerBiometrico.AvzUnpackFeature(pFPData, templatea, templateb);
                for (int j = 0; j < 169; j++) sendBuf[i++] = templatea[j];
                for (int j = 0; j < 169; j++) sendBuf[i++] = templateb[j];
            }
            else
            {
                for (int j = 0; j < 338; j++) sendBuf[i++] = pFPData[j];
            }

            ushort Data;
            // The checksum covers the 352 bytes before it, that is 354 - 2.
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        /// <summary>
        /// Return message of Download FP template command
        /// </summary>
        public byte ANVIZ_RET_DownloadFPTemplate(byte[] buf, ref uint devAddress, ref byte[] template)
        {
            // The address is decoded before the status is looked at, so it is set even on failure.
            devAddress = (uint)(buf[1] << 24);
            devAddress += (uint)(buf[2] << 16);
            devAddress += (uint)(buf[3] << 8);
            devAddress += (uint)(buf[4]);

            // template must hold 338 bytes. On success they come from offsets 9..346. On any
            // non-zero status every slot becomes 0xFF, and only the header of buf is read.
            for (int i = 0; i < 338; i++)
            {
                if (buf[6] == 0)
                {
                    template[i] = buf[9 + i];
                }
                else
                {
                    template[i] = 0xFF;
                }
            }
            return buf[6];
        }
        /// <summary>
        /// Upload FP template command
        /// </summary>
        public byte[] ANVIZ_UploadFPTemplate(uint devAddress, ulong PersonID, byte backupCode, byte[] pFPData)
        {
            byte[] templatea = new byte[256];
            byte[] templateb = new byte[256];
            byte[] template = new byte[338];
            // Builds the same frame as UploadBiometriaTemplate: 354 bytes with a 344-byte payload.
            ushort wBytesCmd = N_BYTES_CMD_45H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x45;
            sendBuf[i++] = 0x01;
            sendBuf[i++] = 0x58;
            sendBuf[i++] = (byte)(PersonID >> 32);
            sendBuf[i++] = (byte)(PersonID >> 24);
            sendBuf[i++] = (byte)(PersonID >> 16);
            sendBuf[i++] = (byte)(PersonID >> 8);
            sendBuf[i++] = (byte)(PersonID);
            sendBuf[i++] = backupCode;
            // Input longer than 338 bytes is split by ScannerBiometrico.AvzUnpackFeature. Input of
            // 338 bytes or fewer is copied directly, so anything shorter than 338 throws
            // IndexOutOfRangeException.
            if (pFPData.Length > 338)
            {
                int wLen = ScannerBiometrico.AvzUnpackFeature(pFPData, templatea, templateb);
                for (int j = 0; j < 169; j++) sendBuf[i++] = templatea[j];
                for (int j = 0; j < 169; j++) sendBuf[i++] = templateb[j];
            }
            else
            {
                for (int j = 0; j < 338; j++) sendBuf[i++] = pFPData[j];
            }

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        /// <summary>
        /// Return message of Upload FP template command
        /// </summary>
        public byte ANVIZ_RET_UploadFPTemplate(byte[] buf, ref uint devAddress)
        {
            // Only the address and status are read from this reply.
            devAddress = (uint)(buf[1] << 24);
            devAddress += (uint)(buf[2] << 16);
            devAddress += (uint)(buf[3] << 8);
            devAddress += (uint)(buf[4]);

            return buf[6];
        }
        #endregion

        #region ANVIZ protocol command equipment identification
        /// <summary>
        /// Get device SN command
        /// </summary>
        public byte[] ANVIZ_GetDeviceSn(uint devAddress)
        {
            // A 10-byte query with no payload.
            ushort wBytesCmd = N_BYTES_CMD_46H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x46;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x00;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }


        /// <summary>
        /// Modify device SN command
        /// </summary>
        public byte[] ANVIZ_ModifyDeviceSn(uint devAddress, byte[] DeviceID)
        {
            // 14 = 10 + 4 ID bytes, sent in array order. DeviceID must hold at least 4.
            ushort wBytesCmd = N_BYTES_CMD_47H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x47;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x04;
            sendBuf[i++] = DeviceID[0];
            sendBuf[i++] = DeviceID[1];
            sendBuf[i++] = DeviceID[2];
            sendBuf[i++] = DeviceID[3];

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        /// <summary>
        /// Get device type command
        /// </summary>
        public byte[] ANVIZ_GetDeviceTypeCode(uint devAddress)
        {
            // A 10-byte query. ANVIZ_RET_GetDeviceTypeCode reads up to 8 characters from its
            // reply.
            ushort wBytesCmd = N_BYTES_CMD_48H;

            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x48;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x00;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        /// <summary>
        /// Return message of Get device type command
        /// </summary>
        public byte ANVIZ_RET_GetDeviceTypeCode(byte[] buf, ref uint devAddress, ref string deviceType)
        {
            // A reply of 6 bytes or fewer returns 1, the value of ACK_FAIL, without touching the
            // outputs.
            if (buf.Length > 6)
            {
                devAddress = (uint)(buf[1] << 24);
                devAddress += (uint)(buf[2] << 16);
                devAddress += (uint)(buf[3] << 8);
                devAddress += (uint)(buf[4]);

                StringBuilder sb;
                sb = new StringBuilder();
                // Reads up to 8 characters from offset 9 and stops early if buf ends. Each byte
                // becomes the char with the same code, so zero bytes end up as '\0' characters
                // inside the string.
                for (int i = 0; i < 8 && i + 9 < buf.Length; i++)
                    sb.Append((char)buf[i + 9]);
                deviceType = sb.ToString();
                // The status is returned even when it is non-zero, after the outputs have been
                // filled.
                return buf[6];
            }
            else
                return (byte)(1);
        }
        /// <summary>
        /// Modify device type command
        /// </summary>
        public byte[] ANVIZ_ModifyDeviceTypeCode(uint devAddress, byte[] TypeCode)
        {
            // 18 = 10 + 8 type-code bytes. TypeCode must hold at least 8.
            ushort wBytesCmd = 10 + 0x08;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x49;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x08;
            sendBuf[i++] = TypeCode[0];
            sendBuf[i++] = TypeCode[1];
            sendBuf[i++] = TypeCode[2];
            sendBuf[i++] = TypeCode[3];
            sendBuf[i++] = TypeCode[4];
            sendBuf[i++] = TypeCode[5];
            sendBuf[i++] = TypeCode[6];
            sendBuf[i++] = TypeCode[7];

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }

        /// <summary>
        /// Get factory info code command
        /// </summary>
        public byte[] ANVIZ_GetFactoryInfoCode(uint devAddress)
        {
            // A 10-byte query with no payload.
            ushort wBytesCmd = N_BYTES_CMD_4AH;

            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x4A;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x00;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        /// <summary>
        /// Return message of Get factory info code command
        /// </summary>
        public byte ANVIZ_RET_GetFactoryInfoCode(byte[] buf, ref uint devAddress, ref string factoryInfo)
        {
            // On a non-zero status neither devAddress nor factoryInfo is changed.
            if (buf[6] == 0)
            {
                devAddress = (uint)(buf[1] << 24);
                devAddress += (uint)(buf[2] << 16);
                devAddress += (uint)(buf[3] << 8);
                devAddress += (uint)(buf[4]);

                StringBuilder sb;
                sb = new StringBuilder();
                // A 31-byte reply (11 + 20) carries 20 characters. Any other length is read as 10,
                // so buf must then hold at least 19 bytes.
                if (buf.Length == 31)
                {
                    for (int i = 0; i < 20; i++)
                        sb.Append((char)buf[i + 9]);
                    factoryInfo = sb.ToString();
                    return buf[6];
                }
                else
                {
                    for (int i = 0; i < 10; i++)
                        sb.Append((char)buf[i + 9]);
                    factoryInfo = sb.ToString();

                    return buf[6];
                }
            }
            else
                return buf[6];
        }
        /// <summary>
        /// Modify factory info code command
        /// </summary>
        public byte[] ANVIZ_ModifyFactoryInfoCode(uint devAddress, byte[] TypeCode, bool UnicodeVersion)
        {
            // 20 = 10 + 10. The Unicode form adds 10 more for a 20-byte field, giving 30.
            ushort wBytesCmd = N_BYTES_CMD_4BH;
            if (UnicodeVersion)
                wBytesCmd += 10;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x4B;
            sendBuf[i++] = 0x00;

            if (!UnicodeVersion)
            {
                sendBuf[i++] = 0x0A;//10
            }
            else
            {
                sendBuf[i++] = 0x14;//20
            }
            // TypeCode must hold 10 bytes, or 20 when UnicodeVersion is set, sent in array order.
            sendBuf[i++] = TypeCode[0];
            sendBuf[i++] = TypeCode[1];
            sendBuf[i++] = TypeCode[2];
            sendBuf[i++] = TypeCode[3];
            sendBuf[i++] = TypeCode[4];
            sendBuf[i++] = TypeCode[5];
            sendBuf[i++] = TypeCode[6];
            sendBuf[i++] = TypeCode[7];
            sendBuf[i++] = TypeCode[8];
            sendBuf[i++] = TypeCode[9];
            if (UnicodeVersion)
            {
                sendBuf[i++] = TypeCode[10];
                sendBuf[i++] = TypeCode[11];
                sendBuf[i++] = TypeCode[12];
                sendBuf[i++] = TypeCode[13];
                sendBuf[i++] = TypeCode[14];
                sendBuf[i++] = TypeCode[15];
                sendBuf[i++] = TypeCode[16];
                sendBuf[i++] = TypeCode[17];
                sendBuf[i++] = TypeCode[18];
                sendBuf[i++] = TypeCode[19];
            }

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        #endregion

        #region ANVIZ protocol command time attendance records management
        /// <summary>
        /// Delete designated user data command
        /// </summary>
        public byte[] ANVIZ_DeleteDesignatedUserData(uint devAddress, PERSONINFOEX personTemp, byte backupCode)
        {
            // 16 = 10 + 6: a zero byte, a 32-bit ID and a backup code.
            ushort wBytesCmd = N_BYTES_CMD_4CH;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x4C;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x06;
            // A leading zero byte and then the low 32 bits of PersonID, the same 5-byte ID shape
            // that 0x3E uses.
            sendBuf[i++] = 0x00;
            sendBuf[i++] = (byte)(personTemp.PersonID >> 24);
            sendBuf[i++] = (byte)(personTemp.PersonID >> 16);
            sendBuf[i++] = (byte)(personTemp.PersonID >> 8);
            sendBuf[i++] = (byte)(personTemp.PersonID);
            sendBuf[i++] = backupCode;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }
        /// <summary>
        /// Return message of Delete designated user data command
        /// </summary>
        public byte ANVIZ_RET_DeleteDesignatedUserData(byte[] buf, ref uint devAddress)
        {

            // Only the address and status are read from this reply.
            devAddress = (uint)(buf[1] << 24);
            devAddress += (uint)(buf[2] << 16);
            devAddress += (uint)(buf[3] << 8);
            devAddress += (uint)(buf[4]);
            return buf[6];
        }
        /// <summary>
        /// Initialize user area command
        /// </summary>
        public byte[] ANVIZ_InitializeUserArea(uint devAddress)
        {
            ushort i;
            // A 10-byte command with no payload.
            ushort wBytesCmd = N_BYTES_CMD_4DH;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x4D;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x00;

            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }
        /// <summary>
        /// Return message of Initialize user area command
        /// </summary>
        public byte ANVIZ_RET_InitializeUserArea(byte[] buf, ref uint devAddress)
        {
            // Only the address and status are read.
            devAddress = (uint)(buf[1] << 24);
            devAddress += (uint)(buf[2] << 16);
            devAddress += (uint)(buf[3] << 8);
            devAddress += (uint)(buf[4]);

            return buf[6];
        }

        /// <summary>
        /// Clearup records(clear new records sign) command
        /// </summary>
        public byte[] ANVIZ_ClearupRecordsClearNewRecordsSign(uint devAddress, byte ClearType, uint NewRecordAmount)
        {
            ushort i;
            // 14 = 10 + a clear-type byte and a 24-bit count.
            ushort wBytesCmd = N_BYTES_CMD_4EH;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x4E;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x04;
            // ClearType is passed through unchanged.
            sendBuf[wByteBuf++] = ClearType;
            // Only the low 24 bits of NewRecordAmount are sent, big-endian. For example, 70000
            // (0x011170) gives 01 11 70.
            sendBuf[wByteBuf++] = (byte)(NewRecordAmount >> 16);
            sendBuf[wByteBuf++] = (byte)(NewRecordAmount >> 8);
            sendBuf[wByteBuf++] = (byte)(NewRecordAmount);

            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }
        /// <summary>
        /// Return message of Clearup records(clear new records sign)
        /// </summary>
        public byte ANVIZ_RET_ClearupRecordsClearNewRecordsSign(byte[] buf, ref uint devAddress, ref uint amount)
        {
            devAddress = (uint)(buf[1] << 24);
            devAddress += (uint)(buf[2] << 16);
            devAddress += (uint)(buf[3] << 8);
            devAddress += (uint)(buf[4]);

            // The count is read only when buf holds at least 12 bytes. Shorter replies leave
            // amount as it was passed. It is read whatever the status byte says.
            if (buf.Length > 11)
            {
                amount = (uint)(buf[9] << 16);
                amount += (uint)(buf[10] << 8);
                amount += (uint)(buf[11]);
            }

            return buf[6];
        }
        /// <summary>
        /// Intialize system command
        /// </summary>
        public byte[] ANVIZ_InitializeSystem(uint devAddress)
        {
            ushort i;
            // A 10-byte command with no payload.
            ushort wBytesCmd = N_BYTES_CMD_4FH;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x4F;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x00;

            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        /// <summary>
        /// Get time zone info command
        /// </summary>
        public byte[] ANVIZ_GetTimeZoneInfo(uint devAddress, byte No)
        {
            ushort i;
            // 11 = 10 + one zone-number byte.
            ushort wBytesCmd = N_BYTES_CMD_50H;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x50;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x01;
            sendBuf[wByteBuf++] = No;


            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        /// <summary>
        /// Set time zone info command
        /// </summary>
        public byte[] ANVIZ_SetTimeZoneInfo(uint devAddress, byte No, byte[] MondaySubsidiaryTimeZone, byte[] TuesdaySubsidiaryTimeZone,
                                            byte[] WednesdaySubsidiaryTimeZone, byte[] ThursdaySubsidiaryTimeZone, byte[] FridaySubsidiaryTimeZone,
                                            byte[] SaturdaySubsidiaryTimeZone, byte[] SundaySubsidiaryTimeZone)
        {
            ushort i;
            // 39 = 10 + 29 (0x1D): the zone number and seven days of 4 bytes each.
            ushort wBytesCmd = N_BYTES_CMD_51H;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x51;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x1D;
            sendBuf[wByteBuf++] = No;

            // Each day array needs at least 4 bytes. The days go out Monday through Sunday, one
            // 4-byte block after another.
            sendBuf[wByteBuf++] = MondaySubsidiaryTimeZone[0];
            sendBuf[wByteBuf++] = MondaySubsidiaryTimeZone[1];
            sendBuf[wByteBuf++] = MondaySubsidiaryTimeZone[2];
            sendBuf[wByteBuf++] = MondaySubsidiaryTimeZone[3];
            sendBuf[wByteBuf++] = TuesdaySubsidiaryTimeZone[0];
            sendBuf[wByteBuf++] = TuesdaySubsidiaryTimeZone[1];
            sendBuf[wByteBuf++] = TuesdaySubsidiaryTimeZone[2];
            sendBuf[wByteBuf++] = TuesdaySubsidiaryTimeZone[3];
            sendBuf[wByteBuf++] = WednesdaySubsidiaryTimeZone[0];
            sendBuf[wByteBuf++] = WednesdaySubsidiaryTimeZone[1];
            sendBuf[wByteBuf++] = WednesdaySubsidiaryTimeZone[2];
            sendBuf[wByteBuf++] = WednesdaySubsidiaryTimeZone[3];
            sendBuf[wByteBuf++] = ThursdaySubsidiaryTimeZone[0];
            sendBuf[wByteBuf++] = ThursdaySubsidiaryTimeZone[1];
            sendBuf[wByteBuf++] = ThursdaySubsidiaryTimeZone[2];
            sendBuf[wByteBuf++] = ThursdaySubsidiaryTimeZone[3];
            sendBuf[wByteBuf++] = FridaySubsidiaryTimeZone[0];
            sendBuf[wByteBuf++] = FridaySubsidiaryTimeZone[1];
            sendBuf[wByteBuf++] = FridaySubsidiaryTimeZone[2];
            sendBuf[wByteBuf++] = FridaySubsidiaryTimeZone[3];
            sendBuf[wByteBuf++] = SaturdaySubsidiaryTimeZone[0];
            sendBuf[wByteBuf++] = SaturdaySubsidiaryTimeZone[1];
            sendBuf[wByteBuf++] = SaturdaySubsidiaryTimeZone[2];
            sendBuf[wByteBuf++] = SaturdaySubsidiaryTimeZone[3];
            sendBuf[wByteBuf++] = SundaySubsidiaryTimeZone[0];
            sendBuf[wByteBuf++] = SundaySubsidiaryTimeZone[1];
            sendBuf[wByteBuf++] = SundaySubsidiaryTimeZone[2];
            sendBuf[wByteBuf++] = SundaySubsidiaryTimeZone[3];

            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        /// <summary>
        /// Get group info command
        /// </summary>
        public byte[] ANVIZ_GetGroupInfo(uint devAddress, byte GroupNo)
        {
            ushort i;
            // 11 = 10 + one group-number byte.
            ushort wBytesCmd = N_BYTES_CMD_52H;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x52;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x01;
            sendBuf[wByteBuf++] = GroupNo;


            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        /// <summary>
        /// Set group info command
        /// </summary>
        public byte[] ANVIZ_SetGroupInfo(uint devAddress, byte GroupNo, byte timeZone1, byte timeZone2, byte timeZone3, byte timeZone4)
        {
            ushort i;
            // 15 = 10 + 5: the group number and four time-zone bytes.
            ushort wBytesCmd = N_BYTES_CMD_53H;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x53;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x05;
            sendBuf[wByteBuf++] = GroupNo;
            sendBuf[wByteBuf++] = timeZone1;
            sendBuf[wByteBuf++] = timeZone2;
            sendBuf[wByteBuf++] = timeZone3;
            sendBuf[wByteBuf++] = timeZone4;

            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        /// <summary>
        /// Get scheduled bell info command
        /// </summary>
        public byte[] ANVIZ_GetScheduledBellInfo(uint devAddress)
        {
            ushort i;
            // A 10-byte query with no payload.
            ushort wBytesCmd = N_BYTES_CMD_54H;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x54;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x00;

            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        /// <summary>
        /// Set ring info command
        /// </summary>
        public byte[] ANVIZ_SetRingInfo(uint devAddress, byte No, byte Hour, byte Minute, byte Weekday)
        {
            ushort i;
            // 14 = 10 + 4: slot number, hour, minute and weekday byte, sent as given.
            ushort wBytesCmd = N_BYTES_CMD_55H;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x55;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x04;
            sendBuf[wByteBuf++] = No;
            sendBuf[wByteBuf++] = Hour;
            sendBuf[wByteBuf++] = Minute;
            sendBuf[wByteBuf++] = Weekday;

            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        /// <summary>
        /// Retrieve specified short message command
        /// </summary>
        public byte[] ANVIZ_RetrieveSpecifiedShortMessage(uint devAddress, byte messageIndex)
        {
            // The index is capped at 49, so a larger value asks for message 49 instead of failing.
            if (messageIndex > 49) messageIndex = 49;
            // 11 = 10 + the index byte.
            ushort wBytesCmd = N_BYTES_CMD_56H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x56;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x01;
            sendBuf[i++] = messageIndex;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }

        /// <summary>
        /// Add short message command
        /// </summary>
        public byte[] ANVIZ_AddShortMessage(uint devAddress, bool UnicodeVersion, byte[] userID,
                                    byte startYear, byte startMonth, byte startDay,
                                    byte endYear, byte endMonth, byte endDay, string messageContent)
        {
            ushort wBytesCmd = N_BYTES_CMD_57H;
            // The Unicode form is 117 = 10 + 107: 11 fixed bytes plus 96 text bytes (48 characters
            // of 2 bytes). The plain form is 69 = 10 + 59, with 48 text bytes.
            if (UnicodeVersion) wBytesCmd = 117;
            ushort i;
            i = 0;

            byte[] sendBuf = new byte[wBytesCmd];
            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x57;
            sendBuf[i++] = 0x00;
            if (UnicodeVersion)
                sendBuf[i++] = 107;
            else
                sendBuf[i++] = 59;
            // userID must hold 5 bytes, sent as given.
            sendBuf[i++] = userID[0];
            sendBuf[i++] = userID[1];
            sendBuf[i++] = userID[2];
            sendBuf[i++] = userID[3];
            sendBuf[i++] = userID[4];
            sendBuf[i++] = startYear;
            sendBuf[i++] = startMonth;
            sendBuf[i++] = startDay;
            sendBuf[i++] = endYear;
            sendBuf[i++] = endMonth;
            sendBuf[i++] = endDay;
            // Text is cut or zero-padded to 48 chars, each cast to its low byte; the Unicode version
            // sends each char as two bytes, high byte first.
            for (int j = 0; j < 48; j++)
            {
                if (UnicodeVersion) sendBuf[i++] = (byte)(j < messageContent.Length ? messageContent[j] >> 8 : 0);
                if (j < messageContent.Length) sendBuf[i++] = (byte)messageContent[j];
                else sendBuf[i++] = 0;
            }

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }


        /// <summary>
        /// Read all info head of all short message command
        /// </summary>
        public byte[] ANVIZ_ReadAllInfoHeadOfAllShortMessage(uint devAddress)
        {
            // A 10-byte query with no payload.
            ushort wBytesCmd = N_BYTES_CMD_58H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x58;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x00;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }

        /// <summary>
        /// Delete specified index short message command
        /// </summary>
        public byte[] ANVIZ_DeleteSpecifiedIndexShortMessage(uint devAddress, byte messageIndex)
        {
            // 11 = 10 + the index byte. Unlike 0x56, this index is not capped.
            ushort wBytesCmd = N_BYTES_CMD_59H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x59;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x01;
            sendBuf[i++] = messageIndex;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }

        /// <summary>
        /// Get TA state message command
        /// </summary>
        public byte[] ANVIZ_GetTAStateMessage(uint devAddress)
        {
            ushort i;
            // A 10-byte query with no payload.
            ushort wBytesCmd = N_BYTES_CMD_5AH;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x5A;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x00;

            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        /// <summary>
        /// Set TA state parameter table command
        /// </summary>
        public byte[] ANVIZ_SetTAStateParameterTable(uint devAddress, byte[] TAState)
        {
            ushort i;
            // 26 = 10 + 16 state bytes. TAState must hold at least 16.
            ushort wBytesCmd = N_BYTES_CMD_5BH;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x5B;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x10;
            for (i = 0; i < 16; i++)
                sendBuf[wByteBuf++] = TAState[i];

            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }
        #endregion

        #region ANVIZ protocol command upper machine register management
        /// <summary>
        /// Enroll user fp online command
        /// </summary>
        public byte[] ANVIZ_EnrollUserFPOnline(uint devAddress, byte[] UserID, byte BackupID, byte EnrollTimes)
        {
            ushort i;
            // 17 = 10 + 7: 5 ID bytes, a backup ID and an enroll count.
            ushort wBytesCmd = N_BYTES_CMD_5CH;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x5C;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x07;
            // UserID must hold 5 bytes, already in wire order with the high byte first.
            sendBuf[wByteBuf++] = UserID[0];
            sendBuf[wByteBuf++] = UserID[1];
            sendBuf[wByteBuf++] = UserID[2];
            sendBuf[wByteBuf++] = UserID[3];
            sendBuf[wByteBuf++] = UserID[4];
            sendBuf[wByteBuf++] = BackupID;
            sendBuf[wByteBuf++] = EnrollTimes;


            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        /// <summary>
        /// Same frame as the overload above, with the user ID built from an int. The int is cast to
        /// ulong first, so a negative pUserID fills all 8 bytes and Write throws.
        /// </summary>
        public byte[] ANVIZ_EnrollUserFPOnline(uint devAddress, int pUserID, byte BackupID, byte EnrollTimes)
        {
            // Write returns the ID big-endian in 5 bytes. For example, 1000 becomes 00 00 00 03
            // E8.
            byte[] pID = Write(5, (ulong)pUserID);

            ushort i;
            ushort wBytesCmd = N_BYTES_CMD_5CH;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x5C;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x07;
            sendBuf[wByteBuf++] = pID[0];
            sendBuf[wByteBuf++] = pID[1];
            // pID is always 5 bytes long, so all five indexes exist.
            sendBuf[wByteBuf++] = pID[2];
            sendBuf[wByteBuf++] = pID[3];
            sendBuf[wByteBuf++] = pID[4];
            sendBuf[wByteBuf++] = BackupID;
            sendBuf[wByteBuf++] = EnrollTimes;


            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        /// <summary>
        /// Writes value big-endian into a zero-filled array of length bytes. For example, Write(5,
        /// 0x0102) gives 00 00 00 01 02, and 0 gives all zeros. A value that needs more than length
        /// bytes drives the index below zero and throws.
        /// </summary>
        public static byte[] Write(int length, ulong value)
        {
            // Bytes the loop never reaches stay zero, and these form the leading padding.
            byte[] bytes = new byte[length];
            while (value != 0)
            {
                // The array fills from the right end. value % 256 is the lowest remaining byte,
                // and then value moves down eight bits.
                bytes[--length] = (byte)(value % 256);
                value >>= 8;
            }
            return bytes;
        }
        /// <summary>
        /// Get device capacity parameter command
        /// </summary>
        public byte[] ANVIZ_GetDeviceCapacityParameter(uint devAddress)
        {
            ushort i;
            // A 10-byte query with no payload.
            ushort wBytesCmd = N_BYTES_CMD_5DH;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x5D;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x00;

            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        /// <summary>
        /// Output signal to open lock without verifying user command
        /// </summary>
        public byte[] ANVIZ_OutputSignalToOpenLockWithoutVerifyingUser(uint devAddress)
        {
            ushort i;
            // A 10-byte command with no payload.
            ushort wBytesCmd = N_BYTES_CMD_5EH;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x5E;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x00;

            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        /// <summary>
        /// Sent TA record in real time command
        /// </summary>
        public byte[] ANVIZ_SentTARecordInRealTime(uint devAddress)
        {
            ushort i;
            // A 10-byte command with no payload.
            ushort wBytesCmd = N_BYTES_CMD_5FH;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x5F;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x00;

            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }
        #endregion

        #region ANVIZ protocol command individualized setting
        /// <summary>
        /// Get customized TA state table command
        /// </summary>
        public byte[] ANVIZ_GetCustomizedTAStateTable(uint devAddress)
        {
            ushort i;
            // A 10-byte query. Its reply is 172 bytes, the 161-byte table that 0x71 writes plus
            // 11.
            ushort wBytesCmd = N_BYTES_CMD_70H;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x70;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x00;

            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        /// <summary>
        /// Set attendance state table command
        /// </summary>
        public byte[] ANVIZ_SetAttendanceStateTable(uint devAddress, byte AttendanceStateNum, byte[,] AttendanceState)
        {
            ushort i;
            // 171 = 10 + 161 (0xA1): a count byte and 16 rows of 10 bytes.
            ushort wBytesCmd = N_BYTES_CMD_71H;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x71;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0xA1;
            // All 16 rows are sent whatever AttendanceStateNum says, so AttendanceState must be at
            // least 16 by 10.
            sendBuf[wByteBuf++] = AttendanceStateNum;


            ushort j;
            ushort k;
            for (j = 0; j < 16; j++)
            {
                for (k = 0; k < 10; k++)
                {
                    sendBuf[wByteBuf++] = AttendanceState[j, k];
                }
            }
            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }
        /// <summary>
        /// With UnicodeVersion set, each of the 16 states takes 20 bytes instead of 10. That makes
        /// the payload 1 + 320 = 321, sent as 0x01 0x41. The frame size used for this is the
        /// constant N_BYTES_RSP_7AH, 331, which equals 10 + 321.
        /// </summary>
        public byte[] ANVIZ_SetAttendanceStateTable(uint devAddress, byte AttendanceStateNum, byte[,] AttendanceState, bool UnicodeVersion)
        {
            // lineNumber is the row width copied from AttendanceState, either 10 or 20.
            int lineNumber = 10;
            ushort wBytesCmd = N_BYTES_CMD_71H;
            if (UnicodeVersion)
            {
                wBytesCmd = N_BYTES_RSP_7AH;
                lineNumber = 20;
            }
            ushort i;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x71;
            if (!UnicodeVersion)
            {
                sendBuf[wByteBuf++] = 0x00;
                sendBuf[wByteBuf++] = 0xA1;
            }
            else
            {
                sendBuf[wByteBuf++] = 0x01;
                sendBuf[wByteBuf++] = 0x41;
            }
            sendBuf[wByteBuf++] = AttendanceStateNum;


            ushort j;
            ushort k;
            for (j = 0; j < 16; j++)
            {
                // AttendanceState must have at least lineNumber columns and 16 rows.
                for (k = 0; k < lineNumber; k++)
                {
                    sendBuf[wByteBuf++] = AttendanceState[j, k];
                }
            }
            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        //Individualized setting
        /// <summary>
        /// Downlaod staff information(extended) command
        /// </summary>
        public byte[] ANVIZ_DownloadStaffInfo_EXTENDED(uint devAddress, byte parameter, byte dataAmount)
        {
            // The count is capped at 12 per request.
            if (dataAmount > 12) dataAmount = 12;
            ushort wBytesCmd = N_BYTES_CMD_72H;
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x72;
            sendBuf[i++] = 0x00;
            sendBuf[i++] = 0x02;
            sendBuf[i++] = parameter;
            sendBuf[i++] = dataAmount;

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }

        /// <summary>
        /// Return message of Downlaod staff information(extended) command
        /// </summary>
        public byte ANVIZ_RET_DownloadStaffInfo_EXTENDED(byte[] buf, ref uint devAddress, ref PERSONINFOEX[] person, ref byte amount)
        {
            devAddress = (uint)(buf[1] << 24);
            devAddress += (uint)(buf[2] << 16);
            devAddress += (uint)(buf[3] << 8);
            devAddress += (uint)(buf[4]);

            // Entries are decoded only on status 0. Otherwise person and amount keep their values.
            if (buf[6] == 0)
            {
                // The entry count sits at offset 9, and entries start at offset 10.
                amount = buf[9];
                byte reserved = 0;
                // The reserved value is both the extra width of the name field and the offset
                // added to every later field, so every index from the name onward moves by it.
                if(12 +  amount * 40 == buf.Length)
                    reserved = 10;
                // Clamps the count to the entries that fit in both person and buf. For example, a
                // 100-byte reply with 30-byte entries holds (100 - 10) / 30 = 3.
                int maxPersons = Math.Min(person.Length, (buf.Length - 10) / (30 + reserved));
                if (amount > maxPersons) amount = (byte)Math.Max(0, maxPersons);
                for (int i = 0; i < amount; i++)
                {
                    // Entry i starts at 10 + i × (30 + reserved). Its first five bytes are a
                    // 40-bit big-endian ID.
                    person[i].PersonID = (ulong)buf[10 + i * (30 + reserved)] << 32;
                    person[i].PersonID += (ulong)buf[11 + i * (30 + reserved)] << 24;
                    person[i].PersonID += (ulong)buf[12 + i * (30 + reserved)] << 16;
                    person[i].PersonID += (ulong)buf[13 + i * (30 + reserved)] << 8;
                    person[i].PersonID += (ulong)buf[14 + i * (30 + reserved)];
                    // The 4-byte password array is filled from two places: indexes 0, 2 and 3 come
                    // from these bytes, and index 1 from the byte after FPMark.
                    person[i].Password = new byte[4];
                    person[i].Password[0] = buf[15 + i * (30 + reserved)];
                    person[i].Password[2] = buf[16 + i * (30 + reserved)];
                    person[i].Password[3] = buf[17 + i * (30 + reserved)];
                    // The card number is little-endian here, lowest byte first. This is the
                    // reverse of PersonID.
                    person[i].CardNo = buf[18 + i * (30 + reserved)];
                    person[i].CardNo += (long)buf[19 + i * (30 + reserved)] << 8;
                    person[i].CardNo += (long)buf[20 + i * (30 + reserved)] << 16;
                    person[i].CardNo += (long)buf[21 + i * (30 + reserved)] << 24;
                    // Name always gets 10 bytes, in the wide layout as well.
                    person[i].Name = new byte[10];
                    int j = 0;
                    // In the wide layout, only the odd-offset byte of each two-byte pair is kept,
                    // so 20 bytes yield 10 name bytes.
                    for (int k = 0; k < 10 + reserved; k++)
                    {
                        if (reserved > 0)
                        {
                            if ((k & 0x01) > 0)
                                person[i].Name[j++] = buf[22 + k + i * (30 + reserved)];
                        }
                        else
                        {
                            person[i].Name[k] = buf[22 + k + i * (30 + reserved)];
                        }
                    }
                    // Dept, Group and KQOption follow the name. With reserved set to 10 they sit
                    // at offsets 42..44 for the first entry.
                    person[i].Dept = buf[32 + reserved + i * (30 + reserved)];
                    person[i].Group = buf[33 + reserved + i * (30 + reserved)];
                    person[i].KQOption = buf[34 + reserved + i * (30 + reserved)];
                    // FPMark is big-endian across two bytes.
                    person[i].FPMark = (buf[35 + reserved + i * (30 + reserved)] << 8)
                                       + buf[36 + reserved + i * (30 + reserved)];
                    person[i].Password[1] = buf[37 + reserved + i * (30 + reserved)];
                    // Keep and SpecialMessage are the last two bytes of each entry, at 38 and 39
                    // plus reserved. So an entry covers offsets 10..39 in the narrow layout.
                    person[i].Keep = buf[38 + reserved + i * (30 + reserved)];
                    person[i].SpecialMessage = buf[39 + reserved + i * (30 + reserved)];
                }
            }

            return buf[6];
        }

        /// <summary>
        /// Upload staff information(extended) command
        /// </summary>
        public byte[] ANVIZ_UploadStaffInformation_EXTENDED(uint devAddress, byte n, PERSONINFOEX[] person, byte codeVersion)
        {
            // Clamps n to 12, the largest count the length field and buffer are sized for. A
            // larger n is reduced silently and only the first 12 entries are sent.
            if (n > 12) n = 12;
            // 10 covers the header and checksum. The count byte and the entries are added below.
            ushort wBytesCmd = 10;
            // With codeVersion 1 each name byte is sent as a two-byte pair with a zero in front.
            // Any other value than 1 sizes entries at 30 bytes, but names are written in the
            // narrow form only when it is 0.
            if (codeVersion == 1)
            {
                wBytesCmd += (ushort)(1 + n * 40);
            }
            else
            {
                wBytesCmd += (ushort)(1 + n * 30);
            }
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x73;
            if (codeVersion == 1)
            {

                // For n = 2 wide entries the length is 1 + 80 = 81, sent as 00 51.
                sendBuf[i++] = (byte)((1 + n * 40) >> 8);
                sendBuf[i++] = (byte)(1 + n * 40);
            }
            else
            {
                sendBuf[i++] = (byte)((1 + n * 30) >> 8);
                sendBuf[i++] = (byte)(1 + n * 30);
            }
            // The count byte matches the capped n, so the device sees exactly as many entries as
            // follow.
            sendBuf[i++] = (byte)(n);
            ushort j;
            for (j = 0; j < n; j++)
            {
                // Each entry starts with a zero byte, then the low 32 bits of PersonID big-endian,
                // so IDs above 32 bits lose their top bits.
                sendBuf[i++] = 0;
                sendBuf[i++] = (byte)(person[j].PersonID >> 24);
                sendBuf[i++] = (byte)(person[j].PersonID >> 16);
                sendBuf[i++] = (byte)(person[j].PersonID >> 8);
                sendBuf[i++] = (byte)(person[j].PersonID);
                // The password bytes go out in the order 0, 2, 3, with index 1 sent after FPMark.
                // This matches the order ANVIZ_RET_DownloadStaffInfo_EXTENDED reads them in.
                sendBuf[i++] = person[j].Password[0];
                sendBuf[i++] = person[j].Password[2];
                sendBuf[i++] = person[j].Password[3];
                // The card number is written little-endian, mirroring the decoder.
                sendBuf[i++] = (byte)(person[j].CardNo);
                sendBuf[i++] = (byte)(person[j].CardNo >> 8);
                sendBuf[i++] = (byte)(person[j].CardNo >> 16);
                sendBuf[i++] = (byte)(person[j].CardNo >> 24);
                if (codeVersion == 0)
                {
                    for (int k = 0; k < 10; k++)
                        sendBuf[i++] = person[j].Name[k];
                }
                else
                {
                    // For the wide layout, each name byte goes after a zero byte, giving a 20-byte
                    // field.
                    for (int k = 0; k < 10; k++)
                    {
                        sendBuf[i++] = 0;
                        sendBuf[i++] = person[j].Name[k];
                    }
                }
                // The tail of each entry follows the decoder's order: Dept, Group, KQOption,
                // FPMark big-endian, Password[1], Keep, SpecialMessage.
                sendBuf[i++] = (byte)(person[j].Dept);
                sendBuf[i++] = (byte)(person[j].Group);
                sendBuf[i++] = (byte)(person[j].KQOption);
                sendBuf[i++] = (byte)(person[j].FPMark >> 8);
                sendBuf[i++] = (byte)(person[j].FPMark);
                sendBuf[i++] = (person[j].Password[1]);
                sendBuf[i++] = (byte)(person[j].Keep);
                sendBuf[i++] = (byte)(person[j].SpecialMessage);
            }
            // The checksum covers the whole frame except its last two bytes, whose size depends on
            // n and codeVersion.
            ushort Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);
            return sendBuf;
        }

        /// <summary>
        /// Biometric template command
        /// </summary>
        public byte[] ANVIZ_BIO_Template(uint devAddress)
        {
            ushort i;
            // A 10-byte frame with no payload. The size is written out here instead of being taken
            // from N_BYTES_CMD_79H.
            ushort wBytesCmd = 10;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x79;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x00;

            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        /// <summary>
        /// Return message of Upload staff information(extended) command
        /// </summary>
        public byte ANVIZ_RET_UploadStaffInformation_EXTENDED(byte[] buf, ref uint devAddress)
        {
            // The address is decoded whatever the status is.
            devAddress = (uint)(buf[1] << 24);
            devAddress += (uint)(buf[2] << 16);
            devAddress += (uint)(buf[3] << 8);
            devAddress += (uint)(buf[4]);

            // Addition binds tighter than &, so the mask applies to the whole 16-bit value and
            // keeps its low 12 bits.
            ushort recordAmount = (ushort)(((buf[9] << 8) + buf[10] & 0x0FFF));
            // Success needs both a status of 0 and a count of exactly 1. For example, 00 01 in
            // bytes 9..10 passes, but 00 02 returns 1 even with status 0. Every other case returns
            // 1, the ACK_FAIL value.
            if ((recordAmount == 1) && (buf[6] == 0))
            {
                return buf[6];
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Get communication device ID command
        /// </summary>
        public byte[] ANVIZ_GetCommunicationDeviceID(uint devAddress)
        {
            ushort i;
            // A 10-byte query with no payload.
            ushort wBytesCmd = N_BYTES_CMD_74H;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x74;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x00;

            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        /// <summary>
        /// Modify communication device ID command
        /// </summary>
        public byte[] ANVIZ_ModifyCommunicationDeviceID(uint devAddress, uint deviceID)
        {
            // 14 = 10 + a 32-bit ID.
            ushort wBytesCmd = N_BYTES_CMD_75H;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x75;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x04;
            // deviceID goes out big-endian, so 1 is sent as 00 00 00 01.
            sendBuf[wByteBuf++] = (byte)(deviceID >> 24);
            sendBuf[wByteBuf++] = (byte)(deviceID >> 16);
            sendBuf[wByteBuf++] = (byte)(deviceID >> 8);
            sendBuf[wByteBuf++] = (byte)(deviceID);

            ushort Data;
            Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));
            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);

            return sendBuf;
        }

        /// <summary>
        /// Return message of Modify communication device ID command
        /// </summary>
        public byte ANVIZ_RET_ANVIZ_ModifyCommunicationDeviceID(byte[] buf, ref uint devAddress)
        {
            // Only the address and status are read from this reply.
            devAddress = (uint)(buf[1] << 24);
            devAddress += (uint)(buf[2] << 16);
            devAddress += (uint)(buf[3] << 8);
            devAddress += (uint)(buf[4]);

            return buf[6];
        }

        /// <summary>
        /// Read random number command
        /// </summary>
        public byte[] ANVIZ_ReadRandomNumber(uint devAddress)
        {
            ushort i;
            // A 10-byte query with no payload.
            ushort wBytesCmd = N_BYTES_CMD_76H;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x76;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x00;

            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        /// <summary>
        /// Encrypt device type and language with random number command
        /// </summary>
        public byte[] ANVIZ_EncryptDeviceTypeAndLanguageWithRandomNumber(uint devAddress, byte[] EncryptModel, byte EncryptLanguage)
        {
            ushort i;
            // 19 = 10 + 9: eight model bytes and a language byte.
            ushort wBytesCmd = N_BYTES_CMD_77H;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x77;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x09;
            // EncryptModel must hold at least 8 bytes, sent in array order.
            for (i = 0; i < 8; i++)
                sendBuf[wByteBuf++] = EncryptModel[i];
            sendBuf[wByteBuf++] = EncryptLanguage;

            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        /// <summary>
        /// Get device extended information code command
        /// </summary>
        public byte[] ANVIZ_GetDeviceExtendedinformationCode(uint devAddress)
        {
            ushort i;
            // A 10-byte query. Its reply is 331 bytes, matching N_BYTES_RSP_7AH.
            ushort wBytesCmd = N_BYTES_CMD_7AH;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x7A;
            sendBuf[wByteBuf++] = 0x00;
            sendBuf[wByteBuf++] = 0x00;

            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        /// <summary>
        /// Return message of Get device extended information code command
        /// </summary>
        public byte ANVIZ_RET_GetDeviceExtendedinformationCode(byte[] buf, ref uint devAddress,
                                        ref string VendorName, ref string VendorAddress, ref string Vendor, ref string reserved)
        {
            // The fields are read only on status 0.
            if (buf[6] == 0)
            {
                devAddress = (uint)(buf[1] << 24);
                devAddress += (uint)(buf[2] << 16);
                devAddress += (uint)(buf[3] << 8);
                devAddress += (uint)(buf[4]);

                // Characters are appended to what the caller passed in, so the strings must be
                // null or empty beforehand to get only the reply's text. Appending to null in C#
                // starts from an empty string.
                for (int i = 0x01; i < 50; i += 0x02)
                    VendorName += ((char)buf[8 + i]).ToString();
                for (int i = 0x01; i < 100; i += 0x02)
                    VendorAddress += ((char)buf[58 + i]).ToString();
                for (int i = 0x01; i < 0x0F; i += 2)
                    Vendor += ((char)buf[151 + i]).ToString();
                for (int i = 0x01; i < 155; i += 0x02)
                    reserved += ((char)buf[166 + i]).ToString();
            }
            else
            {
                // On a non-zero status the outputs are reset: devAddress to 0 and each string to
                // null.
                devAddress = 0;
                VendorName = null;
                VendorAddress = null;
                Vendor = null;
                reserved = null;
            }
            return buf[6];
        }

        /// <summary>
        /// Modify device extended information code command
        /// </summary>
        public byte[] ANVIZ_ModifyDeviceExtendedinformationCode(uint devAddress,
                                        string vendorName_UNIODE_, string vendorAddress_UNICODE_, string vendorTaxCode_ASCII, string reserved)
        {
            ushort i;
            // 330 = 10 + 320 (0x0140): fields of 50, 100, 15 and 155 bytes.
            ushort wBytesCmd = N_BYTES_CMD_7BH;
            ushort wByteBuf = 0;
            byte[] sendBuf = new byte[wBytesCmd];

            sendBuf[wByteBuf++] = 0xA5;
            sendBuf[wByteBuf++] = (byte)(devAddress >> 24);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 16);
            sendBuf[wByteBuf++] = (byte)(devAddress >> 8);
            sendBuf[wByteBuf++] = (byte)(devAddress);
            sendBuf[wByteBuf++] = 0x7B;
            sendBuf[wByteBuf++] = 0x01;
            sendBuf[wByteBuf++] = 0x40;
            // Each field is cut or zero-padded to its width, and each char is cast to its low
            // byte, so even fields named Unicode go out one byte per character. A null string
            // throws on Length.
            for (int j = 0; j < 50; j++)
            {
                if (j < vendorName_UNIODE_.Length) sendBuf[wByteBuf++] = (byte)vendorName_UNIODE_[j];
                else sendBuf[wByteBuf++] = 0;
            }
            for (int j = 0; j < 100; j++)
            {
                if (j < vendorAddress_UNICODE_.Length) sendBuf[wByteBuf++] = (byte)vendorAddress_UNICODE_[j];
                else sendBuf[wByteBuf++] = 0;
            }
            for (int j = 0; j < 15; j++)
            {
                if (j < vendorTaxCode_ASCII.Length) sendBuf[wByteBuf++] = (byte)vendorTaxCode_ASCII[j];
                else sendBuf[wByteBuf++] = 0;
            }
            for (int j = 0; j < 155; j++)
            {
                if (j < reserved.Length) sendBuf[wByteBuf++] = (byte)reserved[j];
                else sendBuf[wByteBuf++] = 0;
            }
            ushort wData;
            wData = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(wData >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(wData);

            return sendBuf;
        }

        /// <summary>
        /// Return message of Modify device extended information code command
        /// </summary>
        public byte ANVIZ_RET_ModifyDeviceExtendedinformationCode(byte[] buf, ref uint devAddress)
        {
            // Only the address and status are read from this reply.
            devAddress = (uint)(buf[1] << 24);
            devAddress += (uint)(buf[2] << 16);
            devAddress += (uint)(buf[3] << 8);
            devAddress += (uint)(buf[4]);

            return buf[6];
        }
        #endregion

        /// <summary>
        /// Builds the same 0x73 frame as ANVIZ_UploadStaffInformation_EXTENDED, with identical
        /// layout and limits. Only the codeVersion parameter type differs.
        /// </summary>
        public byte[] UploadPersonInformationExtended(uint devAddress, byte n, PERSONINFOEX[] person, int codeVersion)
        {
            // The same cap of 12 entries as the byte-typed builder.
            if (n > 12) n = 12;
            ushort wBytesCmd = 10;
            if (codeVersion == 1)
            {
                wBytesCmd += (ushort)(1 + n * 40);
            }
            else
            {
                wBytesCmd += (ushort)(1 + n * 30);
            }
            byte[] sendBuf = new byte[wBytesCmd];
            ushort i;
            i = 0;

            sendBuf[i++] = 0xA5;
            sendBuf[i++] = (byte)(devAddress >> 24);
            sendBuf[i++] = (byte)(devAddress >> 16);
            sendBuf[i++] = (byte)(devAddress >> 8);
            sendBuf[i++] = (byte)(devAddress);
            sendBuf[i++] = 0x73;
            // Length field, big-endian. For example, n = 2 at codeVersion 0 gives 1 + 60 = 61, or
            // 0x00 0x3D.
            if (codeVersion == 1)
            {

                sendBuf[i++] = (byte)((1 + n * 40) >> 8);
                sendBuf[i++] = (byte)(1 + n * 40);
            }
            else
            {
                sendBuf[i++] = (byte)((1 + n * 30) >> 8);
                sendBuf[i++] = (byte)(1 + n * 30);
            }
            sendBuf[i++] = (byte)(n);
            ushort j;
            // Entry bytes follow the same order as in ANVIZ_UploadStaffInformation_EXTENDED: zero
            // byte, 32-bit ID, three password bytes, little-endian card number, name, then the
            // tail fields.
            for (j = 0; j < n; j++)
            {
                sendBuf[i++] = 0;
                sendBuf[i++] = (byte)(person[j].PersonID >> 24);
                sendBuf[i++] = (byte)(person[j].PersonID >> 16);
                sendBuf[i++] = (byte)(person[j].PersonID >> 8);
                sendBuf[i++] = (byte)(person[j].PersonID);
                sendBuf[i++] = person[j].Password[0];
                sendBuf[i++] = person[j].Password[2];
                sendBuf[i++] = person[j].Password[3];
                sendBuf[i++] = (byte)(person[j].CardNo);
                sendBuf[i++] = (byte)(person[j].CardNo >> 8);
                sendBuf[i++] = (byte)(person[j].CardNo >> 16);
                sendBuf[i++] = (byte)(person[j].CardNo >> 24);
                if (codeVersion == 0)
                {
                    for (int k = 0; k < 10; k++)
                        sendBuf[i++] = person[j].Name[k];
                }
                else
                {
                    for (int k = 0; k < 10; k++)
                    {
                        sendBuf[i++] = 0;
                        sendBuf[i++] = person[j].Name[k];
                    }
                }
                sendBuf[i++] = (byte)(person[j].Dept);
                sendBuf[i++] = (byte)(person[j].Group);
                sendBuf[i++] = (byte)(person[j].KQOption);
                sendBuf[i++] = (byte)(person[j].FPMark >> 8);
                sendBuf[i++] = (byte)(person[j].FPMark);
                sendBuf[i++] = (person[j].Password[1]);
                sendBuf[i++] = (byte)(person[j].Keep);
                sendBuf[i++] = (byte)(person[j].SpecialMessage);
            }
            // As in the other builders, the checksum is computed last, once every entry byte is in
            // place.
            ushort Data = calcCRC(sendBuf, (ushort)(sendBuf.Length - 2));

            sendBuf[wBytesCmd - 2] = (byte)(Data >> 8);
            sendBuf[wBytesCmd - 1] = (byte)(Data);
            return sendBuf;
        }
    }
}

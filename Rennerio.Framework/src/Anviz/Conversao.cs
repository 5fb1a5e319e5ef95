/*
 * Turns an employee code and name into a PERSONINFOEX record for a biometric terminal.
 * ConverteBiometriaParaTerminalBiometrico writes the fields as a "Key:value;" string with fixed
 * defaults and passes it to StringUsuarioParaPerson. That method reads the values back by position
 * and packs each one into the record's byte layout, calling hexStringToByteArray for the card
 * number. The order of fields in the string decides which record field gets each value; the key
 * text is never checked.
 */
using System;
using static Rennerio.Framework.SDK.AnvizTerminalBiometrico;
using System.Text;

namespace Rennerio.Framework.Anviz
{
    public class Conversao
    {
        /// <summary>
        /// A ';' in pNome ends the name early, and a ':' after its tenth character is taken as the
        /// start of the next field, which shifts every later field by one.
        /// </summary>
        public static PERSONINFOEX ConverteBiometriaParaTerminalBiometrico(int pCodigo, string pNome, bool pAdmin = false)
        {
            string person;
            person = "PersonID:" + pCodigo + ";" +
               "Password:" + "0" + ";" +
               "CardNo:" + "FFFFFFFF" + ";" +
               "Name:" + pNome + ";" +
               "Dept:" + "0" + ";" +
               "Group:" + "1" + ";" +
               "KQOption:" + "0" + ";" +
               "FPMark:" + "0" + ";" +
               "SpecialMessage:" + "80" + ";" +
               "Digital1:" + ";" +
               "Digital2:" + ";";


            // Fields that the parser does not assign keep their default value.
            PERSONINFOEX personTemp = default(PERSONINFOEX);
            StringUsuarioParaPerson(person, ref personTemp);
            // No password (FF FF FF) and no card (FFFFFFFF): the employee is known by the fingerprint, not by a code all share.
            personTemp.Password = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };


            return personTemp;
        }
        /// <summary>
        /// Parses by position. The k-th ':' starts field k: 0 PersonID, 1 Password, 2 CardNo, 3
        /// Name, 4 Dept, 5 Group, 6 KQOption, 7 FPMark, 8 SpecialMessage, 9 Digital1, 10 Digital2.
        /// Numeric and digital fields run to the next ';'. If one has no closing ';', reading goes
        /// past the end of the string and throws IndexOutOfRangeException.
        /// </summary>
        public static void StringUsuarioParaPerson(string userString, ref PERSONINFOEX personTemp, bool pLinear = true)
        {
            try
            {
                // Holds one slot per field index, but only the numeric fields (0, 1 and 4 to 8)
                // are written; slots 2, 3, 9 and 10 stay 0.
                ulong[] lKQ = new ulong[11];
                int i, k;
                k = 0;
                var lPersonID = "";
                var lPassword = "";
                var lCardNo = "";
                var lName = "";
                var lGroup = "";
                var lDept = "";
                var lKQOption = "";
                var lFPMark = "";
                var lSpec = "";
                var lDigital1 = "";
                var lDigital2 = "";
                var byteTemp = new StringBuilder();

                for (i = 0; i < userString.Length;)
                {
                    if (userString[i++] == ':')
                    {

                        switch (k)
                        {
                            // Takes exactly the 8 characters after the ':', without looking for a
                            // ';'.
                            case 2:
                                byteTemp = new StringBuilder();
                                for (int x = 0; x < 8; x++)
                                    byteTemp.Append(userString[i++]);

                                lCardNo = byteTemp.ToString();

                                break;

                            // Takes at most 10 characters, stopping at ';', and pads a shorter name
                            // to 10. A longer name is cut to 10, and the rest is skipped while
                            // scanning for the next ':'.
                            case 3:
                                byteTemp = new StringBuilder();
                                for (int x = 0; x < 10 && userString[i] != ';'; x++)
                                    byteTemp.Append(userString[i++]);

                                lName = byteTemp.ToString().PadRight(10, '\0');
                                break;

                            case 9:
                                byteTemp = new StringBuilder();

                                while (userString[i] != ';')
                                {
                                    byteTemp.Append(userString[i++]);
                                }
                                lDigital1 = byteTemp.ToString();
                                break;

                            case 10:
                                byteTemp = new StringBuilder();

                                while (userString[i] != ';')
                                {
                                    byteTemp.Append(userString[i++]);
                                }
                                lDigital2 = byteTemp.ToString();
                                break;

                            // Accumulates decimal digits, so "1234" gives ((1*10+2)*10+3)*10+4 =
                            // 1234. An empty value leaves 0.
                            default:
                                while (userString[i] != ';')
                                {
                                    lKQ[k] *= 10;
                                    lKQ[k] += (ulong)(Convert.ToByte(userString[i++]) - 0x30);
                                }
                                break;
                        }

                        k++;

                        // Scanning stops after field 10, so any ':' after that point is ignored.
                        if (k > 10)
                            break;
                    }
                }

                // The numbers are turned back into text and parsed again below, which drops
                // leading zeros: a password "0012" becomes "12" and counts as two digits.
                lPersonID = lKQ[0].ToString();
                lPassword = lKQ[1].ToString();


                lDept = lKQ[4].ToString();
                lGroup = lKQ[5].ToString();
                lKQOption = lKQ[6].ToString();
                lFPMark = lKQ[7].ToString();
                lSpec = lKQ[8].ToString();




                personTemp.PersonID = Convert.ToUInt64(lPersonID);

                personTemp.Password = new byte[4];
                // Packs the digit count into the high nibble of byte 0 and the number into the
                // rest. "1234" (0x4D2) gives 0x40, 0x00, 0x04, 0xD2, and the default "0" gives
                // 0x10, 0, 0, 0. A value above uint.MaxValue throws OverflowException here.
                uint Senha = Convert.ToUInt32(lPassword);
                personTemp.Password[0] = (byte)(((lPassword.Length) << 4) + ((Senha >> 16) & 0x0f));
                personTemp.Password[1] = (byte)(Senha >> 20);
                personTemp.Password[2] = (byte)(Senha >> 8);
                personTemp.Password[3] = (byte)(Senha);

                // The first byte of the string becomes the lowest byte. "12345678" yields 0x12,
                // 0x34, 0x56, 0x78 and CardNo 0x78563412, while "FFFFFFFF" sets all 32 bits, which
                // is -1 as an int.
                var funcao = hexStringToByteArray(lCardNo, 8);
                personTemp.CardNo = ((int)funcao[3] << 24) + ((int)funcao[2] << 16) + ((int)funcao[1] << 8) + (int)funcao[0];

                byte[] lNomeStr = new byte[10];

                // Each char is cast to a byte, which keeps only its low 8 bits. After padding,
                // lName always has exactly 10 chars.
                for (int cont = 0; cont < 10; cont++)
                    lNomeStr[cont] = (byte)lName[cont];

                personTemp.Name = lNomeStr;

                // Convert.ToByte throws OverflowException for values above 255, here and likewise
                // for Group, KQOption and FPMark.
                personTemp.Dept = Convert.ToByte(lDept);


                personTemp.Group = Convert.ToByte(lGroup);

                personTemp.KQOption = Convert.ToByte(lKQOption);

                personTemp.FPMark = Convert.ToByte(lFPMark);


                // A field 8 value of 3 maps to 208; every other value, including the default 80,
                // maps to 80.
                if (lSpec == "3")
                    personTemp.SpecialMessage = (byte)208;
                else
                    personTemp.SpecialMessage = (byte)80;

                // Digital1 and Digital2 keep the raw text between ':' and ';'; both are empty in
                // the string built above.
                personTemp.Digital1 = Convert.ToString(lDigital1);
                personTemp.Digital2 = Convert.ToString(lDigital2);

            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Reads the first tamanho characters of texto as hex pairs into tamanho/2 bytes. Spaces
        /// and non-hex characters in a high-nibble position are skipped. Any exception inside the
        /// loop, such as one from a string shorter than tamanho, is swallowed, and the bytes filled
        /// so far are returned with the rest left at 0: "12" with tamanho 8 gives 0x12, 0, 0, 0.
        /// </summary>
        public static byte[] hexStringToByteArray(string texto, int tamanho)
        {
            byte[] Array = new byte[tamanho / 2];
            int i = 0; int kk = 0;
            byte value = 0;

            for (i = 0; i < tamanho / 2; i++)
                Array[i] = 0x00;

            // Uppercasing lets 'a' to 'f' pass the 'A' to 'F' test. A null texto throws here,
            // outside the try.
            string hexString = texto.ToUpper();

            bool xBreak = false;
            try
            {

                // i counts characters and kk counts bytes. A skipped character still uses up one
                // of the tamanho positions, and a pair that starts at position tamanho-1 still
                // reads the character after it.
                for (i = 0; i < tamanho; i++)
                {
                    if (hexString[i] != ' ')
                    {
                        value = (byte)hexString[i];
                        if (hexString[i] >= '0' && hexString[i] <= '9')
                        {
                            value -= 0x30;
                            Array[kk] = (byte)((value) << 4);
                        }
                        else if (hexString[i] >= 'A' && hexString[i] <= 'F')
                        {
                            value = (byte)(value - 'A' + 10);
                            Array[kk] = (byte)((value) << 4);
                        }
                        else
                        {
                            xBreak = true;
                        }


                        if (xBreak == false)
                        {
                            // The low nibble is only tested for digits; any other character is
                            // converted as if it were 'A' to 'F'.
                            value = (byte)hexString[i + 1];
                            if (hexString[i + 1] >= '0' && hexString[i + 1] <= '9')
                            {
                                value -= 0x30;
                                Array[kk] += (byte)value;
                            }
                            else
                            {
                                value = (byte)(value - 'A' + 10);
                                Array[kk] += (byte)value;
                            }
                            kk = kk + 1;

                            // Steps past the low-nibble character, because the loop's own i++
                            // moves only one position.
                            i = i + 1;
                        }


                    }
                    xBreak = false;
                }
            }
            catch { }
            return Array;
        }
    }
}

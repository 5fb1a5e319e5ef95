using System;
using System.Drawing;
using System.IO;

namespace Rennerio.Web.API.Framework
{
    public static class Util
    {
        public const string Token = "YOUR_MOBILE_TOKEN";        

        /// <summary>
        /// Only int 0/1 and string "N"/"S" are mapped. Any other value, type or null yields false.
        /// The string test is case-sensitive, so "s" gives false.
        /// </summary>
        public static bool TransformaBoolean(object pObjeto)
        {
            // Converte os tipos string e int em bool

            bool res = false;

            try
            {
                if (pObjeto is int)
                {
                    if (pObjeto.Equals(0))
                        res = false;
                    else if (pObjeto.Equals(1))
                        res = true;
                }

                if (pObjeto is string)
                {
                    if (pObjeto.Equals("N"))
                        res = false;
                    else if (pObjeto.Equals("S"))
                        res = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return res;
        }

        /// <summary>
        /// Inverse of the int branch of TransformaBoolean: true gives 1, false gives 0.
        /// </summary>
        public static int TransformaBooleanInt(bool pObjeto)
        {
            // Converte bool para int

            int res = 0;

            try
            {
                if (pObjeto == true)
                    res = 1;
                else
                    res = 0;

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return res;
        }

        /// <summary>
        /// Produces the "S"/"N" pair that TransformaBoolean reads back.
        /// </summary>
        public static string TransformaBooleanString(bool pObjeto)
        {
            // Converte bool para string

            string res = "N";

            try
            {
                if (pObjeto == true)
                    res = "S";
                else
                    res = "N";

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return res;
        }
       
        public static byte[] ImageToByteArray(Image imageIn)
        {
            using (var ms = new MemoryStream())
            {
                // RawFormat keeps the image's own encoding instead of forcing one.
                imageIn.Save(ms, imageIn.RawFormat);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Midnight on 1 January 1800, used as a floor date value.
        /// </summary>
        public static DateTime DataHoraMinima = new DateTime(1800, 1, 1, 0, 0, 0);

        // Hash an input string and return the hash as
        // a 64 character hexadecimal string.
        static System.Security.Cryptography.SHA256 sha256Hash = System.Security.Cryptography.SHA256.Create();

        public static string GetHash(string input)
        {
            // Convert the input string to a byte array and compute the hash.
            byte[] data;
            lock (sha256Hash)
            {
                data = sha256Hash.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input));
            }

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            System.Text.StringBuilder sBuilder = new System.Text.StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                // "x2" gives two lowercase hex digits per byte, so 0x0A becomes "0a". The 32
                // digest bytes make 64 characters.
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }

        // Verify a hash against a string.
        public static bool VerifyHash(string input, string hash)
        {
            // Hash the input.
            using (var hashAlgorithm = System.Security.Cryptography.SHA256.Create())
            {
                string hashOfInput = GetHash(input);

                // Create a StringComparer an compare the hashes.
                StringComparer comparer = StringComparer.OrdinalIgnoreCase;

                // The ignore-case ordinal compare lets an uppercase hex hash match the lowercase
                // output of GetHash.
                return comparer.Compare(hashOfInput, hash) == 0;
            }
        }

        /// <summary>
        /// True when numero stands in texto as a whole number, not as the start or end of a longer one:
        /// unit "10" is in "Local atendido: 10 -" but not in "Local atendido: 101 -".
        /// </summary>
        public static bool ContemNumeroUnidade(string texto, string numero)
        {
            int i = texto.IndexOf(numero, StringComparison.Ordinal);
            while (i >= 0 && i < texto.Length)
            {
                int fim = i + numero.Length;
                if ((i == 0 || !char.IsLetterOrDigit(texto[i - 1])) && (fim == texto.Length || !char.IsLetterOrDigit(texto[fim])))
                {
                    return true;
                }
                i = texto.IndexOf(numero, i + 1, StringComparison.Ordinal);
            }
            return false;
        }
    }
}

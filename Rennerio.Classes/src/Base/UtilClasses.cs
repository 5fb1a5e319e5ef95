/*
 * Static helpers shared by the models. They convert between bool and the 0/1 and "S"/"N"
 * encodings, between images and byte arrays, text to Base64, enum members to description/value
 * pairs, and strings to SHA-256 hex hashes. GetHash guards one shared SHA256 instance with a lock,
 * and VerifyHash reuses GetHash. The class also holds regex patterns and DataHoraMinima, the
 * 1800-01-01 placeholder the DTOs use for unset dates.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Rennerio.Classes.Base
{
    public class UtilClasses
    {
        /// <summary>
        /// Shared across all callers; hash algorithm instances are not thread-safe, hence the lock
        /// in GetHash.
        /// </summary>
        private static SHA256 sha256Hash = SHA256.Create();

        public static bool isLGPD = false;
        /// <summary>
        /// Each pattern captures a leading and a trailing piece of a value: "12345678901" matches
        /// patternLGPD with groups "123" and "901", and patternEmail keeps the first four
        /// characters and the part after @.
        /// </summary>
        public const string patternLGPD = @"^(\d{3})\d+(\d{3})$";
        public const string patternPlaca = @"^(.).+(.{2})$";
        public const string patternEmail = @"^(.{4}).*@(.+)$";

        /// <summary>
        /// Método para transfomar um inteiro ou string em booleano
        /// </summary>
        public static bool TransformaBoolean(object pObjeto)
        {
            // Only int 0/1 and the strings "N"/"S" (case-sensitive) are recognized; any other
            // value, such as 2, "s", a bool or a boxed long 1, yields false.
            bool retorno = false;

            try
            {
                if (pObjeto == null) return retorno;

                if (pObjeto is int)
                {
                    if (pObjeto.Equals(0))
                        retorno = false;
                    else if (pObjeto.Equals(1))
                        retorno = true;
                }

                if (pObjeto is string)
                {
                    if (pObjeto.Equals("N"))
                        retorno = false;
                    else if (pObjeto.Equals("S"))
                        retorno = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return retorno;
        }

        public static int TransformaBooleanInt(bool pObjeto)
        {
            int retorno = 0;

            try
            {
                if (pObjeto) retorno = 1; else retorno = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return retorno;
        }

        public static string TransformaBooleanString(bool pObjeto)
        {
            string retorno = "N";

            try
            {
                if (pObjeto) retorno = "S"; else retorno = "N";
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return retorno;
        }

        public static byte[] ConverteImagemEmArray(System.Drawing.Bitmap pImagem, ImageFormat pTipo = null)
        {
            try
            {
                // On any failure the message is written to the console and null is returned
                // instead of an exception.
                ImageConverter converter = new ImageConverter();
                return (byte[])converter.ConvertTo(pImagem, typeof(byte[]));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return null;
        }

        public static System.Drawing.Image ConverteArrayEmImagem(byte[] pByteArray)
        {
            try
            {
                // Null or empty input returns null rather than throwing.
                if (pByteArray == null || pByteArray.Length == 0)
                    return null;

                // The stream is not disposed because Image.FromStream needs the stream to stay
                // open for the image's lifetime.
                MemoryStream ms = new MemoryStream(pByteArray);
                System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);

                return returnImage;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static string ConvertStringInByte(string texto)
        {
            try
            {
                // ASCII encoding turns any non-ASCII character into '?' before Base64; "abc"
                // becomes "YWJj". A null texto throws.
                byte[] textoParaBytes = System.Text.Encoding.ASCII.GetBytes(texto);
                return Convert.ToBase64String(textoParaBytes);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static object RetornaListaParaEnum<T>()
        {
            // Every enum member must carry a DescriptionAttribute, or the .Description access
            // throws NullReferenceException; the result is a list of anonymous {description,
            // value} items sorted by value and returned as object.
            return Enum.GetValues(typeof(T)).Cast<Enum>()
                .Select(value => new
                {
                    description = (Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()), typeof(DescriptionAttribute)) as DescriptionAttribute).Description,
                    value
                })
                .OrderBy(item => item.value).ToList();
        }

        public static string GetHash(string input)
        {
            byte[] data;
            lock (sha256Hash)
            {
                data = sha256Hash.ComputeHash(Encoding.UTF8.GetBytes(input));
            }

            var sBuilder = new StringBuilder();

            for (int i = 0; i < data.Length; i++)
            {
                // "x2" gives two lowercase hex digits per byte, so the 32-byte SHA-256 result
                // always becomes 64 characters.
                sBuilder.Append(data[i].ToString("x2"));
            }

            return sBuilder.ToString();
        }

        public static bool VerifyHash(string input, string hash)
        {
            using (SHA256.Create())
            {
                string hashOfInput = GetHash(input);

                // The comparison ignores case, so an uppercase stored hash still matches the
                // lowercase output of GetHash.
                StringComparer comparer = StringComparer.OrdinalIgnoreCase;

                return comparer.Compare(hashOfInput, hash) == 0;
            }
        }

        /// <summary>
        /// Placeholder for unset DateTime fields in the DTOs; as a non-readonly static field,
        /// reassigning it changes the default for every DTO constructed afterwards.
        /// </summary>
        public static DateTime DataHoraMinima = new DateTime(1800, 1, 1, 00, 00, 00);
    }
}

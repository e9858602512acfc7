using System;
using System.Security.Cryptography;
using System.Text;
using NLog;
using System.IO;

namespace telrorix.AddIn.Core.Enums
{
    /// <summary>
    /// Every method here catches and logs its own exceptions and returns a fallback value instead
    /// of throwing.
    /// </summary>
    internal static class HashHelper
    {
        #region Logging
        private static readonly Logger Log = LogManager.GetLogger("telrorix.AddIn.Core.UrlHelper");
        #endregion Logging

        /// <summary>
        /// Generujemy sumę SHA1 dla danych wejściowych
        /// </summary>
        /// <param name="inputBytes"></param>
        /// <returns></returns>
        internal static string SHA1(byte[] inputBytes)
        {
            try
            {
                using (var sha1 = new SHA1CryptoServiceProvider())
                {
                    // The Base64 of the 20-byte SHA1 digest is always 28 characters, ending in one
                    // '=' pad.
                    return Convert.ToBase64String(sha1.ComputeHash(inputBytes));
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, string.Empty);
            }
            return string.Empty;
        }

        /// <summary>
        /// Generujemy sumę MD5 dla wejściwej tablicy bajtów
        /// </summary>
        /// <param name="inputBytes"></param>
        /// <returns></returns>
        internal static string MD5Base64(byte[] inputBytes)
        {
            try
            {
                return Convert.ToBase64String(MD5Bin(inputBytes));
            }
            catch (Exception ex)
            {
                Log.Error(ex, string.Empty);
            }
            return string.Empty;
        }

        /// <summary>
        /// Obliczamy MD5 z tablicy bajtow
        /// </summary>
        /// <param name="inputBytes"></param>
        /// <returns></returns>
        internal static byte[] MD5Bin(byte[] inputBytes)
        {
            try
            {
                using (var md5Hasher = System.Security.Cryptography.MD5.Create())
                {
                    return md5Hasher.ComputeHash(inputBytes);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, string.Empty);
            }
            return inputBytes;
        }

        /// <summary>
        /// Obliczamy MD5 z tablicy bajtow
        /// </summary>
        /// <param name="inputBytes"></param>
        /// <returns></returns>
        internal static string MD5(byte[] inputBytes)
        {
            try
            {
                var data = MD5Bin(inputBytes);

                // Create a new Stringbuilder to collect the bytes and create a string.
                var sBuilder = new StringBuilder();

                // Loop through each byte of the hashed data and format each one as a hexadecimal string.
                for (var i = 0; i < data.Length; i++)
                {
                    // "X2" writes two uppercase hex digits per byte, so the 16-byte digest becomes
                    // 32 characters. FileMD5 produces lowercase, so compare results
                    // case-insensitively.
                    sBuilder.Append(data[i].ToString("X2"));
                }
                return sBuilder.ToString();
            }
            catch (Exception ex)
            {
                Log.Error(ex, string.Empty);
            }
            return string.Empty;
        }

        /// <summary>
        /// Obliczamy hash (SHA1 base64) dla tablicy bajtow
        /// </summary>
        /// <param name="inputBytes"></param>
        /// <returns></returns>
        internal static string Hash64(byte[] inputBytes)
        {
            try
            {
                var hasBinary = Hash(inputBytes);

                // Hash returns null only when the input is null, because ComputeHash(null) throws
                // and the caught path returns the input. A null input therefore yields an empty
                // string here.
                return hasBinary == null ? string.Empty : Convert.ToBase64String(hasBinary);
            }
            catch (Exception ex)
            {
                Log.Error(ex, string.Empty);
            }
            return string.Empty;
        }

        /// <summary>
        /// Obliczamy hash (SHA1) dla tablicy bajtow
        /// </summary>
        /// <param name="inputBytes"></param>
        /// <returns></returns>
        internal static byte[] Hash(byte[] inputBytes)
        {
            try
            {
                var shaM = System.Security.Cryptography.SHA1.Create();
                byte[] data = null;
                try
                {
                    data = shaM.ComputeHash(inputBytes);
                }
                finally
                {
                    // Clear runs in finally so the algorithm's resources are released even when
                    // ComputeHash throws.
                    shaM.Clear();
                    shaM = null;
                }
                return data;
            }
            catch (Exception ex)
            {
                Log.Error(ex, string.Empty);
            }
            return inputBytes;
        }

        /// <summary>
        /// Obliczamy hash pliku MD5
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        internal static string FileMD5(string filePath)
        {
            try
            {
                using (var md5 = System.Security.Cryptography.MD5.Create())
                {
                    // FileShare.ReadWrite lets the file be hashed while another handle still has
                    // it open for writing. Without it, opening fails in that case.
                    using (var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        // BitConverter gives "AB-CD-..." for the 16 bytes. Stripping dashes and
                        // lowercasing leaves 32 lowercase hex characters.
                        return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLowerInvariant();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, string.Empty);
            }
            return string.Empty;
        }
    }
}

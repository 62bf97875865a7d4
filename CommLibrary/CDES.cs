/*
 * Turns text into Base64 DES ciphertext and back, with one fixed key and IV shared by both
 * methods, so only this pair can read back what it wrote. Encryption takes the text's UTF-8 bytes;
 * decryption reverses each step.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Hexport
{
    /// <summary>
    /// DES encryption of a settings value, as Base64 text (XmlINI's *_CDES_* keys).
    /// </summary>
    public static class CDES
    {
        /// <summary>
        /// DES needs an 8-byte key and IV; each 8-character ASCII string gives exactly 8 bytes.
        /// </summary>
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("HAMSFace");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("Settings");

        public static string EncryptString(string sText)
        {
            using (DES des = DES.Create())
            using (ICryptoTransform t = des.CreateEncryptor(Key, IV))
            {
                // A null text encrypts as empty input.
                byte[] data = Encoding.UTF8.GetBytes(sText ?? "");
                return Convert.ToBase64String(t.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string DecryptString(string sText)
        {
            using (DES des = DES.Create())
            using (ICryptoTransform t = des.CreateDecryptor(Key, IV))
            {
                // Text that is not Base64 throws FormatException here.
                byte[] data = Convert.FromBase64String(sText);
                return Encoding.UTF8.GetString(t.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}

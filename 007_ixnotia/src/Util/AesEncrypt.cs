/*
 * Encrypts a UTF-8 string with AES and returns Base64 text, and turns such Base64 text back into
 * the string. Each call builds a new cipher from the shared static Base64 key, IV and mode.
 * Changing those properties therefore affects every later call in the process, and text can only
 * be decrypted with the same three values used to encrypt it.
 */
using System;
using System.Linq;
using System.Text;

using System.Security.Cryptography;
using System.IO;

namespace ixnotia.Util
{
    public class AesEncrypt
    {
        public static string AES_KEY { get; set; } = "<AES_KEY_PLACEHOLDER>";
        public static string AES_IV { get; set; } = "<AES_IV_PLACEHOLDER>";

        public static CipherMode AES_MODE { get; set; } = CipherMode.CBC;
        public static string Encrypt(string message)
        {
            RijndaelManaged rijndaelCipher = new RijndaelManaged();
            // The decoded key must be 16, 24 or 32 bytes, or setting it throws.
            rijndaelCipher.Key = FromBase64(AES_KEY);
            rijndaelCipher.IV = FromBase64(AES_IV);
            rijndaelCipher.Mode = AES_MODE;
            MemoryStream memStream = new MemoryStream();
            CryptoStream crypStream = new CryptoStream(memStream, rijndaelCipher.CreateEncryptor(),
            CryptoStreamMode.Write);

            byte[] plainText = Encoding.UTF8.GetBytes(message);

            crypStream.Write(plainText, 0, plainText.Length);
            // FlushFinalBlock writes the last padded block; without it the memory stream lacks its
            // final bytes and Decrypt fails.
            crypStream.FlushFinalBlock();

            return ToBase64(memStream.ToArray());
        }

        public static string Decrypt(string encryptedMessage)
        {
            RijndaelManaged rijndaelCipher = new RijndaelManaged();
            rijndaelCipher.Key = FromBase64(AES_KEY);
            rijndaelCipher.IV = FromBase64(AES_IV);
            rijndaelCipher.Mode = AES_MODE;
            MemoryStream memStream = new MemoryStream(FromBase64(encryptedMessage));
            CryptoStream crypStream = new CryptoStream(memStream, rijndaelCipher.CreateDecryptor(),
            CryptoStreamMode.Read);

            // Trailing NUL characters are trimmed from the decoded text.
            return new StreamReader(crypStream, Encoding.UTF8).ReadToEnd().TrimEnd('\0');
        }

        private static byte[] FromBase64(string text)
        {
            return Convert.FromBase64String(text);
        }

        private static string ToBase64(byte[] bytes)
        {
            return Convert.ToBase64String(bytes);
        }
    }
}

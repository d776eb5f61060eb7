/*
 * Turns text into Base64 DES ciphertext and back with one fixed key and IV: Encrypt and Decrypt
 * each encode their input, then pass its bytes through Transform, which writes them into a
 * CryptoStream over a memory buffer.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace BusinessAssistant
{
    /// <summary>
    /// 绑定账号的加密与解密（DES，Base64 文本）
    /// </summary>
    public class wbPWD
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("Kc56539w");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("wb2012iv");

        public static string Encrypt(string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            return Convert.ToBase64String(Transform(data, new DESCryptoServiceProvider().CreateEncryptor(Key, IV)));
        }

        public static string Decrypt(string text)
        {
            byte[] data = Convert.FromBase64String(text);
            return Encoding.UTF8.GetString(Transform(data, new DESCryptoServiceProvider().CreateDecryptor(Key, IV)));
        }

        private static byte[] Transform(byte[] data, ICryptoTransform transform)
        {
            MemoryStream ms = new MemoryStream();
            using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
            {
                cs.Write(data, 0, data.Length);
            }
            // Read after the using block, because disposing the CryptoStream writes the last
            // padded block; 5 input bytes come out as 8.
            return ms.ToArray();
        }
    }
}

/*
 * Encrypts text with AES and returns Base64, using a SHA-256 hash of the key string as the 256-bit
 * key and an MD5 hash of iv, or of the key when iv is null, as the 16-byte IV.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Ping.EntityFramework.Utils
{
    /// <summary>
    /// 加密
    /// </summary>
    public static class CryptoUtil
    {
        /// <summary>
        /// AES 加密（CBC，密钥取 SHA256(key)，向量取 MD5(iv ?? key)），同一明文与密钥结果固定，返回 Base64
        /// </summary>
        public static string AESEncrypt(string text, string key, string iv = null)
        {
            using (var aes = Aes.Create())
            using (var sha = SHA256.Create())
            using (var md5 = MD5.Create())
            {
                // A null key makes Encoding.GetBytes throw ArgumentNullException here.
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
                aes.IV = md5.ComputeHash(Encoding.UTF8.GetBytes(iv ?? key));
                // Null text is treated as empty and still produces one padded block.
                byte[] plain = Encoding.UTF8.GetBytes(text ?? string.Empty);
                using (var encryptor = aes.CreateEncryptor())
                {
                    return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
                }
            }
        }
    }
}

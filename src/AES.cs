using System;
using System.Security.Cryptography;
using System.Text;

namespace TELRAREX
{
    public class AES
    {
        /// <summary>
        /// Decrypts base64 text that holds a 16-byte IV followed by the AES-CBC ciphertext. The
        /// 256-bit key is the SHA-256 hash of the key string.
        /// </summary>
        public string Decrypt(string cipherText, string key)
        {
            byte[] data = Convert.FromBase64String(cipherText);
            byte[] iv = new byte[16];
            Array.Copy(data, iv, iv.Length);
            using (SHA256 sha = SHA256.Create())
            using (Aes aes = Aes.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    byte[] plain = decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }
    }
}

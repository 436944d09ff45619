using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace APDTestSoftware
{
    /// <summary>
    /// Reads the validated line of the licence file: Base64 of a 16-byte IV followed by the
    /// AES-256-CBC cipher text, keyed by the SHA-256 hash of the secret.
    /// </summary>
    public class LicenseDataEncryption
    {
        public string Decrypt(string cipherText, string secretKey)
        {
            byte[] data = Convert.FromBase64String(cipherText);
            using (Aes aes = Aes.Create())
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(secretKey));
                byte[] iv = new byte[16];
                Array.Copy(data, iv, 16);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                using (var stream = new CryptoStream(new MemoryStream(data, 16, data.Length - 16), decryptor, CryptoStreamMode.Read))
                using (var reader = new StreamReader(stream, Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}

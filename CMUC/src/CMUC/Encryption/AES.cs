/*
 * Encrypt and Decrypt share one layout: the first BlockSize / 8 bytes, 16 for AES, hold the IV,
 * and the rest is ciphertext. Aes.Create defaults to PKCS7 padding, so 5 plaintext bytes give 16 +
 * 16 = 32 output bytes. The key must be 16, 24 or 32 bytes, or setting Key throws.
 */
using System.IO;
using System.Security.Cryptography;

namespace CMUC.Encryption
{
    /// <summary>
    /// AES-256-CBC. 암호문은 임의로 만든 IV(16바이트) 뒤에 암호화된 데이터가 붙은 형식이다.
    /// </summary>
    public static class AES
    {
        public static byte[] Encrypt(byte[] plainBytes, byte[] keyBytes)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = keyBytes;
                // A fresh IV on every call makes equal plaintexts encrypt to different output.
                aes.GenerateIV();
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    memoryStream.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        // Disposing the CryptoStream writes the final padded block, so ToArray
                        // must come after this block.
                        cryptoStream.Write(plainBytes, 0, plainBytes.Length);
                    }
                    return memoryStream.ToArray();
                }
            }
        }

        public static byte[] Decrypt(byte[] cipherBytes, byte[] keyBytes)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = keyBytes;
                byte[] iv = new byte[aes.BlockSize / 8];
                System.Array.Copy(cipherBytes, iv, iv.Length);
                aes.IV = iv;
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, aes.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        // A wrong key or damaged data usually fails the padding check with a
                        // CryptographicException when this CryptoStream is disposed.
                        cryptoStream.Write(cipherBytes, iv.Length, cipherBytes.Length - iv.Length);
                    }
                    return memoryStream.ToArray();
                }
            }
        }
    }
}

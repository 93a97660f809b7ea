using System.IO;
using System.Security.Cryptography;
using System.Text;
using CMUC.Class.Lib;
using CMUC.Encryption;

namespace CMUC.Class.Encryption
{
    /// <summary>
    /// 파일 단위 AES 암호화. 마스터 파일은 서버가 준 키로, 로컬 캐시 파일은 이 PC 의 UCE 폴더에서 만든 키로 암호화한다.
    /// </summary>
    public static class FileAES
    {
        public static void DecryptMasterFile(string sourcePath, string targetPath, string decryptKey)
        {
            File.WriteAllBytes(targetPath, AES.Decrypt(File.ReadAllBytes(sourcePath), GetKeyBytes(decryptKey)));
        }

        public static void EncryptFile(string sourcePath, string targetPath)
        {
            File.WriteAllBytes(targetPath, AES.Encrypt(File.ReadAllBytes(sourcePath), GetKeyBytes(UceLibrary.GetRootFolder())));
        }

        public static void DecryptFile(string sourcePath, string targetPath)
        {
            File.WriteAllBytes(targetPath, AES.Decrypt(File.ReadAllBytes(sourcePath), GetKeyBytes(UceLibrary.GetRootFolder())));
        }

        private static byte[] GetKeyBytes(string key)
        {
            return SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(key));
        }
    }
}

/*
 * String helpers for lenient boolean parsing, menu-text escaping and decoding a fixed set of
 * percent escapes. Text can also be AES-encrypted to Base64 and back, with the key derived by
 * hashing a password with SHA-256.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using CMUC.Encryption;

namespace CMUC.Extensions
{
	public static class StringExtensions
	{
		/// <summary>
		/// 문자열을 Boolean 형식으로 변환한다. -1, null 은 false
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		public static bool ToBoolean(this string str)
		{
			var boolResult = false;

			if (string.IsNullOrWhiteSpace(str))
				return boolResult;

			// bool.TryParse accepts true and false in any letter case; "0", "yes" and "-1" all end
			// up false.
			try
			{
				// TryParse 로 문자열이 boolean 로 파싱이 안되면
				if (!bool.TryParse(str, out boolResult))
				{
					// "1" 이면 true 로
					boolResult = str == "1";
				}
			}
			catch
			{
				boolResult = false;
			}

			return boolResult;
		}

		public static string ToHotkeyPrefixSafeString(this string str)
		{
			if (string.IsNullOrWhiteSpace(str))
			{
				return str;
			}
			// Doubling & makes Windows Forms show a literal ampersand instead of treating the next
			// character as an access key.
			return str.Replace("&", "&&");
		}

		public static string ToEscapeCharactorString(this string strTempEscapeCharactor)
		{
			// Replacements run left to right, so %25 is decoded before the later codes: "%252f"
			// first becomes "%2f" and then "/". Only lowercase hex letters are matched, so "%2F"
			// is left as is.
			return strTempEscapeCharactor.Replace("%21", "!").Replace("%22", "\"").Replace("%23", "#").Replace("%24", "$").Replace("%25", "%").Replace("%26", "&").Replace("%27", "'").Replace("%28", "(").Replace("%29", ")").Replace("%2a", "*").Replace("%2b", "+").Replace("%2c", ",").Replace("%2d", "-").Replace("%2e", ".").Replace("%2f", "/");
		}

        public static string ToAesEncryptString(this string plainText, string password)
        {
            var plainTempBytes = Encoding.UTF8.GetBytes(plainText);
            var passwordTempBytes = Encoding.UTF8.GetBytes(password);
            // Hashing yields a 32-byte key from a password of any length; ToAesDecryptString
            // derives the key the same way, so both calls need the same password.
            passwordTempBytes = SHA256.Create().ComputeHash(passwordTempBytes);
            var cipherTempBytes = AES.Encrypt(plainTempBytes, passwordTempBytes);
            var logodatatemp = Convert.ToBase64String(cipherTempBytes);

            cipherTempBytes = null;
            plainTempBytes = null;
            passwordTempBytes = null;

            return logodatatemp;
        }


        public static string ToAesDecryptString(this string encryptedString, string password)
        {
            // Input must be the Base64 text produced by ToAesEncryptString; invalid Base64 makes
            // Convert.FromBase64String throw FormatException.
            var tempEncryptedBytes = Convert.FromBase64String(encryptedString);
            var passwordBytes = Encoding.UTF8.GetBytes(password);
            passwordBytes = SHA256.Create().ComputeHash(passwordBytes);
            var cipherBytes = AES.Decrypt(tempEncryptedBytes, passwordBytes);
            var logoData = Encoding.UTF8.GetString(cipherBytes);
            tempEncryptedBytes = null;
            passwordBytes = null;
            cipherBytes = null;
            return logoData;
        }
    }
}

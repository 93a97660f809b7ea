/*
 * Validates and normalizes user input for dialing and forms. It covers keystroke filters for
 * WinForms KeyPress and KeyDown events, string checks for dial numbers, IP addresses and
 * passwords, and conversions that reduce a phone number to digits or to a domestic and an E.164
 * form. Some checks show a localized notice through MultiLanguageUtil before rejecting. KeyPress
 * filters reject by setting Handled, and the KeyDown filter rejects by setting SuppressKeyPress.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CMUC.Class.Common
{
	public class ValidationCheck
	{
		public static bool CheckDialPadCallNumber(string strInput, int textLength)
		{
			bool isValid = false;

			string dialTxt = strInput;

			// Length is checked first, so an overlong entry gets only the length notice even if it
			// also holds invalid characters.
			if (strInput.Length > textLength)
			{
				MessageBox.Show(string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_enter_up_to_number_characters"), textLength), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}

			// A true result means an invalid character was found, so the method returns false; an
			// empty string passes.
			isValid = CheckingSpecialTextInDialpad(dialTxt);
			if (isValid)
			{
				MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_only_num_sharp_asterisk_bar_enter"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			else
				return true;
		}

		public static bool CheckingSpecialTextInDialpad(string txt)
		{
			bool isNumber = false;

			char[] charArr = txt.ToCharArray();

			foreach (char c in charArr)
			{
				// Returns true at the first character that is neither a digit nor one of * # - +,
				// so '010-1234' gives false and '010a' gives true. The Dialpad2 variant below also
				// treats '-' as invalid.
				if (c == '*' || c == '#' || c == '-' || c == '+') continue;

				if ('0' <= c && c <= '9') isNumber = false;
				else

				{
					isNumber = true;
					return isNumber;
				}
			}

			return isNumber;
		}

		public static bool CheckingSpecialTextInDialpad2(string txt)
		{
			bool isNumber = false;

			char[] charArr = txt.ToCharArray();

			foreach (char c in charArr)
			{
				if (c == '*' || c == '#' || c == '+') continue;

				if ('0' <= c && c <= '9') isNumber = false;
				else

				{
					isNumber = true;
					return isNumber;
				}
			}

			return isNumber;
		}

		public static void CheckInputDialNumber(KeyPressEventArgs e)
		{
			// Keys.Left, Keys.Right and Keys.Delete have the values 37, 39 and 46, which are the
			// chars '%', '\'' and '.'. Those typed characters must be blocked here, or the
			// else-branch would let them through as if they were navigation keys.
			if (44032 <= e.KeyChar && e.KeyChar <= 55203 || ('%' == e.KeyChar) || ('\'' == e.KeyChar) || ('.' == e.KeyChar))
			{
				//44032(가) 55203(힣) 사이의 한글값 
				e.Handled = true;
			}
			else if (e.KeyChar != Convert.ToChar(Keys.Back) &&
					 e.KeyChar != Convert.ToChar(Keys.Delete) && e.KeyChar != Convert.ToChar(Keys.Right) && e.KeyChar != Convert.ToChar(Keys.Left)
					 && e.KeyChar != '*' && e.KeyChar != '#' && ('0' > e.KeyChar || e.KeyChar > '9'))
			{
				e.Handled = true;
			}
		}

		public static void CheckInputOnlyNumber(KeyPressEventArgs e)
		{
			if (44032 <= e.KeyChar && e.KeyChar <= 55203 || ('%' == e.KeyChar) || ('\'' == e.KeyChar) || ('.' == e.KeyChar))
			{
				//44032(가) 55203(힣) 사이의 한글값 
				e.Handled = true;
			}
			else if (e.KeyChar != Convert.ToChar(Keys.Back) &&
					 e.KeyChar != Convert.ToChar(Keys.Delete) && e.KeyChar != Convert.ToChar(Keys.Right) && e.KeyChar != Convert.ToChar(Keys.Left)
					 && ('0' > e.KeyChar || e.KeyChar > '9'))
			{
				e.Handled = true;
			}
		}

		public static void CheckInputDialNumber(object sender, KeyEventArgs e)
		{
			// Keys.ProcessKey arrives while an IME is composing, and it is always let through.
			if (Keys.ProcessKey == e.KeyCode)
			{		
				e.SuppressKeyPress = false;
				return;
			}
			// Allowed without further checks: Backspace, Delete, the arrows, Shift+8 and Shift+3
			// for * and #, Shift+Oemplus or numpad Add for +, and numpad or main-row minus. Any
			// other key must be an unmodified D0–D9, NumPad0–NumPad9 or numpad Multiply.
			if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete && e.KeyCode != Keys.Right && e.KeyCode != Keys.Left &&
					 (e.KeyCode != Keys.D8 || e.Modifiers != Keys.Shift) &&
					 (e.KeyCode != Keys.D3 || e.Modifiers != Keys.Shift) && e.KeyCode != Keys.Add &&
					 (e.KeyCode != Keys.Oemplus || e.Modifiers != Keys.Shift) &&
					 e.KeyCode != Keys.Subtract && e.KeyCode != Keys.OemMinus)
			{
				bool isNumber = (int)e.Modifiers == 0 && ((48 <= (int)e.KeyCode && (int)e.KeyCode <= 57) ||
								 (96 <= (int)e.KeyCode && (int)e.KeyCode <= 105) ||
								e.KeyCode == Keys.Multiply);

				if (!isNumber)
				{
					e.SuppressKeyPress = true;
				}
			}

			// Separately, any key other than the four editing keys whose Keys name is longer than
			// 22 characters is suppressed.
			if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete && e.KeyCode != Keys.Right && e.KeyCode != Keys.Left)
				if (e.KeyCode.ToString().Length > 22) e.SuppressKeyPress = true;
		}

		public static string ReplaceForDial(string txt)
		{
			string replaceText = "";
			char[] charArr = txt.ToCharArray();

			foreach (char c in charArr)
			{
				if (c == '*' || c == '-' || c == '#' || c == '+') continue;

				// Only digits are kept, so '+82-10-1234' becomes '82101234'.
				if ('0' <= c && c <= '9') replaceText += c;
			}
			return replaceText;
		}

		public static string ReplaceSpecialTextForDial(string txt)
		{
			string replaceText = "";
			char[] charArr = txt.ToCharArray();

			foreach (char c in charArr)
			{
				if (c == '*' || c == '#' || c == '+') continue;

				if ('0' <= c && c <= '9') replaceText += c;
			}
			return replaceText;
		}

		public static string ReplaceForCall(string txt)
		{
			string replaceText = "";

			// For a '+' number, '(0)' is removed first so its zero is not kept: '+82
			// (0)10-1234-5678' becomes '821012345678'.
			if(txt.StartsWith("+"))
			{
				txt = txt.Replace("(0)", "");
			}

			char[] charArr = txt.ToCharArray();

			foreach (char c in charArr)
			{
				switch(c)
				{
					case '+':
					case '-':
					case '*':
					case '#':
						continue;
					default:
						break;
				}
				if ('0' <= c && c <= '9') replaceText += c;
			}
			return replaceText;
		}

		public static string ReplaceForSearchingId(string txt)
		{
			string replaceText = "";

			if(string.IsNullOrEmpty(txt))
			{
				return replaceText;
			}

			if(txt.StartsWith("+"))
			{
				txt = txt.Replace("(0)", "");
			}

			char[] charArr = txt.ToCharArray();

			foreach (char c in charArr)
			{
				switch(c)
				{
					case '*':
					case '#':
						continue;
					default:
						break;
				}
				
				if ('0' <= c && c <= '9') replaceText += c;
			}
			return replaceText;
		}

		public static string ReplaceForSearchingDigit(string txt)
		{
			string replaceText = txt;

			// Null or empty input is returned as is, so null stays null.
			if (string.IsNullOrEmpty(txt))
			{
				return replaceText;
			}

			// A leading '+' removes every '+'. Then a leading 820 or 82 is replaced by 0, so
			// '+821012345678' and '+8201012345678' both give '01012345678'. Other characters are
			// not stripped.
			if (replaceText.StartsWith("+"))
			{
				replaceText = replaceText.Replace("+", "");
			}

			if (replaceText.StartsWith("820"))
			{
				replaceText = "0" + replaceText.Substring(3);
			}
			else if (replaceText.StartsWith("82"))
			{
				replaceText = "0" + replaceText.Substring(2);
			}

			return replaceText;
		}

		public static string ReplaceForSearchingId2(string txt)
		{
			string replaceText = "";

			if (string.IsNullOrEmpty(txt))
			{
				return replaceText;
			}

			if (txt.StartsWith("+"))
			{
				txt = txt.Replace("(0)", "");
			}
				

			char[] charArr = txt.ToCharArray();

			foreach (char c in charArr)
			{
				switch (c)
				{
					case '*':
					case '#':
					case '+':
						continue;
					default:
						break;
				}
				
				if ('0' <= c && c <= '9') replaceText += c;
			}
			return replaceText;
		}

		public static string[] ReplaceForE164SearchingId(string txt, string strDefaultCallruleNation)
		{
			// replaceText holds only digits. The result is those digits alone when no nation code
			// is given, and otherwise the digits plus an E.164 form.
			string replaceText = ReplaceForSearchingId2(txt);
			string e164ReplaceText = string.Empty;

			if (string.IsNullOrEmpty(replaceText))
			{
				return new string[] { replaceText };
			}

			if (string.IsNullOrEmpty(strDefaultCallruleNation))
			{
				return new string[] { replaceText };
			}

			string e164Prefix = "+" + strDefaultCallruleNation;
			{
				if (replaceText.StartsWith("+"))
				{
					if (replaceText.StartsWith(e164Prefix))
					{
						e164ReplaceText = replaceText.Substring(e164Prefix.Length);
						if (!e164ReplaceText.StartsWith("0"))
						{
							e164ReplaceText = "0" + e164ReplaceText;
						}
					}
					else
					{
						return new string[] { replaceText };
					}
				}
				else
				{
					// Domestic to E.164: a leading 0 is dropped and '+' plus the nation code is
					// prepended, so '010-1234-5678' with nation '82' returns {"01012345678",
					// "+821012345678"}.
					if (replaceText.StartsWith("0"))
					{
						e164ReplaceText = replaceText.Substring(1);
					}
					else
					{
						e164ReplaceText = replaceText;
					}

					e164ReplaceText = e164Prefix + e164ReplaceText;
				}
			}

			return new string[] { replaceText, e164ReplaceText };
		}

		public static void CheckInputEmail(KeyPressEventArgs e)
		{
			// Only Backspace, '@', '.', and ASCII letters and digits pass; every other key is
			// marked handled.
			if (e.KeyChar != Convert.ToChar(Keys.Back)
			&& e.KeyChar != '@' && e.KeyChar != '.'
			&& ('0' > e.KeyChar || e.KeyChar > '9') && ('a' > e.KeyChar || e.KeyChar > 'z') && ('A' > e.KeyChar || e.KeyChar > 'Z')) e.Handled = true;
		}

		public static void CheckInputNumber(KeyPressEventArgs e)
		{
			// Enter and Backspace pass; any other non-digit key shows the notice and is blocked.
			if (e.KeyChar != Convert.ToChar(Keys.Back) && ('0' > e.KeyChar || e.KeyChar > '9') && e.KeyChar != Convert.ToChar(Keys.Return))
			{
				MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_input_only_number"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				e.Handled = true;
			}
		}

		public static bool IsAvaliableIP(string ip)
		{
			int num = 0, dot = 0;
			if (ip.Trim() == "") return false;
			if (ip.Length > 15 || ip.Length < 7) return false;
			// Check ip:127.0.0.1
			for (int i = 0; i < ip.Length; i++)
			{
				if (ip[i] < '0' || ip[i] > '9')
				{
					if (ip[i] == '.') { dot++; num = 0; }
					else { return false; }
				}
				else
				{
					if (++num > 3) return false;
				}

			}
			if (dot != 3) return false;
			return true;
		}

		public static bool IsValidPassword(string password)
		{
			char[] arrSpecialChar = new char[] { ' ', '`', '-', '=', '~', '!', '@', '#', '$', '%', '^', '&', '*', '(', ')', '_', '+', ']', '[', ';', '\'', '/', '.', ',', '{', '}', '\"', ':', '<', '>', '?', '|', '\\' };

			if (string.IsNullOrEmpty(password))
				return false;

			foreach (var c in password)
			{
				// Checks the character set only. Each character must be a letter or digit as
				// char.IsLetterOrDigit defines it, which includes non-ASCII letters, or a space or
				// one of the listed ASCII symbols.
				if (!char.IsLetterOrDigit(c) && !arrSpecialChar.Contains(c)) 
					return false;
			}
			return true;
		}

		public static void IsValidActiveFilterString(KeyPressEventArgs e)
		{
			char[] arrSpecChar = new char[] { '%', ']', '[' };
			if (arrSpecChar.Contains(e.KeyChar)) 
			{
				MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_not_search_favorite_etc"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

				e.Handled = true;
			}
		}

		public static string CheckTextMaxLength(string txt, int iMax)
		{
			string temptxt = "";
			char[] charArr = txt.ToCharArray();

			// Copies at most iMax characters, so ('abcdef', 3) gives 'abc', and an iMax of zero or
			// less gives an empty string.
			for (int i = 0; i < iMax && i < charArr.Length; i++)
			{
				temptxt += charArr[i];
			}

			return temptxt;
		}

		/// <summary>
		/// char.IsDigit accepts any Unicode decimal digit, not just 0–9. An empty string returns
		/// true because All holds when there are no elements.
		/// </summary>
		public static bool IsNumber(string s) { return s.All(char.IsDigit); }		
	}
}

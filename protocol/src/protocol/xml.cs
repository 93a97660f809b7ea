/*
 * Extension methods that convert strings between plain text and the escaped forms used in
 * messages. They cover backslash escaping of quotes, XML entity encoding and decoding, a
 * per-character XML check, and percent-encoding of a few characters in phone numbers and URIs.
 * Each method either walks the input one character at a time or applies a fixed chain of Replace
 * calls. The string methods other than GetLines and ReplaceUriUnsafeCharToSafeChar return "" for
 * null or empty input. xml_safe and xml_unsafe share their numeric codes, as do ToTelSafeString
 * and ToTelUnsafeString, so changing one mapping needs the matching change in its partner.
 */
using System;
using System.Linq;
using System.Text;

namespace protocol
{
    public static class XML
    {
        /// <summary>  
        /// 转义字符串中的特殊字符  
        /// 在双引号、单引号和反斜杠前添加反斜杠
        /// </summary>  
        /// <param name="str">需要转换的字符串</param>  
        /// <returns>转换后的字符串</returns>  
        public static string ToSafeString(this string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            // Example: the text it's becomes it\'s, and a lone backslash becomes two backslashes.
            foreach (var item in str.ToArray())
            {
                switch (item)
                {
                    case '"':
                    case '\'':
                    case '\\':
                        sb.Append('\\');
                        sb.Append(item);
                        break;
                    default:
                        sb.Append(item);
                        break;
                }
            }
            return sb.ToString();
        }

        public static string ToUnsafeString(this string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            foreach (var item in str.ToArray())
            {
                // Every backslash is removed wherever it appears; for example, it\'s becomes it's.
                if (item != '\\')
                {
                    sb.Append(item);
                }
            }
            return sb.ToString();
        }

        public static bool IsXmlSafedChar(this Char currentChar)
        {
            // Returns true for tab, LF and CR, and for units in 0x20–0xD7FF or 0xE000–0xFFFD.
            // Other control characters, surrogate halves, 0xFFFE and 0xFFFF give false.
            bool retval = false;

            switch (currentChar)
            {
                case (Char)0x9:
                case (Char)0xA:
                case (Char)0xD:
                //needed extras for special character format
                case (Char)0x20:
                case ((Char)0x21):
                case ((Char)0x22):
                case ((Char)0x26):
                case ((Char)0x27):
                case ((Char)0x3C):
                case ((Char)0x3D):
                case ((Char)0x3E):
                case ((Char)0x3F):
                    retval = true;
                    break;
                default:
                    if (currentChar >= 0x20 && currentChar <= 0xD7FF)
                        retval = true;
                    else if (currentChar >= 0xE000 && currentChar <= 0xFFFD)
                        retval = true;

                    break;
            }

            return retval;
        }

        /// <summary>
        /// Encodes a string for XML text. Tab, LF and CR become numeric references and ? becomes
        /// &amp;#63;. The five markup characters become named entities. Any other character is kept
        /// only if it falls in the ranges IsXmlSafedChar also accepts.
        /// </summary>
        public static string xml_safe(this string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            foreach (var item in str.ToArray())
            {

                // Example: a<b & "c"? becomes a&lt;b &amp; &quot;c&quot;&#63;.
                switch (item)
                {
                    case (Char)0x9:
                        sb.Append("&#09;");
                        break;
                    case (Char)0xA:
                        // Line feed is written as "&#13;" and carriage return as "&#10;";
                        // xml_unsafe maps them back the same way, so the two must change together.
                        sb.Append("&#13;");
                        break;
                    case (Char)0xD:
                        sb.Append("&#10;");
                        break;
                    //needed extras for special character format
                    case ('?'):
                        sb.Append("&#63;"); //? independently, invalid -> &#63;
                        break;
                    case ('&'):
                        sb.Append("&amp;");
                        break;
                    case ('<'):
                        sb.Append("&lt;");
                        break;
                    case ('>'):
                        sb.Append("&gt;");
                        break;
                    case ('"'):
                        sb.Append("&quot;");
                        break;
                    case ('\''):
                        sb.Append("&apos;");
                        break;
                    default:
                        // Characters outside these ranges are dropped with no replacement. That
                        // includes 0x01 and both halves of any surrogate pair, so characters above
                        // U+FFFF do not survive.
                        if (item >= 0x20 && item <= 0xD7FF)
                            sb.Append(item);
                        else if (item >= 0xE000 && item <= 0xFFFD)
                            sb.Append(item);

                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Order matters: "&amp;amp;" is replaced last, after the numeric and named forms, so
        /// "&amp;amp;#63;" turns into "&amp;#63;" and "&amp;amp;lt;" into "&amp;lt;", not "?" or "&lt;".
        /// </summary>
        public static string xml_unsafe(this string str)
        {
            // Undoes xml_safe with a chain of whole-string Replace calls, so an entity not in the
            // chain, such as &#62;, is left as written.
            if (string.IsNullOrEmpty(str))
            {
                return string.Empty;
            }
            string retStr = str;
            // Numeric codes and whitespace forms are decoded first. &#32;, &nbsp; and &#160; all
            // become an ordinary space, so a non-breaking space is not preserved.
            retStr = retStr.Replace("&#09;", "\t");
            retStr = retStr.Replace("&#10;", "\r");
            retStr = retStr.Replace("&#13;", "\n");
            retStr = retStr.Replace("&#63;", "?");
            retStr = retStr.Replace("&#32;", " ");
            retStr = retStr.Replace("&nbsp;", " ");      // 去除nbsp后加空格,防止grid表头过长
            retStr = retStr.Replace("&#160;", " ");             //去除nbsp后加空格,防止grid表头过长
            
            // Example: a&lt;b&#63;&amp;c decodes to a<b?&c.
            retStr = retStr.Replace("&lt;", "<");
            retStr = retStr.Replace("&gt;", ">");
            retStr = retStr.Replace("&quot;", "\"");
            retStr = retStr.Replace("&apos;", "\'");
            retStr = retStr.Replace("&amp;", "&");
            

            StringBuilder builder = new StringBuilder();
            long length = retStr.Length;
            int i = 0;
            for (; i < length; i++)
            {
                int next = i + 1;
                if (next >= length)
                {
                    builder.Append(retStr[i]);
                }
                else
                {
                    builder.Append(retStr[i]);
                }


            }


            return builder.ToString();
        }

        public static string ToXmlSafeDummyString(this string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            foreach (var item in str.ToArray())
            {

                // Unlike xml_safe, only tab, CR, LF and ? are encoded; &, <, > and quotes pass
                // through unchanged. For example, a?, CR, LF, <b> becomes a&#63;&#10;&#13;<b>.
                switch (item)
                {
                    case (Char)0x9:
                        sb.Append("&#09;");
                        break;
                    // Uses the same swapped codes as xml_safe: CR becomes "&#10;" and LF "&#13;".
                    case ('\r'):
                        sb.Append("&#10;");
                        break;
                    case ('\n'):
                        sb.Append("&#13;");
                        break;
                    //needed extras for special character format
                    case ('?'):
                        sb.Append("&#63;"); //? independently, invalid -> &#63;
                        break;
                    default:
                        sb.Append(item);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// There is no empty-string guard here, but an empty msg simply yields "" after Trim.
        /// </summary>
        public static string GetLines(this string msg)
        {
            string param = "";
            StringBuilder builder = new StringBuilder();
            foreach (var Char in msg.ToArray())
            {
                // Each CR becomes LF and each LF is kept, so a CRLF pair yields two line feeds.
                // Trim then removes leading and trailing whitespace, so a, CR, LF, b, CR, LF ends
                // as a, LF, LF, b.
                switch (Char)
                {
                    case ('\r'):
                        builder.Append("\n");
                        break;
                    default:
                        builder.Append(Char);
                        break;
                }
            }
            param = builder.ToString().Trim();
            return param;
        }

        public static string ToTelSafeString(this string tel)
        {
            if (string.IsNullOrEmpty(tel))
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            foreach (var item in tel.ToArray())
            {
                // Example: *21# becomes %2a21%23. Other characters, including %, are copied as
                // they are.
                switch (item)
                {
                    case ('#'):
                        sb.Append("%23");
                        break;
                    case ('*'):
                        sb.Append("%2a");
                        break;
                    default:
                        sb.Append(item);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reverses ToTelSafeString with plain Replace calls, so a %23 or %2a that was typed
        /// literally is also turned into # or *.
        /// </summary>
        public static string ToTelUnsafeString(this string tel)
        {
            if (string.IsNullOrEmpty(tel))
            {
                return string.Empty;
            }
            string str = tel;
            // Both %2a and %2A are accepted for the star, while the encoder writes only the
            // lower-case form.
            str = str.Replace("%23", "#");
            str = str.Replace("%2a", "*");
            str = str.Replace("%2A", "*");
            return str.ToString();
        }

        /// <summary>
        /// Only + and : are encoded; for example, sip:+1 becomes sip%3a%2b1.
        /// </summary>
        public static string ReplaceUriUnsafeCharToSafeChar(this string url)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var item in url.ToArray())
            {
                switch (item)
                {
                    case ('+'):
                        sb.Append("%2b");
                        break;
                    case (':'):
                        sb.Append("%3a");
                        break;
                    default:
                        sb.Append(item);
                        break;
                }
            }
            return sb.ToString();
        }
    }

   
}

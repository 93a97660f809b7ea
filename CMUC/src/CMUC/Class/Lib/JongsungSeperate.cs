/*
 * Rewrites a string character by character: a character whose code is one of eleven listed values
 * is replaced by the two-letter string paired with that code, and every other character is copied
 * as is, so the result is never shorter than the input.
 */
namespace CMUC.Class.Lib
{
    class JongsungSeperate
    {
        /// <summary>
        /// Returns an empty string for empty input; a null argument throws NullReferenceException
        /// at data.Length.
        /// </summary>
        public static string Seperate(string data)
        {
            string strReturn = "";
            // ㄱㅅ ㄴㅈ ㄴㅎ ㄹㄱ ㄹㅁ ㄹㅂ ㄹㅅ ㄹㅌ ㄹㅍ ㄹㅎ ㅂㅅ
            for (int i = 0; i < data.Length; i++)
            {
                // The outer switch only decides between replacing and copying, and the inner
                // switch picks the pair, so a code added to one switch must also be added to the
                // other.
                switch ((int)data[i])
                {
                    case 12595:
                    case 12597:
                    case 12598:
                    case 12602:
                    case 12603:
                    case 12604:
                    case 12605:
                    case 12606:
                    case 12607:
                    case 12608:
                    case 12612:
                        switch ((int)data[i])
                        {
                            case 12595:
                                strReturn += "ㄱㅅ";
                                break;
                            case 12597:
                                strReturn += "ㄴㅈ";
                                break;
                            case 12598:
                                strReturn += "ㄴㅎ";
                                break;
                            case 12602:
                                strReturn += "ㄹㄱ";
                                break;
                            case 12603:
                                strReturn += "ㄹㅁ";
                                break;
                            case 12604:
                                strReturn += "ㄹㅂ";
                                break;
                            case 12605:
                                strReturn += "ㄹㅅ";
                                break;
                            case 12606:
                                strReturn += "ㄹㅌ";
                                break;
                            case 12607:
                                strReturn += "ㄹㅍ";
                                break;
                            case 12608:
                                strReturn += "ㄹㅎ";
                                break;
                            case 12612:
                                strReturn += "ㅂㅅ";
                                break;
						}
                        break;
                    default:
                        // Example: for a three-character input whose middle character has code
                        // 12612, this copies the first character, appends ㅂㅅ, then copies the
                        // third, giving four characters.
                        strReturn += string.Format("{0}",(char)data[i]);
                        break;
                }
            }
            return strReturn;
        }
    }
}

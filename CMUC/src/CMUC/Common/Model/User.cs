using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace CMUC.Common.Model
{
    /// <summary>
    /// 사용자 옵션 마스터(uc_user_option.xml)의 사용자 한 명. Count 는 그 사용자의 row 번호.
    /// </summary>
    public class User
    {
        public string Id { get; set; }

        public int Count { get; set; }

        /// <summary>
        /// 옵션 레코드의 field 이름과 값
        /// </summary>
        public Dictionary<string, string> Options { get; private set; }

        public User()
        {
            Options = new Dictionary<string, string>();
        }

        /// <summary>
        /// 사용자의 옵션 레코드(field 들을 가진 row)를 읽어 Options 에 둔다.
        /// </summary>
        public void SetOption(XElement record)
        {
            foreach (XElement field in record.Elements("field").Where(F => F.Attribute("name") != null))
            {
                Options[field.Attribute("name").Value] = field.Value;
            }
        }

        public override string ToString()
        {
            return string.Format("User Id=[{0}] Count=[{1}] Options=[{2}]", Id, Count, string.Join(", ", Options.Select(O => O.Key + "=" + O.Value)));
        }
    }
}

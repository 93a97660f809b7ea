/*
 * Reads a read-flag block from a message element: its IsReadFlags child is handed to an
 * IsReadFlags instance, and GetFlagInfos later exposes the FlagInfo list that instance collected.
 */
using System.Collections.Generic;
using System.Xml;
using protocol;

namespace ProtocolTest.protocol
{
    public class CUCiSmsIsReadType : CUCTypeElement
    {
          /// <summary>
          /// Starts non-null, so GetFlagInfos still has an object to read before Parsing runs or
          /// when no IsReadFlags child exists.
          /// </summary>
          IsReadFlags isReadFlag = new IsReadFlags();
         public override long Parsing(XmlElement parseEl)
        {
         base.Parsing(parseEl);
            //解析
         foreach (XmlNode Xn in parseEl.ChildNodes)
         {
             XmlElement tempEl = (XmlElement)Xn;
             // Unknown tags fall through to default and are skipped. A repeated IsReadFlags child
             // replaces the earlier one, so the last one wins.
             switch (tempEl.Name)
             {
                 #region case "IsReadFlags"
               
                 case "IsReadFlags":
                     {
                         isReadFlag = new IsReadFlags();
                         long lRetVal = isReadFlag.Parsing(tempEl);
                         if (lRetVal == -1)
                         {
                             return -1;
                         }
                         break;
                     }
                 #endregion

                 default:
                     break;
             }
         }
            return 0;                 //解析成功
        }

         public List<FlagInfo> GetFlagInfos()
         {
             return isReadFlag.FlagInfos;
         }
        
         

    }
}

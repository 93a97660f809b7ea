/*
 * Turns each child element named P into a parsed CUCPresenceType and stores them as an array,
 * ignoring each item's own Parsing result. On an exception it logs, leaves P unchanged and still
 * returns 0.
 */
using System;
using System.Linq;

namespace protocol
{
	public class CUCPresencesType : CUCTypeElement
	{
		public override long Parsing(System.Xml.XmlElement parseEl)
		{
			try
			{
				base.Parsing(parseEl);
				P = parseEl.ChildNodes.OfType<System.Xml.XmlElement>().Where(E => E.Name == "P").Select(PE =>
					{
						CUCPresenceType Arr = new CUCPresenceType();
						Arr.Parsing(PE);
						return Arr;
					}).ToArray();
				return (0);
			}
			catch (Exception ex)
			{
				ExceptionLog.Dump(ex);
				return 0;
			}
		}


		private CUCPresenceType[] P;
		public CUCPresenceType[] GetP() { return this.P; }
    }
}

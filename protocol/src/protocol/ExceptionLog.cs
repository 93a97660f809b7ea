using System;
using System.Diagnostics;

namespace protocol
{
	/// <summary>
	/// Gathers where an exception was thrown; the values are only read into locals and are not
	/// returned.
	/// </summary>
	public class ExceptionLog
	{
		public static void Dump(Exception ex)
		{
			// Without symbol files, the file name is null and the line and column numbers are 0.
			StackTrace st = new StackTrace(ex, true); // need pdb to exist
			// Frame 0 is the frame nearest the throw point, so the method named is the one that
			// threw.
			StackFrame sf = st.GetFrame(0); // 0 current method name
			string filename = sf.GetFileName(); // file name(full path)
			string methodname = sf.GetMethod().Name; // method name
			int iline = sf.GetFileLineNumber();  // line
			int icolumn = sf.GetFileColumnNumber(); // column
		}
	}
}

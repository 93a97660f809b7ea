/*
 * Wraps a Connect.Contacts instance whose setter takes a lock, and turns XML text into a dbResult
 * through UCDatabase.StringToPacket.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Threading;
using UCClient;
using Connect;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ContactsLib {
    public class Contacts
    {
        public static EventWaitHandle gwtEvent;

        /// <summary>
        /// ANSI entry point with SetLastError, so Marshal.GetLastWin32Error is valid after a call;
        /// the uint return is the Win32 status code.
        /// </summary>
        [DllImport("msi.dll", EntryPoint = "MsiEnumRelatedProductsA", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        public static extern uint MsiEnumRelatedProducts([MarshalAs(UnmanagedType.VBByRefStr)] ref string StrUpgradeCode, int dwReserved, int iProductIndex, System.Text.StringBuilder lpProductCode);

        private Process m_Process;

        private Connect.Contacts _m_Contacts = null;     
        private Connect.Contacts m_Contacts {
			get {
			    return _m_Contacts;
			}
			// Synchronized locks on this instance for the setter only; the getter reads without
			// taking that lock.
			[MethodImpl(MethodImplOptions.Synchronized)] set {
				_m_Contacts = value;
			}
        }
        public static Connect.Contacts.Callback_Delegate gEventProc = null;

        private string gId;

        public Contacts() {
            m_Process = null;
            m_Contacts = null;
            gId = "";
        }

        /// <summary>
        /// Rebinds src's target and method as a delegate of type T; the object cast is needed
        /// because T is only constrained to class, and a signature mismatch throws.
        /// </summary>
        private static T CastDelegate<T>(Delegate src) where T : class
        {
            return (T) (object) Delegate.CreateDelegate(typeof(T), src.Target, src.Method, true);
        }

        private static int iAsyncRef = 0;

        /// <summary>
        /// Parses the XML into a packet first, then wraps that packet in a new dbResult.
        /// </summary>
        public dbResult Xml2Res(string sXml)
        {
            return new dbResult(UCDatabase.StringToPacket(sXml));
        }
    }
}

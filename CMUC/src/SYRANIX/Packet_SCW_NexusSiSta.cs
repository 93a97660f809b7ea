/*
 * Declares a byte-packed ANSI struct that pairs a system event type tag with an inline 3072-byte
 * text buffer for native marshaling.
 */
using System;
using System.Runtime.InteropServices;

namespace SYRANIX
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct systemEventIE
    {
        public ctmpSystemEventIE_Def typeIE;
        
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3072)]
        public String nxcapiie;
    }
}

/*
 * Declares the cdecl P/Invoke entry points of NexusVoipLib.dll for audio set-up and teardown, the
 * SRTP switch and per-channel VQM data.
 */
using System;
using System.Runtime.InteropServices;

namespace NexusVoipLib
{
    /// <summary>
    /// Calls into the native media engine (audio devices, SRTP and call quality data).
    /// </summary>
    public static class NexusVoipLibApi
    {
        private const string NEXUS_VOIP_DLL = "NexusVoipLib.dll";

        [DllImport(NEXUS_VOIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiSetAudioInit();

        [DllImport(NEXUS_VOIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiSetAudioCleanup();

        [DllImport(NEXUS_VOIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiSetAudioDemoConversationDelete();

        [DllImport(NEXUS_VOIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiSetEnableSrtp(int enable);

        [DllImport(NEXUS_VOIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiVQMInitialize();

        [DllImport(NEXUS_VOIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiVQMCallEnd(uint channel);

        /// <summary>
        /// Returns a raw native pointer. Managed code must read it with Marshal methods into a
        /// layout that matches the native data, and must never dereference IntPtr.Zero.
        /// </summary>
        [DllImport(NEXUS_VOIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr nexusApiVQMCallGetVqmData(uint channel);
    }
}

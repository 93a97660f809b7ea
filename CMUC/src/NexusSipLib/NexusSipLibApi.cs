/*
 * Declares the P/Invoke entry points of the native SIP stack in NexusSipLib.dll: stack start-up,
 * security and quality settings, registration, call control, subscriptions and RTP sending. All
 * use the cdecl convention. String arguments are marshalled as ANSI text, the DllImport default
 * when no CharSet is given. The nexusApiAppSet...CallBack functions hand managed delegates to
 * native code, which then reports registration, call, refer, media, re-INVITE, RTP and
 * subscription events through them.
 */
using System;
using System.Runtime.InteropServices;

namespace NexusSipLib
{
    /// <summary>
    /// Calls into the native SIP stack. Functions returning int give 0 on success.
    /// </summary>
    public static class NexusSipLibApi
    {
        /// <summary>
        /// The DLL is found by the Windows DLL search at the first call, not when the assembly
        /// loads. A missing file shows up as DllNotFoundException from that first call.
        /// </summary>
        private const string NEXUS_SIP_DLL = "NexusSipLib.dll";

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nexusApiInitProductStack();

        /// <summary>
        /// RvBool and the other Rv and Ua types are passed by value. Each managed declaration must
        /// therefore have the same size as its native counterpart, or the remaining arguments are
        /// read from the wrong stack slots.
        /// </summary>
        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiSetOtherSide(RvBool enable);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiSetOtherSideVideo(RvBool enable);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiSetSRTPEnable(UaSRTPMode mode);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nexusApiSetTLSCerts(string localKey, string localCert, string rootCert, string chainCert);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiSetVQMEnable(RvBool enable);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern RvBool nexusApiGetVQMEnable();

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiSetVQMHost(string host, int port);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiVQMPublish(int callIndex, string body);

        /// <summary>
        /// The marshaller builds a native function pointer from the delegate, but native code does
        /// not keep the delegate alive. For this and every other CallBack setter, the caller must
        /// hold a reference as long as the stack may call back, or the garbage collector can free
        /// it and a later callback crashes the process.
        /// </summary>
        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiAppSetRegCallBack([MarshalAs(UnmanagedType.FunctionPtr)] NexusSipRegControler.RegCallback callback);

        /// <summary>
        /// Each string is converted into a temporary ANSI buffer that is freed when the call
        /// returns, so native code must copy anything it keeps.
        /// </summary>
        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiRegisterInit(string user, string privateIdentity, string password, string madn, string registrar);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiSetTransport(RvSipTransport transport);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiSetUserAgent(string userAgent);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nexusApiRegister();

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nexusApiUnRegister();

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiAppSetCallCallBack([MarshalAs(UnmanagedType.FunctionPtr)] NexusSipCallControler.NativeCallCallback callback);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiAppSetReferCallBack([MarshalAs(UnmanagedType.FunctionPtr)] NexusSipCallControler.ReferCallback callback);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiAppSetCallMediaEventCallBack([MarshalAs(UnmanagedType.FunctionPtr)] NexusSipCallControler.CallMediaCallback callback);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiAppSetReinviteCallBack([MarshalAs(UnmanagedType.FunctionPtr)] NexusSipCallControler.ReinviteCallback callback);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiAppSetRtpReceiveCallBack([MarshalAs(UnmanagedType.FunctionPtr)] NexusSipCallControler.RtpReceiveCallback callback);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiAppSetSubCallBack([MarshalAs(UnmanagedType.FunctionPtr)] NexusSipSubControler.SubCallback callback);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiAppSetSubNotifyCallBack([MarshalAs(UnmanagedType.FunctionPtr)] NexusSipSubControler.NativeSubNotifyCallback callback);

        /// <summary>
        /// The array is marshalled as native integers of the enum's underlying type. count is
        /// passed separately and must not exceed codecs.Length, because native code cannot learn
        /// the array size.
        /// </summary>
        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiSetCodecs(UaCodecType[] codecs, int count);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void nexusApiSetVideoCodecs(UaCodecType[] codecs, int count);

        /// <summary>
        /// length is the number of bytes to send from the start of buffer and must not exceed
        /// buffer.Length. The array is only valid to native code for the duration of the call.
        /// </summary>
        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nexusApiSendRtpPacket(int callIndex, byte[] buffer, uint length, RvBool marker);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nexusApiMakeCall(string remoteParty, UaCallMediaType mediaType);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nexusApiAcceptCall(int callIndex);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nexusApiHoldCall(int callIndex);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nexusApiResumeCall(int callIndex);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nexusApiDisconnectCall(int callIndex);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nexusApiDeclineCall(int callIndex);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nexusApiCancelCall(int callIndex);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nexusApiTransferCall(int callIndex, string transferTo, RvBool isConnection);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nexusApiTransferCallRefer(int callIndex, int referToCallIndex);

        [DllImport(NEXUS_SIP_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nexusApiSubscription(string eventName, RvBool subscribe, RvBool isMADN, string body);
    }
}

using System;
using System.Runtime.InteropServices;

namespace NexusSipLib
{
    /// <summary>
    /// Registration of this client with the SIP server. The callback field keeps the delegate
    /// referenced while the native stack may call it.
    /// </summary>
    public class NexusSipRegControler
    {
        public enum NEXUS_UA_WAITING_STATE { }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RegCallback(uaRegEv evtData);

        public RegCallback regCallBack;

        public void SetRegCallBack(RegCallback callback)
        {
            NexusSipLibApi.nexusApiAppSetRegCallBack(callback);
        }

        public void RegisterInit(string user, string privateIdentity, string password, string madn, string registrar)
        {
            NexusSipLibApi.nexusApiRegisterInit(user, privateIdentity, password, madn, registrar);
        }

        public void SetTransport(RvSipTransport transport)
        {
            NexusSipLibApi.nexusApiSetTransport(transport);
        }

        public void SetUserAgent(string userAgent)
        {
            NexusSipLibApi.nexusApiSetUserAgent(userAgent);
        }

        public int Register()
        {
            return NexusSipLibApi.nexusApiRegister();
        }

        public int UnRegister()
        {
            return NexusSipLibApi.nexusApiUnRegister();
        }
    }

    /// <summary>
    /// Call legs and their media. Calls are named by the call index the stack reports.
    /// </summary>
    public class NexusSipCallControler
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CallCallback(uaCallEv evtData);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ReferCallback(uaReferEv evtData);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CallMediaCallback(uaCallMediaEv evtData);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ReinviteCallback(uaReinviteEv evtData);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtpReceiveCallback(uaRtpReceiveEv evtData);

        public CallCallback callCallBack;
        public ReferCallback referCallBack;
        public CallMediaCallback callMediaCallBack;
        public ReinviteCallback reinviteCallBack;
        public RtpReceiveCallback rtpReceiveCallBack;

        /// <summary>
        /// The call event as the stack passes it: its strings as pointers, read into uaCallEv's
        /// one-element arrays before the application's callback gets it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct NativeCallEv
        {
            public RvBool bInComing;
            public RvSipCallLegState state;
            public int callIndex;
            public IntPtr callId;
            public int responseCode;
            public IntPtr remoteParty;
            public IntPtr user;
            public IntPtr displayName;
            public IntPtr asserted;
            public IntPtr busyService;
            public UaCallMediaType mediaType;
            public IntPtr diversion;
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void NativeCallCallback(NativeCallEv evtData);

        private CallCallback appCallCallBack;
        private NativeCallCallback nativeCallCallBack;
        // The stack reports calls on the thread that set the callback (the window's), as the application's handlers expect.
        private System.Threading.SynchronizationContext callContext;

        public void SetCallCallBack(CallCallback callback)
        {
            appCallCallBack = callback;
            callContext = System.Threading.SynchronizationContext.Current;
            nativeCallCallBack = new NativeCallCallback(OnNativeCallEvent);
            NexusSipLibApi.nexusApiAppSetCallCallBack(nativeCallCallBack);
        }

        private void OnNativeCallEvent(NativeCallEv native)
        {
            uaCallEv evtData = new uaCallEv();
            evtData.bInComing = native.bInComing;
            evtData.state = native.state;
            evtData.callIndex = native.callIndex;
            evtData.callId = new string[] { Marshal.PtrToStringAnsi(native.callId) };
            evtData.responseCode = native.responseCode;
            evtData.remoteParty = new string[] { Marshal.PtrToStringAnsi(native.remoteParty) };
            evtData.user = new string[] { Marshal.PtrToStringAnsi(native.user) };
            evtData.displayName = new string[] { Marshal.PtrToStringAnsi(native.displayName) };
            evtData.asserted = new string[] { Marshal.PtrToStringAnsi(native.asserted) };
            evtData.busyService = native.busyService;
            evtData.mediaType = native.mediaType;
            evtData.diversion = native.diversion;
            Report(callContext, appCallCallBack.Invoke, evtData);
        }

        /// <summary>Hands an event to the application's callback on the thread that set it.</summary>
        internal static void Report<T>(System.Threading.SynchronizationContext context, Action<T> callback, T evtData)
        {
            if (context == null || context == System.Threading.SynchronizationContext.Current)
                callback(evtData);
            else
                context.Post(E => callback((T)E), evtData);
        }

        public void SetReferCallBack(ReferCallback callback)
        {
            NexusSipLibApi.nexusApiAppSetReferCallBack(callback);
        }

        public void SetMediaCallBack(CallMediaCallback callback)
        {
            NexusSipLibApi.nexusApiAppSetCallMediaEventCallBack(callback);
        }

        public void SetReinviteCallBack(ReinviteCallback callback)
        {
            NexusSipLibApi.nexusApiAppSetReinviteCallBack(callback);
        }

        public void SetRtpReceiveCallBack(RtpReceiveCallback callback)
        {
            NexusSipLibApi.nexusApiAppSetRtpReceiveCallBack(callback);
        }

        public void SetCodecs(UaCodecType[] codecs)
        {
            NexusSipLibApi.nexusApiSetCodecs(codecs, codecs.Length);
        }

        public void SetVideoCodecs(UaCodecType[] codecs)
        {
            NexusSipLibApi.nexusApiSetVideoCodecs(codecs, codecs.Length);
        }

        /// <summary>
        /// Starts a call; the stack reports it through the call callback, INVITING first.
        /// Returns the call index, or -1 when the call could not be started.
        /// </summary>
        public int MakeCall(string remoteParty, UaCallMediaType mediaType)
        {
            return NexusSipLibApi.nexusApiMakeCall(remoteParty, mediaType);
        }

        public int SendRtpPacket(int callIndex, byte[] buffer, uint length, RvBool marker)
        {
            return NexusSipLibApi.nexusApiSendRtpPacket(callIndex, buffer, length, marker);
        }
    }

    /// <summary>
    /// Subscriptions (call info, do-not-disturb, forwarding) and the shared line state they report.
    /// </summary>
    public class NexusSipSubControler
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SubCallback(uaSubsEv evtData);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SubNotifyCallback(uaSubsNotifyEv evtData);

        public SubCallback subCallBack;
        public SubNotifyCallback subNotifyCallBack;

        public UaBLAState BLA_State = UaBLAState.UA_BLA_UNDEFINED;

        public void SetSubCallBack(SubCallback callback)
        {
            NexusSipLibApi.nexusApiAppSetSubCallBack(callback);
        }

        /// <summary>
        /// The NOTIFY as the stack passes it: its strings as pointers (Mono marshals no string array in a struct),
        /// read into uaSubsNotifyEv's one-element arrays before the application's callback gets it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct NativeSubsNotifyEv
        {
            public IntPtr eventName;
            public IntPtr body;
            public UaBLAState blaState;
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void NativeSubNotifyCallback(NativeSubsNotifyEv evtData);

        private NativeSubNotifyCallback nativeSubNotifyCallBack;

        // Reported on the thread that set the callback (the window's), as the call events are.
        public void SetSubNotifyCallBack(SubNotifyCallback callback)
        {
            System.Threading.SynchronizationContext context = System.Threading.SynchronizationContext.Current;
            nativeSubNotifyCallBack = native => NexusSipCallControler.Report(context, callback.Invoke, new uaSubsNotifyEv { eventName = new[] { Marshal.PtrToStringAnsi(native.eventName) },
                    body = new[] { Marshal.PtrToStringAnsi(native.body) }, blaState = native.blaState });
            NexusSipLibApi.nexusApiAppSetSubNotifyCallBack(nativeSubNotifyCallBack);
        }

        public int SubscriptionCallInfo(RvBool subscribe, RvBool isMADN)
        {
            return NexusSipLibApi.nexusApiSubscription("call-info", subscribe, isMADN, "");
        }

        public int SubscriptionDND(RvBool subscribe, RvBool isMADN)
        {
            return NexusSipLibApi.nexusApiSubscription("dnd", subscribe, isMADN, "");
        }

        public int SubscriptionFWD(RvBool subscribe, CallforwordType forwardType, string forwardNumber, RvBool isMADN)
        {
            return NexusSipLibApi.nexusApiSubscription("forward", subscribe, isMADN, forwardType + ":" + forwardNumber);
        }
    }
}

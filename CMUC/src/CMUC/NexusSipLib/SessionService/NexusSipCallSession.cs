/*
 * Wraps one SIP call leg for the UI. The constructor records the leg's identity and parties from
 * the call event. Each command forwards to the native NexusSipLibApi and turns its return code
 * into a bool. State flags such as IsHeld and IsConnected are plain settable properties that this
 * class sets only once, at construction, so the code handling call events must keep them current.
 * A consultation opens a second leg through the shared NexusSipCallControler, and
 * TransferCallRefer can later join that leg to this one by its index.
 */
using System;
using NexusSipLib;

namespace CMUC.NexusSipLib.SessionService
{
    /// <summary>
    /// One call leg of the SIP stack, made from the call event that announced it. Commands go to
    /// the stack by the leg's call index; 0 from the stack means success.
    /// </summary>
    public class NexusSipCallSession
    {
        private readonly NexusSipCallControler callControler;

        /// <summary>
        /// The stack's index for this leg. Every command except AcceptCall, HoldCall and ResumeCall
        /// sends this field.
        /// </summary>
        public int callIndex;
        public RvBool isIncoming;
        public string callId;
        public string asserted;
        public string huntGroupName;
        public RvBool isGroupCall = RvBool.RV_NO;

        public bool IsActive { get; set; }
        public bool IsConnected { get; set; }
        public bool IsHeld { get; set; }
        public bool IsRemoteHeld { get; set; }
        public bool IsConsultation { get; set; }
        /// <summary>
        /// -1, set in the constructor, means no consultation leg is linked.
        /// </summary>
        public long IsConsultationId { get; set; }
        public TimeSpan callingTime { get; set; }
        public string RemotePartyUri { get; set; }
        public string FromUri { get; set; }
        public UaCallMediaType MediaType { get; set; }

        public NexusSipCallSession(RvBool bInComing, RvSipCallLegState state, int callIndex, string callId, int responseCode, string remoteParty, string user, string displayName, string asserted, IntPtr busyService, UaCallMediaType mediaType, string diversion, NexusSipCallControler callControler)
        {
            this.callControler = callControler;
            this.callIndex = callIndex;
            this.isIncoming = bInComing;
            this.callId = callId;
            this.asserted = asserted;
            // The diversion value is what ends up in huntGroupName.
            this.huntGroupName = diversion;
            this.RemotePartyUri = remoteParty;
            // On an incoming call the caller is the remote party. On an outgoing call the local
            // user is the originator. So RV_YES gives FromUri = remoteParty, and anything else
            // gives FromUri = user.
            this.FromUri = (bInComing == RvBool.RV_YES) ? remoteParty : user;
            this.MediaType = mediaType;
            this.IsActive = true;
            this.IsConsultationId = -1;
        }

        /// <summary>
        /// Uses the index passed in, not this.callIndex, so a caller can act on any leg by its
        /// index.
        /// </summary>
        public bool AcceptCall(int callIndex)
        {
            return NexusSipLibApi.nexusApiAcceptCall(callIndex) == 0;
        }

        public bool HoldCall(int callIndex)
        {
            return NexusSipLibApi.nexusApiHoldCall(callIndex) == 0;
        }

        public bool ResumeCall(int callIndex)
        {
            return NexusSipLibApi.nexusApiResumeCall(callIndex) == 0;
        }

        public bool DisconnectCall()
        {
            return NexusSipLibApi.nexusApiDisconnectCall(callIndex) == 0;
        }

        public bool DeclineCall()
        {
            return NexusSipLibApi.nexusApiDeclineCall(callIndex) == 0;
        }

        public bool CancelCall()
        {
            return NexusSipLibApi.nexusApiCancelCall(callIndex) == 0;
        }

        public bool TransferCall(string transferUri, bool isConnection)
        {
            // The bool is converted to the stack's RvBool before the call.
            return NexusSipLibApi.nexusApiTransferCall(callIndex, transferUri, isConnection ? RvBool.RV_YES : RvBool.RV_NO) == 0;
        }

        /// <summary>
        /// Starts the consultation leg; the stack reports it as a new call.
        /// </summary>
        public bool ConsultationCall(string consultUri)
        {
            // Success here means MakeCall returned 0 or more, unlike the == 0 checks elsewhere.
            // The new leg uses this leg's media type.
            return callControler.MakeCall(consultUri, MediaType) >= 0;
        }

        /// <summary>
        /// referToCallIndex names the other leg, such as a consultation leg, that this call is
        /// transferred to.
        /// </summary>
        public bool TransferCallRefer(int referToCallIndex)
        {
            return NexusSipLibApi.nexusApiTransferCallRefer(callIndex, referToCallIndex) == 0;
        }
    }
}

using System;
using System.Runtime.InteropServices;

namespace NexusSipLib
{
    /* Structures */
    #region Structures
    /* An audio/video codec. */
    public struct UaCodec
    {
        /// <summary>
        /// Field order defines the native layout, because C# structs default to sequential layout;
        /// reordering, inserting or removing a field shifts every later offset the native engine
        /// reads.
        /// </summary>
        public byte payload;            /* The payload type used for that codec. */
        /// <summary>
        /// ByValArray with SizeConst = 1 embeds exactly one element inline in the struct, so the
        /// field keeps a fixed size in the native layout.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public String[] name;           /* The name of the codec, e.g. "PCMU", "H263". */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public String[] format;         /* The additional format parameters of this codec. As specified in RFC3264. NULL if non existent.*/
        /// <summary>
        /// Unlike the fields above it, this field has no access modifier and is therefore private.
        /// </summary>
        uint rate;                      /* The rate in which the codec operates. Usually the sampling rate or the clock rate or the clock speed.*/

        /* Audio specific fields */
        private struct audio
        {
            public sbyte channels;          /* Only relevant to audio. should be 0 for all other media. */
            public sbyte ptime;             /* The packet time length (per channel). */
        }
        private audio audioFields;

        /* Video specific fields */
        private struct video
        {
            uint width;
            uint height;
            uint fps;
        }
        private video videoFields;
    };

    #endregion

    #region Enums
    /* The various codec available for UA */
    public enum UaCodecType
    {

        /// <summary>
        /// These values match the static RTP payload type numbers: 0 for PCMU, 8 for PCMA, 18 for
        /// G729 and 34 for H263.
        /// </summary>
        UA_PCMU = 0,           /* ULAW */
        UA_PCMA = 8,           /* ALAW */
        UA_G729 = 18,           /* G729 */

        UA_H263 = 34,           /* H263 */
        /// <summary>
        /// 98 falls in the dynamic RTP payload range, 96 to 127, so this is a value for H264, not a
        /// fixed assignment.
        /// </summary>
        UA_H264 = 98            /* H264 */
    }

    /* The state of a refer request */
    public enum UaReferState
    {
        /// <summary>
        /// These numeric values cross the interop boundary as plain integers, so they must stay
        /// identical to the native engine's values.
        /// </summary>
        UA_REFER_IDLE = 0,                                          /* Refer was not requested yet */
        UA_REFER_TRY = 1,                                           /* Refer process is being done */
        UA_REFER_FAILED = 2,                                        /* Refer failed */
        UA_REFER_OK = 3,                                            /* Refer succeeded */
        UA_REFER_TERMINATED = 4
    }

    /* Definitions of the various registration objects (used for creating them) */
    public enum UaRegType
    {
        /// <summary>
        /// The value is passed to native code, so keep the name as it stands when renaming would
        /// break callers that match on it.
        /// </summary>
        UA_REG_DEFALUT = 0,
        UA_REG_BLA_DN = 1
    }

    /* The SRTP encyption modes */
    public enum UaSRTPMode
    {
        /// <summary>
        /// This mode uses 0 for no encryption, so a zeroed or default value means unencrypted
        /// media.
        /// </summary>
        UA_SRTP_NONE = 0,            /* No encryption */
        UA_SRTP_AES_128 = 1,            /* 128 bit AES encryption */
        UA_SRTP_ARIA_128 = 2             /* 128 bit ARIA encryption */
    }
    #endregion

    #region Callbacks
    /*-----------------------------------------------------------------------
           registration event
    ------------------------------------------------------------------------*/
    /*
    * describes the new state of a registration.
    * objType          - Type of object that had its registration state changed
    * isUnRegister     - Indicates whether the callback was called due to a complete
    *                    un registration, i.e. no other contacts under the specific
    *                    AOR are registered.
    * expires          - The expiration time currently used for this registration.
    * state            - The state of the registration.
    * eReason          - Reason for registration state change
    */
    public struct uaRegEv
    {
        /// <summary>
        /// Every field is read at a fixed native offset, so field order and types must match the
        /// native struct exactly.
        /// </summary>
        public UaRegType objType;
        public RvBool isUnRegister;
        public int expires;
        /// <summary>
        /// These state and reason enums come from the native SIP stack and are copied by value.
        /// </summary>
        public RvSipRegClientState state;
        public RvSipRegClientStateChangeReason eReason;
    }
    /*-----------------------------------------------------------------------
            call leg event
     ------------------------------------------------------------------------*/
    /*
    * Indication of a new call state.
    * bInComing        - is the call outgoing or incoming (from the point of view of
    *                     the local client).
    * state            - The state of the call.
    * callIndex        - Index used to identify the call in the rest of the callbacks
    *                     and to the api
    * callId           - The call id of the call (will be NULL if call is not in an
    *                     active state)
    * responseCode     - The response code that caused the state change in case the call
    *                     state is terminated or buid.
    * remoteParty      - The other side of the call. From or to header depending on the
    *                     value of 'inComing'.
    * user             - the local user of the call. From or to header depending on the
    *                     'inComing'.
    * displayName      - the display name of the remote side of the call. NULL if
    *                     non existent.
    * asserted         - The content of the remote-party-id / asserted id. NULL if
    *                     non-existent.
    * busyService      - Busy message settings
    * mediaType        - Audio / Video
    * diversion        - Diversion header settings
    */
    public struct uaCallEv
    {
        /// <summary>
        /// Field order must match the native call event exactly; the pointer and string members
        /// keep their native sizes.
        /// </summary>
        public RvBool bInComing;
        public RvSipCallLegState state;
        /// <summary>
        /// This index is the key that links this event to later media, reinvite and RTP events for
        /// the same call.
        /// </summary>
        public int callIndex;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public String[] callId;
        public int responseCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public String[] remoteParty;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public String[] user;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public String[] displayName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public String[] asserted;
        /// <summary>
        /// A raw native pointer with no managed copy; the caller must marshal what it points to,
        /// and it may be zero.
        /// </summary>
        public IntPtr busyService;
        public UaCallMediaType mediaType;
        /// <summary>
        /// Like busyService, a raw pointer with no managed copy, which the caller must read through
        /// Marshal.
        /// </summary>
        public IntPtr diversion;
    }

    /*-----------------------------------------------------------------------
           call leg media event
    ------------------------------------------------------------------------*/

    /* new media state in the call session.
    * Can be any of the audio and video media states:
    * UACALL_MEDIA_STATE_PENDING_ACTIVE - In the middle of negotiating it
    * UACALL_MEDIA_STATE_ACTIVE         - negotiated and works
    * UACALL_MEDIA_STATE_NOT_SUPPORTED  - Couldn't do it
    * UACALL_MEDIA_STATE_ON_HOLD        - Was inactivated
    * UACALL_MEDIA_STATE_NOT_AVAILABLE  - There's no session with audio in it.
    * UACALL_MEDIA_STATE_DISABLED       - Was closed by the user.
    * UACALL_MEDIA_STATE_DISABLED_RX    - Receiving was disabled by the user.
    * UACALL_MEDIA_STATE_DISABLED_TX    - Transmission was disabled by the user.
    */
    /* Indication that a new state is used for the audio and video media in the call.
    * callIndex                 - Index used to identify the call in the rest of the callbacks
                                  and to the api
    * localAddress              - The IP address on which the local client will listen
    *                              (should be its own IP address).
    * localPort                 - The port on which the local client will listen.
    * remoteAddress             - The address to which the local client will send the data.
    * remotePort                - The port to which the local client will send the data.
    * codecType                 - The codec used for this media.
    * protocol                  - The SDP transport protocol to be used for sending this media stream.
    *                              (RTP/AVP, RTP/SAVP).
    * localCrypto               - SRTP crypto string used to send data, NULL if not SRTP.
    * remoteCrypto              - SRTP crypto string used to receive data, NULL if not SRTP.
    */

    public struct uaCallMediaEv
    {
        public int callIndex;
        public UaCallMediaState mediaState;
        public UaCallMediaType mediaType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public String[] localAddress;
        public int localPort;
        /// <summary>
        /// Audio and video endpoints arrive side by side in one event; the video fields are
        /// meaningful only when mediaType includes video.
        /// </summary>
        public int localVideoPort;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public String[] remoteAddress;
        public int remotePort;
        public int remoteVideoPort;
        /// <summary>
        /// This holds the negotiated codec as an RTP payload number, so any value outside
        /// UaCodecType's named members can still arrive.
        /// </summary>
        public UaCodecType codecType;
        public UaCodecType videoCodecType;
        public RvSdpProtocol protocol;
        public RvSdpProtocol videoProtocol;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public String[] localCrypto;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public String[] remoteCrypto;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public String[] localVideoCrypto;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public String[] remoteVideoCrypto;
    }

    /*------------------------------------------------------------------------
               session modifications event
    ------------------------------------------------------------------------*/

    /* New call leg state. The states were changed to the INVITING-GENERAL
    * state means a media state was changed (but the call state remains
    * connected). The other states are INVITING_REMOTE and INVITING_LOCAL
    * which means some session modification is in the middle of occurring,
    * and the CONNECTED state meaning the modification has ended.
    * remoteParty      - The other side of the call. From or to header depending on the
    *                     value of 'inComing'.
    * displayName      - the display name of the remote side of the call. NULL if
    *                     non existent.
    * asserted         - The content of the remote-party-id / asserted id. NULL if
    *                     non-existent.
    * callIndex        - Index used to identify the call in the rest of the callbacks
    *                     and to the api
    * mediaState       - The state of the specific call media (audio/video) being reinvited
    * eModifyState     - The state of the modify session.
    *                     (inviting remote / inviting local / connected)
    * eReason          - Reason for change.
    */
    public struct uaReinviteEv
    {
        /// <summary>
        /// The layout must match the native reinvite event; callIndex matches the index from
        /// uaCallEv.
        /// </summary>
        public int callIndex;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public String[] remoteParty;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public String[] displayName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public String[] asserted;
        public UaCallMediaState mediaState;
        public RvSipCallLegModifyState eModifyState;
        public RvSipCallLegStateChangeReason eReason;
    }

    /*------------------------------------------------------------------------
     rtp received event
    ------------------------------------------------------------------------*/
    /* An RTP frame was received in a call.
    * callIndex        - Index used to identify the call in the rest of the callbacks
    *                     and to the api
    * buffer           - RTP data
    * length           - length of data in bytes
    * timestamp        - Time stamp of received frame
    * marker           - RTP marker bit
    * payload          - RTP header payload field 
    * SSrc             - SSrc field 
    * SequenceNumber   - RTP header sequence number field
    */
    public struct uaRtpReceiveEv
    {
        public int callIndex;
        /// <summary>
        /// A native address holding length bytes of frame data; the data must be copied out with
        /// Marshal before it is used in managed code.
        /// </summary>
        public IntPtr buffer;
        public int length;
        /// <summary>
        /// The RTP timestamp is 32 bits and wraps around, so compare values by modular difference,
        /// not by plain ordering.
        /// </summary>
        public UInt32 timestamp;
        public RvBool marker;
        /// <summary>
        /// Only the low 7 bits of an RTP payload type are meaningful, giving the range 0 to 127.
        /// </summary>
        public byte payload;
        public UInt32 sSrc;
        /// <summary>
        /// The sequence number wraps from 65535 to 0, so ordering frames needs wrap-aware
        /// comparison.
        /// </summary>
        public UInt16 sequenceNumber;
    }

    /*------------------------------------------------------------------------
       refer events
    ------------------------------------------------------------------------*/
    /* The state of a refer was changed. Since both referrer and refereee are using the
    * same API, a refer state callback will be called on both sides. The can be told apart
    * using the ids provided.
    * referrerId        - The call id of the referrer.
    * referreeId        - The call id of the referree.
    * state             - The state of the refer of the request between the two client.
    *                      (Idle/Trying/Failed/Succeeded).
    */
    public struct uaReferEv
    {
        /// <summary>
        /// The same event fires on both the referring side and the referred side; compare these ids
        /// with the local call to tell which side this is.
        /// </summary>
        public int referrerId;
        public int referreeId;
        public UaReferState state;
    }

    /*------------------------------------------------------------------------
            subscription events
    ------------------------------------------------------------------------*/
    /* New state of a subscription.
    * subEvent              - The event of the subscription that changed.
    * state                 - The new state of the subscription.
    * reason                - The reason for the change of state.
    */
    public struct uaSubsEv
    {
        /// <summary>
        /// This string is a single inline marshalled element, like the other string fields in these
        /// events.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public String[] subEvent;
        public RvSipSubsState state;
        public RvSipSubsStateChangeReason reason;
    }
    /* Body of a subscription NOTIFY request
     * eventName        - The event name that is part of the constructed subscription.
     * body             - The body of the notification message. Will be used for incoming
     *                     notifications (as set by the remote client), or for outgoing
     *                     notification (if the Remote client wishes to customly set it).
     * blaState         - The Bla State the Line Appearance is in
    */
    public struct uaSubsNotifyEv
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public String[] eventName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public String[] body;
        /// <summary>
        /// blaState comes from an unshown enum and is passed as its native integer value.
        /// </summary>
        public UaBLAState blaState;
    }
    #endregion

}

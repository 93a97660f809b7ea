namespace NexusSipLib
{
    #region 콜 전달
    /// <summary>
    /// The explicit values 0 to 2 are the numbers passed across, so the order must not change.
    /// </summary>
    public enum CallTransferAction
    {
        CALL_TRANSFER_BLIND   = 0,
        CALL_TRANSFER_UNSCREEN   = 1,
        CALL_TRANSFER_SCREEN   = 2
    };
    #endregion
    #region 콜 포워딩
    /// <summary>
    /// 착신 전환제어시 모드
    /// </summary>
    public enum CallforwordType
    {
        /// <summary>
        /// No explicit values, so these count from 0; inserting a member in the middle renumbers
        /// the ones after it.
        /// </summary>
        FWD_IMMEDIATE,
        FWD_BUSY,
        FWD_NO_ANS
    };
    #endregion

    #region SIP 시스템 상태

    /// <summary>
    /// 프로토콜 전송 방식
    /// </summary>
    public enum RvSipTransport
    {
        /// <summary>
        /// -1 is the undefined marker, outside the valid range 0 to 4.
        /// </summary>
        RVSIP_TRANSPORT_UNDEFINED = -1, /* -1	Undefined */
        RVSIP_TRANSPORT_UDP = 0, /* 0	User Datagram Protocol. */
        RVSIP_TRANSPORT_TCP = 1, /* 1	Transmission Control Protocol. */
        RVSIP_TRANSPORT_SCTP = 2, /* 2	Stream Control Transmission Protocol. */
        RVSIP_TRANSPORT_TLS = 3, /* 3	TLS over TCP. */
        RVSIP_TRANSPORT_OTHER = 4  /* 4 Other transport */
    };

    #endregion

    #region SDP 프로토콜 프로필
    public enum RvSdpProtocol
    {
        /// <summary>
        /// Values are implicit and run from 0 upward, so inserting a member renumbers everything
        /// after it.
        /// </summary>
        RV_SDPPROTOCOL_NOTSET,
        RV_SDPPROTOCOL_RTP,
        RV_SDPPROTOCOL_RTP_SAVP,
        RV_SDPPROTOCOL_LOCAL,
        RV_SDPPROTOCOL_ATM,
        RV_SDPPROTOCOL_UDP,
        RV_SDPPROTOCOL_UDP_T38,
        RV_SDPPROTOCOL_TCP,
        RV_SDPPROTOCOL_AAL1ATMF,
        RV_SDPPROTOCOL_AAL1ITU,
        RV_SDPPROTOCOL_AAL1CUSTOM,
        RV_SDPPROTOCOL_AAL2ATMF,
        RV_SDPPROTOCOL_AAL2ITU,
        RV_SDPPROTOCOL_AAL2CUSTOM,
        RV_SDPPROTOCOL_AAL5ATMF,
        RV_SDPPROTOCOL_AAL5ITU,
        RV_SDPPROTOCOL_AAL5CUSTOM,
        RV_SDPPROTOCOL_H323C,
        RV_SDPPROTOCOL_TCP_MSRP,
        RV_SDPPROTOCOL_TCP_TLS_MSRP,
        RV_SDPPROTOCOL_TCP_BFCP,
        RV_SDPPROTOCOL_TCP_TLS_BFCP,
        RV_SDPPROTOCOL_UDP_BFCP,
        RV_SDPPROTOCOL_UNKNOWN
    };
    #endregion

    #region SIP Call 레그 상태
    /***************************************************************************
     * RvSipCallLegModifyState
     * ------------------------------------------------------------------------
     * This enumeration indicates the state of a re-INVITE on a connected leg.
     ***************************************************************************/
    public enum RvSipCallLegModifyState
    {
        /* Undefined - No re-INVITE exists. */
        RVSIP_CALL_LEG_MODIFY_STATE_UNDEFINED = -1,
        /* Idle - No re-INVITE is in progress. */
        RVSIP_CALL_LEG_MODIFY_STATE_IDLE = 0,
        /* A re-INVITE was received. */
        RVSIP_CALL_LEG_MODIFY_STATE_REINVITE_RCVD = 1,
        /* A response to a received re-INVITE was sent. */
        RVSIP_CALL_LEG_MODIFY_STATE_REINVITE_RESPONSE_SENT = 2,
        /* A re-INVITE was sent. */
        RVSIP_CALL_LEG_MODIFY_STATE_REINVITE_SENT = 3,
        /* A response to a sent re-INVITE was received. */
        RVSIP_CALL_LEG_MODIFY_STATE_REINVITE_RESPONSE_RCVD = 4,
        /* The remote side accepted the re-INVITE. */
        RVSIP_CALL_LEG_MODIFY_STATE_REINVITE_REMOTE_ACCEPTED = 5,
        /* A CANCEL for the re-INVITE was sent. */
        RVSIP_CALL_LEG_MODIFY_STATE_REINVITE_CANCELLING = 6,
        /* A provisional response to the re-INVITE was received. */
        RVSIP_CALL_LEG_MODIFY_STATE_REINVITE_PROCEEDING = 7,
        /* The re-INVITE was cancelled. */
        RVSIP_CALL_LEG_MODIFY_STATE_REINVITE_CANCELLED = 8,
        /* No final response to the re-INVITE was received in time. */
        RVSIP_CALL_LEG_MODIFY_STATE_REINVITE_PROCEEDING_TIMEOUT = 9,
        /* Sending a re-INVITE related message failed. */
        RVSIP_CALL_LEG_MODIFY_STATE_MSG_SEND_FAILURE = 10,
        /* An ACK for the re-INVITE was sent. */
        RVSIP_CALL_LEG_MODIFY_STATE_ACK_SENT = 11,
        /* An ACK for the re-INVITE was received. */
        RVSIP_CALL_LEG_MODIFY_STATE_ACK_RCVD = 12,
        /* The re-INVITE is terminated. */
        RVSIP_CALL_LEG_MODIFY_STATE_TERMINATED = 13
    }

    /***************************************************************************
     * RvSipCallLegState
     * ------------------------------------------------------------------------
     * This enumeration indicates the leg state.
     ***************************************************************************/
    public enum RvSipCallLegState 
    {
        /* Undefined state - The leg state is undefined, since the leg is not created yet, or has already been destructed. */
        RVSIP_CALL_LEG_STATE_UNDEFINED = -1,
        /* Idle - The leg has been initiated, but has not gone online (INVITE not yet sent). */
        RVSIP_CALL_LEG_STATE_IDLE	= 0,
        /* Inviting - Local endpoint sent call initiation request (INVITE), and is awaiting reply. */
        RVSIP_CALL_LEG_STATE_INVITING = 1,
        /* Redirected - Received redirection response - can send new INVITE (after calling RvSipCallLegInviteRedirected()). */
        RVSIP_CALL_LEG_STATE_REDIRECTED = 2,
        /* Unauthenticated - authentication needed - can send new INVITE (after calling RvSipCallLegInviteUnauthenticated()). */
        RVSIP_CALL_LEG_STATE_UNAUTHENTICATED = 3,
        /* Offering - Remote endpoint has received the call setup request (received INVITE), and has sent a provisional response (1xx response). */
        RVSIP_CALL_LEG_STATE_OFFERING = 4,
        /* Accepted - Local endpoint has sent a success response (2xx response) to the call setup request (received before ACK). */
        RVSIP_CALL_LEG_STATE_ACCEPTED = 5,
        /* Connected - Call has been created and media may flow between the endpoints. */
        RVSIP_CALL_LEG_STATE_CONNECTED = 6,
        /* Disconnected - Dialog is in the process of being disconnected. Call hung up will soon be released (dialog has been closed). */
        RVSIP_CALL_LEG_STATE_DISCONNECTED = 7,
        /* Disconnecting - Local endpoint has sent the call termination request, and is awaiting reply (received before the call is actually disconnected). */
        RVSIP_CALL_LEG_STATE_DISCONNECTING = 8,
        /* Terminated - Call is ended and the call leg closed. All resources are freed. */
        RVSIP_CALL_LEG_STATE_TERMINATED = 9,
        /* Remote accepted - Remote side accepted the request. E.g. Accepted REFER. */
        RVSIP_CALL_LEG_STATE_REMOTE_ACCEPTED = 10,
        /* Cancelled - The INVITE was cancelled. */
        RVSIP_CALL_LEG_STATE_CANCELLED = 11,
        /* Cancelling - Local endpoit sends the Cancel message */
        RVSIP_CALL_LEG_STATE_CANCELLING = 12,
        /* Proceeding - Received a provisional response, stil accepting final resoinse indication. */
        RVSIP_CALL_LEG_STATE_PROCEEDING = 13,
        /* Proceeding timeout - No provisional or final response has been received */
        RVSIP_CALL_LEG_STATE_PROCEEDING_TIMEOUT = 14,
        /* Message send failure - A request for an outbound message failed such as a cancel/prack request */
	    RVSIP_CALL_LEG_STATE_MSG_SEND_FAILURE = 15
    }
    #endregion
    
    #region Call Leg State Change Reason
     /***************************************************************************
     * RvSipCallLegStateChangeReason
     * ------------------------------------------------------------------------
     * This enumeration indicates the reason of the leg state change.
     ***************************************************************************/
    public enum RvSipCallLegStateChangeReason                   
    {
        /* Undefined reason - No reason can be attributed to this state transition. */
        RVSIP_CALL_LEG_REASON_UNDEFINED = -1,
	    /* The application has sent an INVITE and the stack has moved to the INVITING state.*/
	    RVSIP_CALL_LEG_REASON_LOCAL_INVITING,
	    /* The stack has received an INVITE message.*/
	    RVSIP_CALL_LEG_REASON_REMOTE_INVITING,
        /* The stack has received a TRANSFER request and has moved to the REFERRING state. */
        RVSIP_CALL_LEG_REASON_LOCAL_REFER, 
        /* The stack has received an REFER message and has moved to the REFERRING state. */
        RVSIP_CALL_LEG_REASON_REMOTE_REFER,
	    /* The stack has received a TRANSFER request and has moved to the REFER_NOTIFING state. */
        RVSIP_CALL_LEG_REASON_LOCAL_REFER_NOTIFY,
        /* The stack has received an REFER NIFY message and has moved to the REFER_NOTIFING state. */
        RVSIP_CALL_LEG_REASON_REMOTE_REFER_NOTIFY,
	    /* The stack has sent a final response and has moved to the ACCEPTED state.*/
	    RVSIP_CALL_LEG_REASON_LOCAL_ACCEPTED,
	    /* The stack has received a final response and has moved to the REMOTE_ACCEPTED state.*/
	    RVSIP_CALL_LEG_REASON_REMOTE_ACCEPTED,
	    /* The session has received an ACK message and has moved to the CONNECTED state.*/
	    RVSIP_CALL_LEG_REASON_REMOTE_ACK,
	    /* The stack has received a 3XX response and has moved to the REDIRECTED state.*/
	    RVSIP_CALL_LEG_REASON_REDIRECTED,
	    /* The stack has rejected a call*/
	    RVSIP_CALL_LEG_REASON_LOCAL_REJECT,
	    /* The stack has received a 4XX response and has moved to the FAILURE state.*/
	    RVSIP_CALL_LEG_REASON_REQUEST_FAILURE,
	    /* The stack has received a 5XX response and has moved to the FAILURE state.*/
	    RVSIP_CALL_LEG_REASON_SERVER_FAILURE,
	    /* The stack has received a 6XX response and has moved to the FAILURE state.*/
	    RVSIP_CALL_LEG_REASON_GLOBAL_FAILURE,
        /* The application has sent a BYE.*/
	    RVSIP_CALL_LEG_REASON_LOCAL_DISCONNECTING,
	    /* The stack has received an ACK or BYE and has moved to the CALL_LEG_STATE_DISCONNECTING state. */
	    RVSIP_CALL_LEG_REASON_DISCONNECTED,
	    /* The stack has received a BYE and has moved to the CALL_LEG_STATE_DISCONNECTING state.*/
	    RVSIP_CALL_LEG_REASON_REMOTE_DISCONNECTED,
	    /* A local failure (while processing a command by the application) has occurred.*/
	    RVSIP_CALL_LEG_REASON_LOCAL_FAILURE,
	    /* A transaction timer has expired.*/
	    RVSIP_CALL_LEG_REASON_LOCAL_TIME_OUT,
	    /* The stack has terminated the call (closed)*/
	    RVSIP_CALL_LEG_REASON_CALL_TERMINATED,
        /* authentication is needed (response 407 was receivd)*/
	    RVSIP_CALL_LEG_REASON_AUTH_NEEDED,
        /* The proxy required security mechanism which can't be applied on the outbound leg */
	    RVSIP_CALL_LEG_REASON_UNSUPPORTED_AUTH_PARAMS,
        /* The application has sent a CANCEL for the INVITE.*/
        RVSIP_CALL_LEG_REASON_LOCAL_CANCELLING,
        /* A CANCEL for the INVITE was received from the remote party.*/
        RVSIP_CALL_LEG_REASON_REMOTE_CANCELED,
        /* The stack has received a 200 OK response then has sent a ack, then has moved to the ACCEPTED state.*/
        RVSIP_CALL_LEG_REASON_ACK_SENT,
        /* successful transfer has occured */
        RVSIP_CALL_LEG_REASON_CALL_CONNECTED,
        /* Recieve provisional response for INVITE */
        RVSIP_CALL_LEG_REASON_REMOTE_PROVISIONAL_RESP,
        /* received by transferee REFER request with "Refer-To" with "Replaces" header*/
        RVSIP_CALL_LEG_REASON_REMOTE_REFER_REPLACES,
        /* received by transferee INVITE (new remote INVITE) with "Replaces" header*/
        RVSIP_CALL_LEG_REASON_REMOTE_INVITING_REPLACES,
        /* the remote party requested to disconnect the call */
	    RVSIP_CALL_LEG_REASON_REMOTE_DISCONNECT_REQUESTED,
        /* Local application rejects INVITE of a notify call which is sent with replaces */
        RVSIP_CALL_LEG_REASON_DISCONNECT_LOCAL_REJECT,
        /* Remote party rejects INVITE of a notify call which is sent with replaces */
        RVSIP_CALL_LEG_REASON_DISCONNECT_REMOTE_REJECT,
        /* Application accepts INVITE of a notify call which is sent with replaces */
        RVSIP_CALL_LEG_REASON_DISCONNECT_LOCAL_ACCEPT,
        /* Socket Error occured while sending the outbound request */
        RVSIP_CALL_LEG_REASON_NETWORK_ERROR,
        /* 503 response received */
        RVSIP_CALL_LEG_REASON_503_RECEIVED,
        /* application stopped DNS process */
        RVSIP_CALL_LEG_REASON_GIVE_UP_DNS,
        /* application requested to continue the DNS process by trying another address returned in DNS list */
        RVSIP_CALL_LEG_REASON_CONTINUE_DNS,
        /* stack is unable to allocate resources for request */
        RVSIP_CALL_LEG_REASON_OUT_OF_RESOURCES,
        /* a forked call ended without a final response */
        RVSIP_CALL_LEG_REASON_FORKED_CALL_NO_FINAL_RESPONSE
    };
    #endregion

    #region RegistryClientInfo
    /***************************************************************************
     * RvSipRegClientState
     * ------------------------------------------------------------------------
     * This enumeration indicates the reason of the RegClient state change.
     ***************************************************************************/
    public enum RvSipRegClientState
    {
        /* Undefined - The state is undefined */
        RVSIP_REG_CLIENT_STATE_UNDEFINED      = -1,
        /* Idle - Initial - The stack called a call back and set an application RegClient handle. In the default implementation */
        /*        callback is called from RvSipRegClientPackageInit function                                              */
        RVSIP_REG_CLIENT_STATE_IDLE,              
        /* Terminated - The RegClient closed. The application may destruct the RegClient */
        RVSIP_REG_CLIENT_STATE_TERMINATED,		         
        /* Registering - The application sent a Register request */
        RVSIP_REG_CLIENT_STATE_REGISTERING,		        
        /* Redirected - The RegClient received a 3xx response, and awaits a new Register request (RvSipRegClientRegisterRedirected) */
        RVSIP_REG_CLIENT_STATE_REDIRECTED,		        
        /* Unauthenticated - The RegClient received a 401 response, and awaits a new Register request (RvSipRegClientRegisterUnauthenticated) */
        RVSIP_REG_CLIENT_STATE_UNAUTHENTICATED, 	    
        /* Registered - The RegClient has received a successful response and is subscribed to the event package */
        RVSIP_REG_CLIENT_STATE_REGISTERED,        
        /* Failed - The RegClient has received a request failure response or a server failure response */
        RVSIP_REG_CLIENT_STATE_FAILED,
		/* Message send failure response - New Register request failed */
		RVSIP_REG_CLIENT_STATE_MSG_SEND_FAILURE
    };
    #endregion

    /***************************************************************************
     * RvSipRegClientStateChangeReason
     * ------------------------------------------------------------------------
     * This enumeration indicates the reason of the RegClient state change.
     ***************************************************************************/
    public enum RvSipRegClientStateChangeReason
    {
        /* Undefined reason - No reason can be attributed to this state transition */
        RVSIP_REG_CLIENT_REASON_UNDEFINED          = -1,
        /* The application has requested to send Register or unregister for an event package */
        RVSIP_REG_CLIENT_REASON_USER_REQUEST,      
        /* A successful (2xx) response was received in a Register request */
        RVSIP_REG_CLIENT_REASON_RESPONSE_SUCCESSFUL_RECVD,
        /* A redirection response (3xx) was received in a Register request */
        RVSIP_REG_CLIENT_REASON_RESPONSE_REDIRECTION_RECVD,
        /* Authentication is needed (response 401 was received) */
        RVSIP_REG_CLIENT_REASON_RESPONSE_UNAUTHENTICATED_RECVD,
        /* Receive request failure response (4xx) */
        RVSIP_REG_CLIENT_REASON_RESPONSE_REQUEST_FAILURE_RECVD,
        /* Receive server failure response (5xx) */
        RVSIP_REG_CLIENT_REASON_RESPONSE_SERVER_FAILURE_RECVD,
        /* Receive global failur response (6xx) */
        RVSIP_REG_CLIENT_REASON_RESPONSE_GLOBAL_FAILURE_RECVD,
        /* A local failure (while processing a command or API call by the application) has occurred */
        RVSIP_REG_CLIENT_REASON_LOCAL_FAILURE,
        /* The transaction timer expired without a response */
        RVSIP_REG_CLIENT_REASON_TRANSACTION_TIMEOUT,    
        /* New Regiter request is sent successfully, for refreshing registration with expires head of '0' */
        RVSIP_REG_CLIENT_REASON_NORMAL_TERMINATION,
        /* application stopped DNS process */
        RVSIP_REG_CLIENT_REASON_GIVE_UP_DNS,
        /* Socket Error occured while sending the outbound request */
        RVSIP_REG_CLIENT_REASON_NETWORK_ERROR,
        /* 503 response received */
        RVSIP_REG_CLIENT_REASON_503_RECEIVED,
        /* application requested to continue the DNS process by trying another address returned in DNS list */
        RVSIP_REG_CLIENT_REASON_CONTINUE_DNS
    };

    #region SUBS Info
    /***************************************************************************
     * RvSipSubsState
     * ------------------------------------------------------------------------
     * This enumeration indicates the session state.
     ***************************************************************************/
    public enum RvSipSubsState 
    {
        /* No session exists - The state is undefined */
        RVSIP_SUBS_STATE_UNDEFINED = -1, 
        /* Initial state - SUBS initiated but in inhabits communicating with peer (used in ONOFF SUBS mode) */
        RVSIP_SUBS_STATE_IDLE = 0,	
	    /* Sent SUBS - Subscribing to Event-Package SUBS sent by local endpoint */
        RVSIP_SUBS_STATE_SUBS_SENT = 1,	
	    /* Redirected - Received redirection response - can send new SUBS (after calling RvSipSubsInviteRedirected) */
        RVSIP_SUBS_STATE_REDIRECTED = 2,
	    /* Unauthenticated - Authentication needed - can send new SUBS (after calling RvSipSubsRequestUnauthenticated) */
        RVSIP_SUBS_STATE_UNAUTHENTICATED = 3, 
        /* 2xx response received, no NOTIFY received */
        RVSIP_SUBS_STATE_2XX_RCVD = 4,
        /* NOTIFY message received before 2xx response to SUBS */
        RVSIP_SUBS_STATE_NOTIFY_BEFORE_2XX_RCVD = 5,	
	    /* Subscription refresh - Local endpoint sent REFRESH SUBS, awaiting final response (used in ONOFF SUBS mode) */
        RVSIP_SUBS_STATE_REFRESHING = 6,
        /* Subscription refresh - Remote endpoint sent REFRESH SUBS, awaiting final response to SUBS request*/
        RVSIP_SUBS_STATE_REFRESH_RCVD = 7,
	    /* Subscription termination - Local endpoint sent unSUBS, awaiting final response (used in ONOFF SUBS mode) */
        RVSIP_SUBS_STATE_UNSUBSCRIBING = 8,
        /* Subscription termination - Remote endpoint sent unSUBS request */
        RVSIP_SUBS_STATE_UNSUBSCRIBE_RCVD = 9,
        /* Subscription termination - Remote endpoint received SUBS with Expire=0 */
        RVSIP_SUBS_STATE_UNSUBSCRIBE_2XX_RCVD = 10,
	    /* SUBS request received*/
        RVSIP_SUBS_STATE_SUBS_RCVD = 11,
	    /* Subscription is now active because a NOTIFY was sent\received */
        RVSIP_SUBS_STATE_ACTIVATED = 12,
        /* Terminating - Session is about to be terminated, not including media, but not including the media streams */
        RVSIP_SUBS_STATE_TERMINATING = 13,
        /* Pending - Subscription is pending */
        RVSIP_SUBS_STATE_PENDING = 14,
        /* Active - Subscription is active */
        RVSIP_SUBS_STATE_ACTIVE = 15,
   	    /*Message send failure - An outbound request was failed*/
	    RVSIP_SUBS_STATE_MSG_SEND_FAILURE = 16,
	    /* Terminated - Session is terminated, and all associated resources are freed (app. need to destruct the session handler) */
        RVSIP_SUBS_STATE_TERMINATED = 17
    };

    /***************************************************************************
     * RvSipSubsStateChangeReason
     * ------------------------------------------------------------------------
     * This enumeration indicates the reason of the session state change.
     ***************************************************************************/
    public enum RvSipSubsStateChangeReason 
    {
        /* Undefined reason - No reason can be attributed to this state transition */
        RVSIP_SUBS_REASON_UNDEFINED = -1,
        /* Application rejected the Subscription */
        RVSIP_SUBS_REASON_LOCAL_REJECT = 0,
        /* A local failure (while processing a command by the application) has occurred */
        RVSIP_SUBS_REASON_LOCAL_FAILURE = 1,
        /* A failure response was received, rejection */
        RVSIP_SUBS_REASON_REMOTE_REJECT = 2,
        /* 481 response was received */
        RVSIP_SUBS_REASON_481_RCVD = 3,
        /* An authentication needed response (401) was received, authentication is needed */
        RVSIP_SUBS_REASON_UNAUTHENTICATED = 4,
        /* Application authorization is needed when unsubscribing, unSUBS rejected */
        RVSIP_SUBS_REASON_UNSUBSCRIBE_UNAUTHENTICATED = 5,
        /* Unsubscribe request was rejected by application */
        RVSIP_SUBS_REASON_UNSUBSCRIBE_REJECTED = 6,
        /* Timer expired while still waitting for NOTIFY */
        RVSIP_SUBS_REASON_NO_NOTIFY_TIME_OUT = 7,
        /* Timer expired while sending outbound request/response: 
           Transaction timeout occured while trying to send the message */
        RVSIP_SUBS_REASON_TRANSC_TIME_OUT = 8,
        /* Transaction failure: occurs if it is not possible to send a message in the scope of the subscription */
        RVSIP_SUBS_REASON_TRANSC_ERROR = 9,
        /* Session has expired with out being refreshed based on the expires value in the dialog*/
        RVSIP_SUBS_REASON_NO_TIMERS = 10,
        /* Socket Error occured while sending the outbound request */
        RVSIP_SUBS_REASON_NETWORK_ERROR = 11,
        /* 503 response received */
        RVSIP_SUBS_REASON_503_RECEIVED = 12,
        /* Stack stopped DNS process  */
        RVSIP_SUBS_REASON_GIVE_UP_DNS = 13,
        /* Stack requested to continue the DNS process by trying another address returned in DNS list */
        RVSIP_SUBS_REASON_CONTINUE_DNS = 14,
        /* NOTIFY with STATE ENUM_ACTIVE was sent */
        RVSIP_SUBS_REASON_NOTIFY_ACTIVE_SENT = 15,
        /* NOTIFY with STATE ENUM_TERMINATED was sent */
        RVSIP_SUBS_REASON_NOTIFY_TERMINATED_SENT = 16,
        /* NOTIFY with STATE ENUM_TERMINATED was received with REASON ENUM_DEACTIVATED */
        RVSIP_SUBS_REASON_NOTIFY_TERMINATED_DEACTIVATED_RCVD = 17,
        /* NOTIFY with STATE ENUM_TERMINATED was received with REASON ENUM_PROBATION */
        RVSIP_SUBS_REASON_NOTIFY_TERMINATED_PROBATION_RCVD = 18,
        /* NOTIFY with STATE ENUM_TERMINATED was received with REASON ENUM_REJECTED */
        RVSIP_SUBS_REASON_NOTIFY_TERMINATED_REJECTED_RCVD = 19,
        /* NOTIFY with STATE ENUM_TERMINATED was received with REASON ENUM_TIMEOUT */
        RVSIP_SUBS_REASON_NOTIFY_TERMINATED_TIMEOUT_RCVD = 20,
        /* NOTIFY with STATE ENUM_TERMINATED was received with REASON ENUM_GIVEUP */
        RVSIP_SUBS_REASON_NOTIFY_TERMINATED_GIVEUP_RCVD = 21,
        /* NOTIFY with STATE ENUM_TERMINATED was received with REASON ENUM_NORESOURCE */
        RVSIP_SUBS_REASON_NOTIFY_TERMINATED_NORESOURCE_RCVD = 22,
        /* NOTIFY 2xx response was sent */
        RVSIP_SUBS_REASON_NOTIFY_2XX_SENT = 23,
        /* NOTIFY 2xx response was received */
        RVSIP_SUBS_REASON_NOTIFY_2XX_RCVD = 24,
        /* NOTIFY with STATE ENUM_TERMINATED was received so SUBS will be terminated */
        RVSIP_SUBS_REASON_SUBS_TERMINATED = 25,
        /* The subscription moved to TERMINATING state because the dilaog was terminated */
        RVSIP_SUBS_REASON_DIALOG_TERMINATION = 26,
        /* A REFER message was received */
        RVSIP_SUBS_REASON_REFER_RCVD = 27,
        /* Being transferee, received REFER message with REPLCES header */
        RVSIP_SUBS_REASON_REFER_RCVD_WITH_REPLACES = 28,
        /* An illegal REFER message was received */
        RVSIP_SUBS_REASON_ILLEGAL_REFER_MSG = 29
    };
    #endregion

    #region Ua BLA States
    /***************************************************************************
     * UaBLAState
     * ------------------------------------------------------------------------
     * This enumeration indicates the BLA state.
     ***************************************************************************/
    public enum UaBLAState 
    {
        /// <summary>
        /// Implicit gaps are not allowed here because each BLA state is pinned to its number.
        /// </summary>
        UA_BLA_UNDEFINED	= -1,   /* initial value - unused */
	    UA_BLA_IDLE			= 0,    /* BLA idle */
	    UA_BLA_SEIZED		= 1,    /* BLA are busy */
	    UA_BLA_ALERTING		= 2,    /* BLA ringing */
	    UA_BLA_ACTIVE		= 3,    /* BLA line active */
	    UA_BLA_HELD			= 4,     /* BLA line hold */
    };
    #endregion

    #region RTP State

    /***************************************************************************
     * UaCallMediaState
     * ------------------------------------------------------------------------
     * This enumeration indicates the media state.
     ***************************************************************************/
    public enum UaCallMediaState 
    {
        /* undefined - call media type not has not been determined so far */
        UA_MEDIA_UNDEFINED = -1,
        /* local-held - call is held by local party */
        UA_MEDIA_LOCAL_HELD = 0,
        /* remote-held - call is held by remote party */
        UA_MEDIA_REMOTE_HELD = 1,
        /* local-holding - message sent to remote party to perform call hold */
        UA_MEDIA_LOCAL_HOLDING = 2,
        /* remote-holding - message was received from remote party to perform call hold */
        UA_MEDIA_REMOTE_HOLDING = 3,
        /* inactive - call not held */
        UA_MEDIA_INACTIVE = 4,
        /* Active - active call */
        UA_MEDIA_ACTIVE = 5
    }

    /***************************************************************************
     * RvBool
     * ------------------------------------------------------------------------
     * This enumeration indicates a boolean value.
     ***************************************************************************/
    public enum RvBool : uint
    {
        /// <summary>
        /// Backed by uint, so each value is 4 bytes when marshaled, the same as a C-style 32-bit
        /// boolean; RV_YES is exactly 1, not simply any non-zero value.
        /// </summary>
        RV_NO = 0,
        RV_YES = 1
    };

    /***************************************************************************
     * UaCallMediaType
     * ------------------------------------------------------------------------
     * This enumeration indicates the media type.
     ***************************************************************************/
    public enum UaCallMediaType 
    {
        /* undefined - call media type not has not been determined so far */
        SDP_CALL_MEDIATYPE_NOTSET = 0,
        /* audio - Audio call */
        SDP_CALL_MEDIATYPE_AUDIO = 1,
        /* video - Video call */
        SDP_CALL_MEDIATYPE_VIDEO = 2,
        /* audio_video - Combined - Audio and Video call */
        SDP_CALL_MEDIATYPE_AUDIO_VIDEO = 3,
        /* etc - Other media type is used in call */
        SDP_CALL_MEDIATYPE_ETC = 4
    };
    #endregion

}

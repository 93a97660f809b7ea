/*
 * Opens a connection through nxcapiApi for one device number, listens for its call events on a
 * background thread, and reports what happens to subscribers through three events. OpenServer
 * fills the static cstaConnectionInfo, opens the connection and starts a thread running
 * nxcapiGetEvent. It then starts monitoring and raises onRegistrationEvent with the outcome. The
 * event loop polls for events and matches each one to an AVSession in
 * cstaConnectionInfo.listAVSession by call reference. It updates session flags and BLA_State, and
 * reports call progress through onInviteEvent. Every STACK_STATE change goes through a setter that
 * raises onStackEvent. CloseServer aborts the event thread, stops monitoring and reports
 * unregistration; its timed overload runs it on a task and stops waiting after a timeout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SYRANIX;
using System.Threading;
using System.Threading.Tasks;
using CMUC.NexusLib;

namespace BrabeVan
{
    /// <summary>
    /// All instances share the one static cstaConnectionInfo, so an OpenServer on any instance
    /// replaces the connection data, session list holder included, that every instance and its
    /// event thread read.
    /// </summary>
    public class CtiService 
    {
        /// <summary>
        /// Stays null until OpenServer runs, and each OpenServer creates a new one. isCallAlive,
        /// StartMonitoring and StopMonitoring dereference it, so OpenServer must run first; the
        /// monitoring calls catch the resulting exception and return 0.
        /// </summary>
        public static CstaConnectionInfo	cstaConnectionInfo		= null;

        log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(CtiService));



        /// <summary>
        /// Assigned only after the open call returns 1. It stays null when OpenServer never got
        /// that far, and CloseServer checks for that before aborting.
        /// </summary>
        Thread threadNxcapi		= null;

        //BLF, BLA
        public BLA_REG_STATE	BLA_REG_State				= BLA_REG_STATE.NONE;
        /// <summary>
        /// Written by the event loop as calls change. ALERTING means ringing, SEIZED an outgoing
        /// seizure, ACTIVE connected, retrieved or transferred to, HELD held, and IDLE cleared,
        /// diverted or failed. NONE is set when the stack stops.
        /// </summary>
        public BLA_STATE	    BLA_State					= BLA_STATE.NONE;

        /// <summary>
        /// Backing field. Write it only through the STACK_STATE property so that listeners hear
        /// each change.
        /// </summary>
        private STACK_STATE	_STACK_STATE				= STACK_STATE.NONE;
        // Stack state
        public STACK_STATE STACK_STATE
        {
            get
            {
                return _STACK_STATE;
            }

            private set
            {
                // Only a real change raises an event. After server loss sets STOPPED, a later
                // CloseServer setting STOPPED again notifies listeners once, not twice.
                if (_STACK_STATE != value)
                {
                    _STACK_STATE = value;

                    // A value with no case below, such as NONE, changes the state without raising
                    // anything.
                    switch (_STACK_STATE)
                    {
                        case STACK_STATE.STARTING:
                            RaiseStackEvent(new StackEventArgs(StackEventTypes.STARING, string.Empty));
                            break;

                        case STACK_STATE.STARTED:
                            RaiseStackEvent(new StackEventArgs(StackEventTypes.START_OK, string.Empty));
                            break;

                        case STACK_STATE.STOPPING:
                            RaiseStackEvent(new StackEventArgs(StackEventTypes.STOPPING, string.Empty));
                            break;

                        case STACK_STATE.STOPPED:
                            RaiseStackEvent(new StackEventArgs(StackEventTypes.STOP_OK, string.Empty));
                            break;
                        case STACK_STATE.DISCONNECTED:
                            RaiseStackEvent(new StackEventArgs(StackEventTypes.DISCONNECTED, string.Empty));
                            break;
                    }
                }
            }
        }



        #region Event

        /// <summary>
        /// Raised on the thread that runs OpenServer or CloseServer, or on the task thread of the
        /// timed CloseServer. It carries REGISTRATION_OK or REGISTRATION_NOK on open and
        /// UNREGISTRATION_OK on close.
        /// </summary>
        public event EventHandler<RegistrationEventArgs> onRegistrationEvent;
        /// <summary>
        /// Raised only from the event thread through RaiseInviteEvent. Handlers run there and delay
        /// the next poll until they return.
        /// </summary>
        public event EventHandler<InviteEventArgs> onInviteEvent;
        /// <summary>
        /// Raised by the STACK_STATE setter on whichever thread changes the state: the caller of
        /// OpenServer or CloseServer, or the event thread when the server goes down.
        /// </summary>
        public event EventHandler<StackEventArgs> onStackEvent;

        #endregion

        /// <summary>
        /// Returns true only when the open call and StartMonitoring both return 1. Any other code
        /// or exception inside the try is logged, raises REGISTRATION_NOK and leaves the states at
        /// NONE and STOPPED, so the caller sees false and never an exception from that part.
        /// </summary>
        public bool OpenServer(bool HA, string ipAddress, string port, string myDN, string myMADN)
        {

            // The previous connection object, with its session list, is no longer reachable
            // through the static field once this line runs, whether or not the new open succeeds.
            cstaConnectionInfo 							= new CstaConnectionInfo();


            cstaConnectionInfo.g_serverName 			= ipAddress;
            // This conversion runs before the try block. A non-numeric or out-of-range port throws
            // straight to the caller with no registration event and no state change, after
            // cstaConnectionInfo has already been replaced. A null port becomes 0.
            cstaConnectionInfo.g_portNo 				= Convert.ToUInt32(port);
            cstaConnectionInfo.myDN						= myDN;
            cstaConnectionInfo.myMADN					= myMADN;


            // Receives the handle from the open call. It is copied into g_gate only on success,
            // and then keys every monitor and event call.
            uint				gate						= 0;
            // Describes the opening device to the server: DN gate mode, the API version and
            // extension constants, and myDN as the device number.
            ctmpOpenData 	    openData					= new ctmpOpenData();
            openData.deviceType 						= ctmpGateMode_Def.ctmpV_Dn;
		    openData.APIversion 						= ctmpServerVersion_Def.ctmpV_CTMPV30;
            openData.APIextensions 						= ctmpCTILink_Def.ctmpV_CSTA2;
            openData.deviceDn 							= myDN;


            // Fixed transport, argument string and idle timeout, passed unchanged to both open
            // variants.
            string				    transportProtocol	= "TCPIP";
            string			    	args				= "NXCAPI";
            uint					idleTimeout			= 1;
            int						returnValue			= 0;

            // Reset before the open attempt. Setting STARTING raises STARING through onStackEvent
            // before the blocking open call. This happens outside the try, so an exception from a
            // stack handler here reaches the caller.
            BLA_REG_State								= BLA_REG_STATE.NONE;
            BLA_State									= BLA_STATE.NONE;
            STACK_STATE									= STACK_STATE.STARTING;

            try
            {
                // Chooses the two-address open, which also passes g_secondIP, when the connection
                // info reports HA.
                if(cstaConnectionInfo.HA)
                {
                    returnValue = nxcapiApi.nxcapiOpenServerHA(out gate,
                                                                cstaConnectionInfo.g_invokeID,
                                                                ref openData,
                                                                cstaConnectionInfo.g_serverName,
                                                                cstaConnectionInfo.g_secondIP,
                                                                cstaConnectionInfo.g_portNo,
                                                                transportProtocol,
                                                                args,
                                                                idleTimeout,
                                                                0);
                }
                else
                {
                    returnValue = nxcapiApi.nxcapiOpenServer(out gate,
                                                                cstaConnectionInfo.g_invokeID,
                                                                ref openData,
                                                                cstaConnectionInfo.g_serverName,
                                                                cstaConnectionInfo.g_portNo,
                                                                transportProtocol,
                                                                args,
                                                                idleTimeout,
                                                                0);
                }

                LOG.DebugFormat("#### CTI : OpenServer - ipAddress:{0} port:{1} DN:{2} -> returnValue:{3}", ipAddress, port , myDN, returnValue);

                // 1 is the only code this method accepts as success. Any other value skips to the
                // throw below.
                if (returnValue == 1)
                {
                    // The polling thread is started before monitoring is requested, so it is
                    // already running when StartMonitoring returns.
                    threadNxcapi											= new Thread(new ThreadStart(this.nxcapiGetEvent));

                    threadNxcapi.Start();

                    // sessionId restarts at 0. Each new call seen on Delivered pre-increments it,
                    // so the first session of this connection gets Id 1.
                    cstaConnectionInfo.sessionId 							= 0;
                    cstaConnectionInfo.g_gate								= gate;    

                    LOG.DebugFormat("#### CTI : OpenServer is succeeded");

                    // Reuses returnValue, so a monitoring failure code is what the exception
                    // message below reports.
                    returnValue												= StartMonitoring();

                    if (returnValue == 1)
                    {
                        // Set before the BLA fields below, so onStackEvent handlers for START_OK
                        // still see BLA_REG_State and BLA_State at NONE.
                        STACK_STATE											= STACK_STATE.STARTED;

                        BLA_REG_State										= BLA_REG_STATE.BLA_DN_REG;
                        BLA_State											= BLA_STATE.IDLE;

                        if (onRegistrationEvent != null)
                        {
                            onRegistrationEvent(this, new RegistrationEventArgs(RegistrationEventTypes.REGISTRATION_OK, 0, ""));
                        }

                        return true;
                    }

                    // The open succeeded but monitoring did not. The event thread is stopped and
                    // control falls through to the throw, so the failure reporting below runs.
                    threadNxcapi.Abort();
                }
				
				// Reached on an open failure or a monitoring failure. The catch logs it and
				// execution continues to the failure reporting rather than leaving the method.
				throw new ApplicationException(string.Format("OpenServer is failed. [{0}]", returnValue));
				
            }
            catch (Exception X)
			{
				// Exceptions from the open calls, the thread start, StartMonitoring's caller path,
				// a registration or stack handler and the throw above all end here.
				dorroTra.ExceptionLog.Dump(X, "OpenServer");
			}

            // Runs for every failed attempt after the exception has been logged, before the states
            // are set back.
            if (onRegistrationEvent != null)
            {
                onRegistrationEvent(this, new RegistrationEventArgs(RegistrationEventTypes.REGISTRATION_NOK, 0, ""));
            }

            BLA_REG_State													= BLA_REG_STATE.NONE;
            BLA_State														= BLA_STATE.NONE;
            STACK_STATE														= STACK_STATE.STOPPED;

            return false;
        }

        /// <summary>
        /// Always returns 1 and raises UNREGISTRATION_OK. A failed abort is only logged, and
        /// StopMonitoring's result is ignored, so the NOK and 0 starting values never reach the
        /// caller.
        /// </summary>
        public int CloseServer()
        {
			RegistrationEventTypes 	eventType					= RegistrationEventTypes.UNREGISTRATION_NOK;
            int						result						= 0;

			try 
			{ 
				// Null when OpenServer never reached a successful open, in which case only
				// monitoring is stopped.
				if (threadNxcapi != null)
				{ 
					// Abort raises ThreadAbortException inside nxcapiGetEvent, whose catch logs
					// it, and the loop ends.
					threadNxcapi.Abort(); 
                } 
			}
			catch (Exception CTIX)
			{
				dorroTra.ExceptionLog.Dump(CTIX, "CloseServer");
			}


            // Runs even when the abort failed or OpenServer never ran. With cstaConnectionInfo
            // still null, the call throws inside StopMonitoring, which logs it and returns 0.
            StopMonitoring();

            result									= 1;
			eventType								= RegistrationEventTypes.UNREGISTRATION_OK;

            if (onRegistrationEvent != null)
            {
                onRegistrationEvent(this, new RegistrationEventArgs(eventType, 0, ""));
            }

            // STOP_OK is raised only when the state was not already STOPPED. After a failed
            // OpenServer or a server loss, this line raises nothing.
            STACK_STATE								= STACK_STATE.STOPPED;

			return result;
        }

        /// <summary>
        /// 일정시간 명령이 리턴되지 않을 경우 명령을 중단함
        /// </summary>
        /// <returns></returns>
        public int CloseServer(int millisecondsTimeout)
        {
            // Runs the plain CloseServer on a task and waits up to millisecondsTimeout. It returns
            // 1 when that finished in time and -1 on timeout or error. Cancelling the token after
            // the task has started does not stop it, so a timed-out close can still raise its
            // events later.
            CancellationTokenSource _Cts			= new CancellationTokenSource();

            try
            {
                Task<int> close						= Task.Factory.StartNew(this.CloseServer, _Cts.Token);

                // Wait returns false on timeout. A millisecondsTimeout of -1 waits without limit,
                // and any other negative value throws, which the general catch below turns into
                // -1.
                bool bResult						= close.Wait(millisecondsTimeout);

                if (bResult == false)
                    { _Cts.Cancel(true); }


                return bResult ? 1 : -1;
            }
            catch (ThreadAbortException )
            {
                // The runtime raises ThreadAbortException again at the end of this catch unless
                // Thread.ResetAbort is called, so this -1 does not normally reach the caller.
                return -1;
            }
            catch (Exception CTIX)
            {
                dorroTra.ExceptionLog.Dump(CTIX, "CloseServer(int millisecondsTimeout)");
                return -1;
            }
        }

        /// <summary>
        /// Returns the raw monitor-start code, and OpenServer treats only 1 as success. An
        /// exception is logged and leaves the starting 0, which OpenServer then handles as a
        /// failure.
        /// </summary>
        private int StartMonitoring()
        {
            int result					= 0;

            try
            {
                result					= nxcapiApi.nxcapiMonitorStart(cstaConnectionInfo.g_gate, cstaConnectionInfo.g_invokeID);

                if (result == 1)
                {
                    LOG.DebugFormat("#### CTI : monitorstart is succeeded");
                }
                else
                {
                    LOG.DebugFormat("#### CTI : monitorstart is failed.[" + result.ToString() + "]");
                }
            }
            catch (Exception CTIX)
            {
                dorroTra.ExceptionLog.Dump(CTIX, "StartMonitoring");
            }

            return result;
        }

        /// <summary>
        /// Uses the same gate and invoke ID as StartMonitoring. It returns 0 when the call throws,
        /// for example while cstaConnectionInfo is still null.
        /// </summary>
        private int StopMonitoring()
        {
            int result					= 0;
            try
            {
                result					= nxcapiApi.nxcapiMonitorStop(cstaConnectionInfo.g_gate, cstaConnectionInfo.g_invokeID);

                if (result == 1)
                {
                    LOG.DebugFormat("#### CTI : monitorStop is succeeded");
                }
                else
                {
                    LOG.DebugFormat("#### CTI : monitorStop is failed.[{0}]", result);
                }

            }
            catch (Exception CTIX)
            {
                dorroTra.ExceptionLog.Dump(CTIX, "StopMonitoring");
            }

            return result;
        }


        /// <summary>
        /// 요청한 CallID(ctmpConnectionID)에 대한 Session이 리스트에 있는지 확인후 있을 경우 Return 
        /// </summary>
        /// <param name="callID"></param>
        /// <param name="avSession">현재 통화중 이라면 Return CurrSession</param>
        /// <returns></returns>
        private bool isCallAlive(uint callID, out AVSession avSession)
        {
            // Linear scan by each session's current call ID; the first match in list order wins.
            // avSession is null whenever false is returned, and the server-down handling in the
            // event loop relies on that null test.
            avSession = null;

			foreach (AVSession currSession in cstaConnectionInfo.listAVSession)
			{
				if (callID == currSession.GetCallId())
				{
					avSession = currSession;
					
					return true;
				}
			}
			
			return false;
        }

        /// <summary>
        /// 요청한 Pri oldCallID(ctmpConnectionID)에 대한 Session이 리스트에 있는지 확인후 있을 경우 Return 
        /// </summary>
        /// <param name="callID"></param>
        /// <param name="avSession">현재 통화중 이라면 Return CurrSession</param>
        /// <returns></returns>
        private bool isOriCallAlive(uint callID, out AVSession avSession)
        {
            // Same scan as isCallAlive, but against each session's stored primary old call ID. The
            // Conferenced branch of the event loop stores it and uses this as its last fallback.
            avSession = null;

            foreach (AVSession currSession in cstaConnectionInfo.listAVSession)
            {
                if (callID == currSession.GetPriOldCallId())
                {
                    avSession = currSession;
                    LOG.Debug("isCallAlive PriOldCallID : " + callID);
                    return true;
                }
            }

            return false;
        }

        private bool isConsultationCallAlive(long c1SessionId, out AVSession avSession)
        {
            // Finds the first session flagged IsConsultation whose Id is below c1SessionId. Ids
            // grow by one per new call, so for a new session Id 3 this can return session 1 or 2,
            // never 3.
            avSession = null;

            // The Id list is built on every call, even with debug logging off, because arguments
            // are evaluated before DebugFormat runs.
            LOG.DebugFormat("#### Consultation Call isConsultationCallAlive. New SessionId=[{0}] listAVSession Stack = \r\n{1}", c1SessionId, string.Join("\r\n", cstaConnectionInfo.listAVSession.Select(D => D.Id)));

            foreach (AVSession currSession in cstaConnectionInfo.listAVSession)
            {
                if (currSession.IsConsultation && currSession.Id < c1SessionId)//현재 SessionId 보다 작은 Id의 세션이 Consultation 일시 true
                {
                    avSession = currSession;
                    LOG.DebugFormat("#### Consultation Call isConsultationCallAlive. Old SessionId=[{0}]", avSession.Id);

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same test without returning the session. The Retrieved branch uses it to decide whether
        /// the retrieved session stays flagged as a consultation.
        /// </summary>
        private bool isConsultationCallAlive(long c1SessionId)
        {
            LOG.DebugFormat("#### Consultation Call isConsultationCallAlive. New SessionId=[{0}] listAVSession Stack = \r\n{1}", c1SessionId, string.Join("\r\n", cstaConnectionInfo.listAVSession.Select(D => D.Id)));

            foreach (AVSession currSession in cstaConnectionInfo.listAVSession)
            {
                if (currSession.IsConsultation && currSession.Id < c1SessionId)//현재 SessionId 보다 작은 Id의 세션이 Consultation 일시 true
                {
                    LOG.DebugFormat("#### Consultation Call isConsultationCallAlive. Old SessionId=[{0}]", currSession.Id);

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Has no Id bound and returns the first IsConsultation session in list order. The cleared
        /// and failed handling for unknown call IDs records its outcome on that session.
        /// </summary>
        private bool isConsultationCallAlive(out AVSession avSession)
        {
            avSession = null;

            LOG.DebugFormat("#### Consultation Call isConsultationCallAlive. listAVSession Stack = \r\n{0}", string.Join("\r\n", cstaConnectionInfo.listAVSession.Select(D => D.Id)));

            foreach (AVSession currSession in cstaConnectionInfo.listAVSession)
            {
                if (currSession.IsConsultation)
                {
                    avSession = currSession;
                    LOG.DebugFormat("#### Consultation Call isConsultationCallAlive. Old SessionId=[{0}]", avSession.Id);

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// eType is used only for the log line. Handlers receive the args unchanged, CTI_CallType
        /// extra included. The cast relies on that extra holding an InviteEventTypes, as the
        /// Delivered branch stores it. A throwing handler ends the event loop through its outer
        /// catch.
        /// </summary>
        private void RaiseInviteEvent(InviteEventArgs inviteEventArgs)

        {
            InviteEventTypes eType = inviteEventArgs.Type;
            if (inviteEventArgs.GetExtra("CTI_CallType") != null)
            {
                eType                                                                       = (InviteEventTypes)inviteEventArgs.GetExtra("CTI_CallType");
            }

            LOG.DebugFormat("#### CTI : InviteEventDelegateCall SessionId:{0} - Event:{1} eType:{2}", inviteEventArgs.SessionId, inviteEventArgs.Type.ToString(), eType);

            if (onInviteEvent != null)
            {
                onInviteEvent(this, inviteEventArgs);
            }
        }

        /// <summary>
        /// Runs handlers synchronously on the thread that changed STACK_STATE. An exception from a
        /// handler propagates into that caller; inside OpenServer's try, it turns a successful
        /// start into the failure path.
        /// </summary>
        private void RaiseStackEvent(StackEventArgs stackEventArgs)
        {
            if (onStackEvent != null)
            {
                onStackEvent(this, stackEventArgs);
            }
        }
        /// <summary>
        /// This runs on its own thread, started by OpenServer, until server loss or an abort from
        /// CloseServer, or from OpenServer when monitoring fails to start. Session fields and
        /// BLA_State are written here while other threads may read them.
        /// </summary>
        private void nxcapiGetEvent()
        {
            try
            {
                // Each pass handles at most one event. Every handled case ends in continue, so
                // only server loss, an abort or an exception leaves the loop.
                while (true)
                {
                    string thisParty							= string.Empty;
                    // A fresh value per pass, so no field of the previous event carries over into
                    // this one.
                    ctmpEventData				i_eventData		= new ctmpEventData();

                    // Any result other than 1 is treated as no event. The loop sleeps 100 ms and
                    // polls again, about ten times a second while idle.
                    int							result			= nxcapiApi.nxcapiGetEvent(cstaConnectionInfo.g_gate, ref i_eventData, 0);

                    if (result != 1)
                    {
                        Thread.Sleep(100);
                        continue;
                    }

                    LOG.DebugFormat("#### CTI :{0} - monitorParty:{1} otherParty:{2} CallId:{3} priOldCallRefId:{4} secOldCallRefId:{5} localConnState:{6}",
                           i_eventData.eventKind.ToString(), i_eventData.monitorParty, i_eventData.otherParty, i_eventData.callRefId, 
                            i_eventData.priOldCallRefId, i_eventData.secOldCallRefId, i_eventData.localConnState
                             );

                    InviteEventArgs inviteEventArgs				= null ;

                    AVSession			avSession				= null;
                    AVSession			currSession				= null;

                    AVSession			oldAvSession			= null;

                    // bResult keeps the outcome of this first lookup for the Delivered branch,
                    // which uses it to tell a repeat event from a new call.
                    bool				bResult					= isCallAlive(i_eventData.callRefId, out avSession);

                    // Unknown call ID. Event kinds that still matter pass on to the second switch
                    // with avSession null or replaced; the rest are handled or dropped here.
                    if (bResult == false)
                    {
                        switch (i_eventData.eventKind)
                        {
                            case ctmpEventKind_Def.ctmpEK_Delivered:
                            case ctmpEventKind_Def.ctmpEK_Confernced:
                            case ctmpEventKind_Def.ctmpEK_Forwarding:
                            case ctmpEventKind_Def.ctmpEK_DoNotDisturb:
                            case ctmpEventKind_Def.ctmpEK_CCSELinkFailPbx: //No Setvice
                            case ctmpEventKind_Def.ctmpEK_CCSEDown: //System Disconnect
                                // Passes on with avSession null. Delivered can create a session,
                                // Conferenced does its own lookups, the server-down cases report
                                // with a null session, and Forwarding and DoNotDisturb are dropped
                                // later.
                                break;

                            case ctmpEventKind_Def.ctmpEK_Transferred:
                                LOG.DebugFormat("#### CTI : i_eventData.localConnState {0}", i_eventData.localConnState);

                                // A transfer can arrive under a new call ID. The session is then
                                // found by the primary old ID, and the Transferred branch below
                                // works on it.
                                if (isCallAlive(i_eventData.priOldCallRefId, out avSession) == false)
                                {
                                    LOG.DebugFormat("#### CTI : 오류~~~ CallId가 존재하지 않음 :{0} - monitorParty:{1} CallId:{2} priCallId{3} secOldCallId{4}",
                                        i_eventData.eventKind.ToString(), i_eventData.monitorParty, i_eventData.callRefId,
                                        i_eventData.priOldCallRefId, i_eventData.secOldCallRefId);
                                    continue;
                                }

                                break;
                               
                            case ctmpEventKind_Def.ctmpEK_ConnectionCleared:
                                // Clearing an unknown call marks the first consultation session as
                                // not failed and drops its link (-1). It then sets the line IDLE
                                // without raising any event.
                                if (isConsultationCallAlive(out avSession))
                                {
                                    avSession.IsFailed                                              = false;
                                    avSession.IsConsultationId                                      = -1;
                                }

                                BLA_State                                                           = BLA_STATE.IDLE;
                                continue;


                            case ctmpEventKind_Def.ctmpEK_Failed:
                                // A failed unknown call is recorded on the first consultation
                                // session as IsFailed, with the failed call's ID stored in
                                // IsConsultationId. No event is raised.
                                if (isConsultationCallAlive(out avSession))
                                {
                                    avSession.IsFailed                                              = true;
                                    avSession.IsConsultationId                                      = i_eventData.callRefId;
                                }

                                continue;

                            case ctmpEventKind_Def.ctmpEK_ServiceInitated:
                            case ctmpEventKind_Def.ctmpEK_Originated:
                                // Sessions are only created in the Delivered branch, so these
                                // events are skipped for calls that have no session yet.
                                continue;

                            default:
                                // Any other event for an unknown call is logged and dropped. The
                                // second switch therefore sees unknown calls only for the kinds
                                // let through above.
                                LOG.DebugFormat("#### CTI : 오류~~~ CallId가 존재하지 않음 :{0} - monitorParty:{1} CallId:{2}", i_eventData.eventKind.ToString(), i_eventData.monitorParty, i_eventData.callRefId);
                                continue;
                        }
                    }	

                    // Compared with otherParty on ConnectionCleared to tell which side cleared the
                    // call.
                    thisParty											= i_eventData.monitorParty;

                    switch (i_eventData.eventKind)
                    {
                        case ctmpEventKind_Def.ctmpEK_Delivered:

                            //케이스1 - 00.ctmpEK_Queued 01.ctmpEK_Delivered 02.ctmpEK_NetworkReached				-outgoingalerting CallControlState_Def.ctmpEK_Delivered
                            //케이스1 - 00.ctmpEK_Queued 01.ctmpEK_Delivered 02.ctmpEK_Established					-active
                            //케이스2 - 00.ctmpEK_Queued 01.ctmpEK_Delivered 02.ctmpEK_Established 03.ctmpEK_Held	-active 
                            //케이스3 - 00.ctmpEK_Delivered 01.ctmpEK_Established 02.ctmpEK_Retrieved				-incoming
                            //케이스4 - 00.ctmpEK_Delivered 01.ctmpEK_Established 02.ctmpEK_Queued 03.ctmpEK_Established 04.ctmpEK_Retrieved
                            
                            if (bResult)
                            {
                                // Known call ID. A repeat Delivered is reported as RINGING, with
                                // the session's remote party refreshed from this event.
                                BLA_State											= BLA_STATE.ALERTING;
                                avSession.RemotePartyUri							= i_eventData.otherParty;

                                inviteEventArgs										= new InviteEventArgs(avSession.Id, InviteEventTypes.RINGING, "");

                                inviteEventArgs.AddExtra("session", avSession);

                                RaiseInviteEvent(inviteEventArgs);

                                continue;
                            }


                            // For a new call, isDialer is true when the other party's cause is
                            // CallingDevice or the other party is this line's MADN; otherwise it
                            // is false.
                            bool isDialer											= true;

                            if (i_eventData.otherPartyCause == ctmpEventCallCause_Def.ctmpV_CallingDevice)   
                            { isDialer = true; }
                            else if (i_eventData.otherParty == cstaConnectionInfo.myMADN)
                            { isDialer = true; }
                            else
                            { isDialer = false; }

                            //Add call Seizing 누락 처리
                            if (isDialer && avSession != null)
                            {
                                BLA_State											= BLA_STATE.SEIZED;

                                inviteEventArgs										= new InviteEventArgs(avSession.Id, InviteEventTypes.INPROGRESS, "");

                                inviteEventArgs.AddExtra("session", avSession);

                                RaiseInviteEvent(inviteEventArgs);

                                continue;
                            }


                            // Pre-increment, so the new session's Id is one above the last one
                            // issued. After sessions 1 and 2 the next call gets 3.
                            cstaConnectionInfo.sessionId++;


                            AVSession	tmpAvSession							= new AVSession(new ctmpConnectionID() { callID = i_eventData.callRefId }, cstaConnectionInfo.sessionId);

                            tmpAvSession.RemotePartyUri							= i_eventData.otherParty;//Consuatation Call시 아직 callRefId가 Active Call ID 임
                            
                            // If an older session is in consultation, the two are cross-linked.
                            // With session 1 flagged and new session 2, 1.IsConsultationId becomes
                            // 2, and 2 is flagged IsConsultation with IsConsultationId 1.
                            if (isConsultationCallAlive(cstaConnectionInfo.sessionId, out avSession))
                            {                                
                                avSession.IsConsultationId                      = cstaConnectionInfo.sessionId;
                                
                                tmpAvSession.IsConsultation                     = true;
                                tmpAvSession.IsConsultationId                   = avSession.Id;
                            }

                            // Added before the event is raised, so the session is already in
                            // listAVSession when handlers run.
                            cstaConnectionInfo.AddSession(tmpAvSession);

                            // Both paths raise INCOMING for the new session. The CTI_CallType
                            // extra carries INPROGRESS for a dialer call or INCOMING otherwise,
                            // and BLA_State becomes SEIZED or ALERTING to match.
                            if (isDialer)
                            {
                                inviteEventArgs										= new InviteEventArgs(cstaConnectionInfo.sessionId, InviteEventTypes.INCOMING, "");

                                inviteEventArgs.AddExtra("session", tmpAvSession);

                                BLA_State											= BLA_STATE.SEIZED;

                                inviteEventArgs.AddExtra("CTI_CallType", InviteEventTypes.INPROGRESS);
                            }
                            else
                            {
                                inviteEventArgs										= new InviteEventArgs(cstaConnectionInfo.sessionId, InviteEventTypes.INCOMING, "");

                                inviteEventArgs.AddExtra("session", tmpAvSession);

                                BLA_State											= BLA_STATE.ALERTING;

                                inviteEventArgs.AddExtra("CTI_CallType", InviteEventTypes.INCOMING);
                            }


                            RaiseInviteEvent(inviteEventArgs);


                            continue;


                        case ctmpEventKind_Def.ctmpEK_Diverted:

                            // Diverted is not let through for unknown calls, so avSession is set
                            // here. The session is marked inactive and not held on either side.
                            BLA_State												= BLA_STATE.IDLE;

                            avSession.IsActive										= false;
                            avSession.IsHeld										= false;
                            avSession.IsRemoteHeld									= false;

                            // Looks up the same call ID again. When it still resolves, the report
                            // names avSession, not the currSession just found.
                            bResult													= isCallAlive(i_eventData.callRefId, out currSession);

                            if (bResult)
                            {
                                inviteEventArgs										= new InviteEventArgs(avSession.Id, InviteEventTypes.REMOTE_TRANSFER_COMPLETED, "");

                                inviteEventArgs.AddExtra("session", avSession);

                                RaiseInviteEvent(inviteEventArgs);
                            }


                            continue;

                        case ctmpEventKind_Def.ctmpEK_Established:

                            // IsConnected is set only here in this loop, and cleared by
                            // ConnectionCleared and Failed.
                            BLA_State												= BLA_STATE.ACTIVE;
                            avSession.RemotePartyUri								= i_eventData.otherParty;
                            avSession.IsConnected									= true;

                            inviteEventArgs											= new InviteEventArgs(avSession.Id, InviteEventTypes.CONNECTED, "");

                            inviteEventArgs.AddExtra("session", avSession);

                            RaiseInviteEvent(inviteEventArgs);

                            continue;


                        //반드시 다른 통화가 있을 때만 Hold가 호출됨, 2명만이 있는 콜에서 HoldButton을 클릭하여도 Hold 이벤트가 오지 않음
                        case ctmpEventKind_Def.ctmpEK_Held:

                            // The hold counts as local (IsHeld, LOCAL_HOLD_OK) when otherParty is
                            // this line's DN or MADN. Any other party counts as a remote hold
                            // (IsRemoteHeld, REMOTE_HOLD).
                            BLA_State												= BLA_STATE.HELD;

                            //agent측에서 hold/unhold   
                            if (i_eventData.otherParty == cstaConnectionInfo.myDN || i_eventData.otherParty == cstaConnectionInfo.myMADN)
                            {
                                avSession.IsHeld									= true;

                                inviteEventArgs										= new InviteEventArgs(avSession.Id, InviteEventTypes.LOCAL_HOLD_OK, "");
                            }
                            else		//타사가 hold/unhold
                            {
                                avSession.IsRemoteHeld								= true;

                                inviteEventArgs										= new InviteEventArgs(avSession.Id, InviteEventTypes.REMOTE_HOLD, "");
                            }

                            //203일때
                            avSession.IsConsultation								= true;

                            // Because the session was just flagged IsConsultation whoever holds, a
                            // later Delivered for another call links to this held session as its
                            // older consultation.
                            inviteEventArgs.AddExtra("session", avSession);

                            RaiseInviteEvent(inviteEventArgs);
                            continue;


                        //반드시 다른 통화가 있을 때만 UnHold가 호출됨, 2명만이 있는 콜에서 HoldButton을 클릭하면 UnHold 이벤트가 옴
                        case ctmpEventKind_Def.ctmpEK_Retrieved:

                            // Retrieve clears IsFailed and the hold flag matching the same DN or
                            // MADN test that Held uses.
                            BLA_State												= BLA_STATE.ACTIVE;

                            avSession.IsFailed										= false;

                            if (i_eventData.otherParty == cstaConnectionInfo.myDN || i_eventData.otherParty == cstaConnectionInfo.myMADN)
                            {
                                avSession.IsHeld									= false;

                                inviteEventArgs										= new InviteEventArgs(avSession.Id, InviteEventTypes.LOCAL_RESUME_OK, "");
                            }
                            else 
                            { 
                                avSession.IsRemoteHeld								= false;

                                inviteEventArgs										= new InviteEventArgs(avSession.Id, InviteEventTypes.REMOTE_RESUME, "");
                            }


                            // The session stays flagged only while a consultation session with a
                            // lower Id exists. Retrieving session 2 while session 1 is flagged
                            // keeps 2 flagged; retrieving session 1 clears its flag and link.
                            if (isConsultationCallAlive(avSession.Id))
                            {
                                avSession.IsConsultation                            = true;
                            }
                            else
                            {
                                avSession.IsConsultation                            = false;
                                avSession.IsConsultationId                          = -1;
                            }

                            if (inviteEventArgs != null)
                            {
                                inviteEventArgs.AddExtra("session", avSession);
                                RaiseInviteEvent(inviteEventArgs);
                            }

                            continue;


                        case ctmpEventKind_Def.ctmpEK_Transferred:

                            LOG.DebugFormat("#### CTI : i_eventData.localConnState {0}", i_eventData.localConnState);

                            // The REMOTE_TRANSFER_COMPLETED branch is taken when the third party's
                            // cause is AddedParty or the third party is this line's MADN or DN.
                            bool isThisMonitorPartySecondOutboundCall			= true;

                            if (i_eventData.thirdPartyCause == ctmpEventCallCause_Def.ctmpV_AddedParty)     
                            { isThisMonitorPartySecondOutboundCall = true; }
                            else if (i_eventData.thirdParty == cstaConnectionInfo.myMADN)
                            { isThisMonitorPartySecondOutboundCall = true; }
                            else if (i_eventData.thirdParty == cstaConnectionInfo.myDN)
                            { isThisMonitorPartySecondOutboundCall = true; }
                            else
                            { isThisMonitorPartySecondOutboundCall = false; }

                            // The session goes inactive and the line IDLE.
                            // REMOTE_TRANSFER_COMPLETED, carrying localConnState as text, is
                            // raised for the current session and for each old call ID that differs
                            // from callRefId and still has a session.
                            if (isThisMonitorPartySecondOutboundCall)
                            {
                                BLA_State											= BLA_STATE.IDLE;
                                
                                avSession.IsActive									= false;
                                avSession.IsHeld									= false;
                                avSession.IsRemoteHeld								= false;

                                // When avSession was found by the primary old ID because callRefId
                                // was unknown, this lookup fails. That session is then reported by
                                // the old-ID check below instead.
                                bResult												= isCallAlive(i_eventData.callRefId, out currSession);

                                if (bResult)
                                {
                                    inviteEventArgs									= new InviteEventArgs(avSession.Id, InviteEventTypes.REMOTE_TRANSFER_COMPLETED, i_eventData.localConnState.ToString());

                                    inviteEventArgs.AddExtra("session", avSession);

                                    RaiseInviteEvent(inviteEventArgs);
                                }


                                //상담 Refid
                                if (i_eventData.callRefId != i_eventData.priOldCallRefId)
                                {
                                    // Reached only when the primary old ID differs from callRefId,
                                    // so the current session is not reported twice. The secondary
                                    // old ID gets the same check below.
                                    bResult											= isCallAlive(i_eventData.priOldCallRefId, out currSession);

                                    if (bResult)
                                    {
                                        inviteEventArgs									= new InviteEventArgs(currSession.Id, InviteEventTypes.REMOTE_TRANSFER_COMPLETED, i_eventData.localConnState.ToString());

										inviteEventArgs.AddExtra("session", currSession);

                                        RaiseInviteEvent(inviteEventArgs);
                                    }
                                }


                                if (i_eventData.callRefId != i_eventData.secOldCallRefId)
                                {
                                    bResult											= isCallAlive(i_eventData.secOldCallRefId, out currSession);

                                    if (bResult)
                                    {
                                        inviteEventArgs									= new InviteEventArgs(currSession.Id, InviteEventTypes.REMOTE_TRANSFER_COMPLETED, i_eventData.localConnState.ToString());

                                        inviteEventArgs.AddExtra("session", currSession);

                                        RaiseInviteEvent(inviteEventArgs);
                                    }
                                }
                            }
                            else
                            {
                                // Otherwise the line stays in the transferred call. The session
                                // becomes active and takes callRefId as its call ID, so later
                                // events find it.
                                BLA_State											= BLA_STATE.ACTIVE;
                                avSession.IsActive									= true;
                                avSession.IsHeld									= false;
                                avSession.IsRemoteHeld								= false;
                                avSession.SetCallId(i_eventData.callRefId);


                                //cstaConnectionInfo.myDN 값 들어옴
                                //myMADN 값 들어옴
                                //상대방으로 바꿔주어야 함
                                if (i_eventData.connectionList1.Trim() != cstaConnectionInfo.myDN && i_eventData.connectionList1.Trim() != cstaConnectionInfo.myMADN)
                                {
                                    // Remote party becomes the first connection entry that is
                                    // neither this DN nor MADN, falling back to otherParty.
                                    avSession.RemotePartyUri						= i_eventData.connectionList1.Trim();
                                }
                                else if (i_eventData.connectionList2.Trim() != cstaConnectionInfo.myDN && i_eventData.connectionList2.Trim() != cstaConnectionInfo.myMADN)
                                {
                                    avSession.RemotePartyUri						= i_eventData.connectionList2.Trim();
                                }
                                else
                                {
                                    avSession.RemotePartyUri						= i_eventData.otherParty;
                                }

                                inviteEventArgs										= new InviteEventArgs(avSession.Id, InviteEventTypes.LOCAL_TRANSFER_COMPLETED, i_eventData.localConnState.ToString());

                                inviteEventArgs.AddExtra("session", avSession);

                                RaiseInviteEvent(inviteEventArgs);
                            }


                            continue;


                        case ctmpEventKind_Def.ctmpEK_Confernced:

                            //공통적으로 특정 사항

                            LOG.DebugFormat("#### CTI : i_eventData.connectionList1 - [{0}]", i_eventData.connectionList1);
                            LOG.DebugFormat("#### CTI : i_eventData.connectionList2 - [{0}]", i_eventData.connectionList2);
                            LOG.DebugFormat("#### CTI : i_eventData.connectionList3 - [{0}]", i_eventData.connectionList3);

                            // A session still holding the secondary old ID is the call merged
                            // away, and it is reported DISCONNECTED first.
                            bResult														= isCallAlive(i_eventData.secOldCallRefId, out oldAvSession);

                            if (bResult)
                            {
                                inviteEventArgs											= new InviteEventArgs(oldAvSession.Id, InviteEventTypes.DISCONNECTED, "");

                                inviteEventArgs.AddExtra("session", oldAvSession);

                                RaiseInviteEvent(inviteEventArgs);
                            }

                            // The surviving session is looked up by primary old ID, then by
                            // secondary old ID, then by stored primary old ID. If only the
                            // secondary matches, the session just reported DISCONNECTED is the one
                            // that survives.
                            bResult														= isCallAlive(i_eventData.priOldCallRefId, out oldAvSession);

                            if (bResult == false)
                            {
                                bResult													= isCallAlive(i_eventData.secOldCallRefId, out oldAvSession);
                            }

                            //추가코드(ORI Call Id 존재시) - ORI 호출후 REC 호출시 케이스에서 LOCAL_RESUME_OK 이벤트가 오지 않아 ORI 호출(priOldCallRefId)을 체크하도록 변경
                            if (bResult == false)
                            {
                                bResult													= isOriCallAlive(i_eventData.priOldCallRefId, out oldAvSession);
                            }

                            if (bResult)
                            {
                                // Remote party becomes the first of the three connection entries
                                // that is neither this DN nor MADN, falling back to otherParty.
                                if (i_eventData.connectionList1.Trim() != cstaConnectionInfo.myDN && i_eventData.connectionList1.Trim() != cstaConnectionInfo.myMADN)
                                {
                                    oldAvSession.RemotePartyUri							= i_eventData.connectionList1.Trim();
                                }
                                else if (i_eventData.connectionList2.Trim() != cstaConnectionInfo.myDN && i_eventData.connectionList2.Trim() != cstaConnectionInfo.myMADN)
                                {
                                    oldAvSession.RemotePartyUri							= i_eventData.connectionList2.Trim();
                                }
                                else if (i_eventData.connectionList3.Trim() != cstaConnectionInfo.myDN && i_eventData.connectionList3.Trim() != cstaConnectionInfo.myMADN)
                                {
                                    oldAvSession.RemotePartyUri							= i_eventData.connectionList3.Trim();
                                }
                                else
                                {
                                    oldAvSession.RemotePartyUri							= i_eventData.otherParty;
                                }


                                oldAvSession.IsHeld										= false;

                                // LOCAL_RESUME_OK carries the event kind as its text and is raised
                                // before the call IDs below are updated, so handlers still see the
                                // survivor's old call ID.
                                inviteEventArgs											= new InviteEventArgs(oldAvSession.Id, InviteEventTypes.LOCAL_RESUME_OK, i_eventData.eventKind.ToString());
                                inviteEventArgs.AddExtra("session", oldAvSession);
                                RaiseInviteEvent(inviteEventArgs);

        
                                BLA_State												= BLA_STATE.ACTIVE;
                                oldAvSession.IsActive									= true;
                                oldAvSession.IsHeld										= false;
                                oldAvSession.IsRemoteHeld								= false;
                                // Taking callRefId and storing priOldCallRefId lets later events
                                // find this session, and lets isOriCallAlive find it on a later
                                // conference.
                                oldAvSession.SetCallId(i_eventData.callRefId);
                                oldAvSession.SetPriOldCallId(i_eventData.priOldCallRefId);
                            }

                            //실제 Consult 콜의 Id는 tmp세션의 Id로 가고 실제 AV 세션은 삭제
                            //하나의 세션을 tmp로 만들었다가 없앸 경우 통화연결상태가 이용하는 BLA State가 변함.
                            //실질적으로 tmp 세션대신 AV 세션을 PreDispose한다.
                            AVSession consultSession								= null;
                            // Because the surviving session already took callRefId, this lookup by
                            // the primary old reference finds a different session, if any; that
                            // one gets PreDispose instead of a temporary session being created and
                            // removed, so the BLA state is not disturbed. The lookup is skipped when
                            // the two references are equal, as it would find the survivor itself.
                            bResult													= i_eventData.callRefId != i_eventData.priOldCallRefId && isCallAlive(i_eventData.priOldCallRefId, out consultSession);

                            if (bResult)
                            {
                                // No event is raised for this session here, and it is not removed
                                // from listAVSession by this code.
                                consultSession.PreDispose();
                                consultSession											= null;
                            }

                            continue;

                        //Disconnected process
                        case ctmpEventKind_Def.ctmpEK_ConnectionCleared:
                            // A clear whose local connection state is not Null is logged at Fatal
                            // level and ignored. The session keeps its flags and no DISCONNECTED
                            // is raised.
                            if (i_eventData.localConnState != ctmpLocalConnectState_Def.ctmpES_Null)
                            {
                                LOG.FatalFormat("#### CTI : error~~~ i_eventData.localConnState != ctmpLocalConnectState_Def.ctmpES_Null - {0} : {1}", i_eventData.localConnState.ToString(), ctmpLocalConnectState_Def.ctmpES_Null);
                                continue;
                            }


                            // The session stays in listAVSession; only its flags change and
                            // DISCONNECTED is raised.
                            BLA_State												= BLA_STATE.IDLE;

                            avSession.IsActive										= false;
                            avSession.IsConnected									= false;

                            inviteEventArgs											= new InviteEventArgs(avSession.Id, InviteEventTypes.DISCONNECTED, "");

                            inviteEventArgs.AddExtra("session", avSession);

                            if (i_eventData.otherParty == thisParty)
                            {
                                //this client initiates the call clearing
                                //Connections에 Hangup 요청보낸 CMUC로부터 자기 번호를 검사해서 내가 먼저 Hanup을 했는지 체크
                                inviteEventArgs.AddExtra("WhoIsDisconnect", "Me");
                            }
                            else
                            {
                                // Any otherParty that differs from the monitored party, an empty
                                // one included, is reported as the far end clearing the call.
                                inviteEventArgs.AddExtra("WhoIsDisconnect", "You");
                            }

                            RaiseInviteEvent(inviteEventArgs);

                            continue;


                        case ctmpEventKind_Def.ctmpEK_Failed:

                            // Failed on a known call is reported like a clear, as DISCONNECTED,
                            // but without the WhoIsDisconnect extra. On an unknown call, the
                            // consultation handling above dealt with it instead.
                            BLA_State												= BLA_STATE.IDLE;

                            avSession.IsActive										= false;
                            avSession.IsConnected									= false;

                            inviteEventArgs											= new InviteEventArgs(avSession.Id, InviteEventTypes.DISCONNECTED, "");

                            inviteEventArgs.AddExtra("session", avSession);

                            RaiseInviteEvent(inviteEventArgs);
                            continue;


                        case ctmpEventKind_Def.ctmpEK_CCSELinkFailPbx: //No Setvice
                        case ctmpEventKind_Def.ctmpEK_CCSEDown: //System Disconnect

                            // avSession is null when the event carried an unknown call ID.
                            // SERVER_ERROR then uses session Id 0 and a null session extra.
                            if(null == avSession)
                            {
                                inviteEventArgs			                                = new InviteEventArgs(0, InviteEventTypes.SERVER_ERROR, "");
                                inviteEventArgs.AddExtra("session", null);
                            }
                            else
                            {
                                inviteEventArgs                                         = new InviteEventArgs(avSession.Id, InviteEventTypes.SERVER_ERROR, "");
                                inviteEventArgs.AddExtra("session", avSession);
                            }

                            RaiseInviteEvent(inviteEventArgs);

                            // The registration and line states reset, and STOPPED raises STOP_OK
                            // unless already stopped. Sessions in the list are left as they are.
                            BLA_REG_State											= BLA_REG_STATE.NONE;
                            BLA_State												= BLA_STATE.NONE;
                            STACK_STATE												= STACK_STATE.STOPPED;

                            // After this return no events are read until a later OpenServer starts
                            // a new thread.
                            return;        // exit from event thread
					


                        case ctmpEventKind_Def.ctmpEK_ServiceInitated:
                        case ctmpEventKind_Def.ctmpEK_Originated:
                        case ctmpEventKind_Def.ctmpEK_Queued:


                        case ctmpEventKind_Def.ctmpEK_Forwarding:
                        case ctmpEventKind_Def.ctmpEK_DoNotDisturb:
                        case ctmpEventKind_Def.ctmpEK_LoggedOn:
                        case ctmpEventKind_Def.ctmpEK_LoggedOff:
                        case ctmpEventKind_Def.ctmpEK_NotReady:
                        case ctmpEventKind_Def.ctmpEK_Ready:

                        case ctmpEventKind_Def.ctmpEK_OtherWork:
                        case ctmpEventKind_Def.ctmpEK_AfterCallWork:
                            // Known kinds with no handling are read and dropped so polling
                            // continues.
                            continue;


                        default:
                            // Unlisted kinds are dropped the same way.
                            continue;


                    }// end of switch
                }// end of while
            }// end of try

            catch (ThreadAbortException CTIX) { dorroTra.ExceptionLog.Dump(CTIX, "nxcapiGetEvent #1"); }

            catch (Exception CTIX)
			{
				// Any other exception, including one from an onInviteEvent or onStackEvent
				// handler, ends the event thread after logging. STACK_STATE is not changed, so it
				// can still read STARTED with nothing polling.
				dorroTra.ExceptionLog.Dump(CTIX, "nxcapiGetEvent #2");
			}
        }
    }
}

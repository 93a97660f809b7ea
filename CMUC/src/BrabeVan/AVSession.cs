/*
 * Wraps one telephony call made through the nxcapiApi CTI library. It keeps the call's connection
 * identifier and state flags, and sends answer, clear, hold, retrieve, transfer, consultation,
 * reconnect and alternate requests using the shared gate, invoke ID and own directory number in
 * CtiService.cstaConnectionInfo. Static members set do-not-disturb and forwarding, start outgoing
 * calls, and look sessions up by Id in the shared listAVSession list. MakeCall builds a session
 * from the connection ID the library fills in, numbers it from the shared sessionId counter and
 * registers it with AddSession, and PreDispose passes it to DeleteSession. Every library request
 * counts a return value of 1 as success.
 */
using System;
using System.Linq;
using SYRANIX;
using CMUC.NexusLib;
using log4net;

namespace BrabeVan
{
    public class AVSession
    {
        private static log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(AVSession));

        /// <summary>
        /// The connection identifier of this call.
        /// </summary>
        private ctmpConnectionID myConnectionID;

        // Session管理ID 固定IDとして使う
        public long Id { get; set; }
        /// <summary>
        /// この通話のアクティブフラグに現在立っているフラグです
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// 接続済みかどうか
        /// </summary>
        public bool IsConnected { get; set; }
        /// <summary>
        /// 保留中かどうか
        /// </summary>
        public bool IsHeld { get; set; }
        /// <summary>
        /// 相手に保留されているかをチェックしているフラグ。
        /// </summary>
        public bool IsRemoteHeld { get; set; }
        /// <summary>
        /// コンサルテーション通話中かどうか
        /// </summary>
        public bool IsConsultation { get; set; }
        /// <summary>
        /// コンサルテーション通話のSessionIDがここで記憶されます
        /// </summary>
        public long IsConsultationId { get; set; }
        /// <summary>
        /// 通話の相手のUriがここで記憶されます
        /// </summary>
        public string RemotePartyUri { get; set; }
        //プライベートデータ
        ctmpPrivateData privateData = new ctmpPrivateData();
        //行先情報
        ctmpUEI UEI = new ctmpUEI();
        //表示情報
        ctmpCI CI = new ctmpCI();

        public TimeSpan callingTime { get; set; }
        public uint priOldCallID { get; set; }

        /// <summary>
        /// Chooses which branch ReconnectCall takes. See the notes on that method.
        /// </summary>
        public bool IsFailed { get; set; }

        public MediaType MediaType { get; set; }

        /// <summary>
        /// Hands this session to DeleteSession on the shared connection info. Call it before
        /// dropping the session, so later HasSession and GetSession lookups by this Id stop finding
        /// it through that list.
        /// </summary>
        public void PreDispose()
        {
            LOG.Debug(string.Format("PreDispose session.id:{0}",this.Id));
            CtiService.cstaConnectionInfo.DeleteSession(this);
        }

        /// <summary>
        /// Starts the session as active, not connected, not held, not in consultation and not
        /// failed. IsConsultationId is set to -1 until a partner Id is stored.
        /// </summary>
        public AVSession(ctmpConnectionID connectionID, long sessionId)
        {
            this.MediaType = MediaType.Audio;

            this.Id = sessionId;
            RemotePartyUri = "";

            IsActive = true;
            IsConnected = false;
            IsHeld = false;
            IsConsultation = false;
            IsConsultationId = -1;
            IsFailed = false;
            this.myConnectionID = connectionID;
            // Overwrites whatever deviceID the connection ID carried, including the one MakeCall
            // received from the library. Later requests therefore name the own DN as the device
            // for this call leg.
            this.myConnectionID.deviceID = CtiService.cstaConnectionInfo.myDN;

            this.MediaType = MediaType.Audio;
        }

        public uint GetCallId()
        {
            return myConnectionID.callID;
        }

        public void SetCallId(uint callRefId)
        {
            myConnectionID.callID = callRefId;
        }

        public uint GetPriOldCallId()
        {
            return priOldCallID;
        }

        public void SetPriOldCallId(uint callRefId)
        {
            priOldCallID = callRefId;
        }

        /// <summary>
        /// Maps the flag to the library's numeric switch: true sends 1 and false sends 0. A fresh
        /// private-data block is used on each call. Any return other than 1, and any exception
        /// (logged through ExceptionLog.Dump), gives false.
        /// </summary>
        public static bool SetDnd(bool flag)
        {
            ctmpPrivateData privateData = new ctmpPrivateData();
            try
            {
                int capiResult = 0;
                if (flag == true)
                {
                    capiResult = 1;
                }
                else
                {
                    capiResult = 0;
                }
                int result = nxcapiApi.nxcapiSetFeatureDND(CtiService.cstaConnectionInfo.g_gate, CtiService.cstaConnectionInfo.g_invokeID, CtiService.cstaConnectionInfo.myDN, capiResult, ref privateData);
                if (result != 1)
                {
                    LOG.Info("contMenuCallStatusReleaseDND_Click CTI## Dnd Filed (" + result + ")");
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception err)
            {
                dorroTra.ExceptionLog.Dump(err, "SetDnd");
                return false;
            }
        }

        /// <summary>
        /// The mapping here runs the other way from SetDnd: true sends 0 and false sends 1, passed
        /// together with the fixed 0 argument and the destination toDN. Failures and exceptions
        /// both return false.
        /// </summary>
        public static bool SetForward(bool flag, string toDN)
        {
            ctmpPrivateData privateData = new ctmpPrivateData();
            ctmpMode_Def mode = ctmpMode_Def.ctmpV_Off;
            try
            {
                Int32 capiResult = 0;
                if (flag == true)
                {
                    capiResult = 0;
                }
                else
                {
                    capiResult = 1;
                }
                int result = nxcapiApi.nxcapiSetFeatureForward(CtiService.cstaConnectionInfo.g_gate, CtiService.cstaConnectionInfo.g_invokeID, CtiService.cstaConnectionInfo.myDN, 0, capiResult, toDN, ref privateData);
                if (result != 1)
                {
                    LOG.Info("contMenuCallStatusReleaseDND_Click CTI## Forward Filed (" + result + ")");
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception err)
            {
                dorroTra.ExceptionLog.Dump(err, "SetForward");
                return false;
            }
        }

        /// <summary>
        /// Returns null if the library does not return 1 or if an exception is thrown. In those
        /// cases no session is created and the shared counter is not advanced.
        /// </summary>
        public static AVSession MakeCall(string toDN)
        {
            ctmpConnectionID connectionID = new ctmpConnectionID();
            //プライベートデータ
            ctmpPrivateData privateData = new ctmpPrivateData();
            //行先情報
            ctmpUEI UEI = new ctmpUEI();
            //表示情報
            ctmpCI CI = new ctmpCI();
            try
            {
                int result = nxcapiApi.nxcapiMakeCall(CtiService.cstaConnectionInfo.g_gate, CtiService.cstaConnectionInfo.g_invokeID, CtiService.cstaConnectionInfo.myDN, toDN, "", "", "", ref connectionID, ref UEI, ref CI, ref privateData);
                // Logs the request and its result before the result is checked, so failed attempts
                // are recorded too.
                LOG.ErrorFormat("CTI nxcapiMakeCall myDN[{0}]==>CalledDN[{1}] newCall.callID[{2}] myConnectionID.deviceID[{3}] --> result[{4}]",
                    CtiService.cstaConnectionInfo.myDN, toDN,
                    connectionID.callID, connectionID.deviceID, result);
                if (result != 1)
                {
                    return null;
                }
                // Pre-increments the shared counter, so each successful call gets the next Id. For
                // example, if sessionId was 4, the new session gets Id 5 and sessionId becomes 5.
                AVSession newSession = new AVSession(connectionID, ++CtiService.cstaConnectionInfo.sessionId);
                newSession.RemotePartyUri = toDN;
                CtiService.cstaConnectionInfo.AddSession(newSession);
                return newSession;
            }
            catch (Exception err)
            {
                dorroTra.ExceptionLog.Dump(err, "MakeCall");
                return null;
            }
        }

        /// <summary>
        /// Runs a linear search over the shared list by Id.
        /// </summary>
        public static bool HasSession(long id)
        {
            return CtiService.cstaConnectionInfo.listAVSession.Any(S => S.Id == id);
        }

        /// <summary>
        /// Returns null when no session has this Id. The pairing methods below use the result
        /// without a null check, so a missing session raises a NullReferenceException there.
        /// </summary>
        public static AVSession GetSession(long id)
        {
            return CtiService.cstaConnectionInfo.listAVSession.FirstOrDefault(S => S.Id == id);
        }

        #region メソッド
        public bool AcceptCall()
        {
            int capiResult = SYRANIX.nxcapiApi.nxcapiAnswerCall(CtiService.cstaConnectionInfo.g_gate, CtiService.cstaConnectionInfo.g_invokeID, ref myConnectionID, ref privateData);
            LOG.DebugFormat("CTI nxcapiAnswerCall myConnectionID.callID[{0}] myConnectionID.deviceID[{1}] --> result[{2}]", myConnectionID.callID, myConnectionID.deviceID, capiResult);
            return (capiResult == 1 ? true : false);
        }

        public bool HangUpCall()
        {
            int capiResult = SYRANIX.nxcapiApi.nxcapiClearConnection(CtiService.cstaConnectionInfo.g_gate, CtiService.cstaConnectionInfo.g_invokeID, ref myConnectionID, ref privateData);
            LOG.DebugFormat("CTI HangUpCall myConnectionID.callID[{0}] --> result[{1}]", myConnectionID.callID, capiResult);
            return (capiResult == 1 ? true : false);
        }

        /// <summary>
        /// The fixed 0 is passed through to the library as is.
        /// </summary>
        public bool HoldCall()
        {
            int capiResult = SYRANIX.nxcapiApi.nxcapiHoldCall(CtiService.cstaConnectionInfo.g_gate, CtiService.cstaConnectionInfo.g_invokeID, ref myConnectionID, 0, ref privateData);
            LOG.DebugFormat("CTI HoldCall myConnectionID.callID[{0}] --> result[{1}]", myConnectionID.callID, capiResult);
            return (capiResult == 1 ? true : false);
        }


        /// <summary>
        /// Performs a single-step blind transfer to calledNumber using this session's UEI and CI
        /// fields. The call ID that the library writes to wkCallID is not kept.
        /// </summary>
        public bool TransferCall(string calledNumber)
        {
            //作成通話の通話IDを入れるポインタ
            uint wkCallID;
            // CTI.Trans
            int capiResult = SYRANIX.nxcapiApi.nxcapiSingleStepTransfer(CtiService.cstaConnectionInfo.g_gate, CtiService.cstaConnectionInfo.g_invokeID, ref myConnectionID, calledNumber, 0, out wkCallID, "", "", "", ref UEI, ref CI);
            LOG.DebugFormat("CTI TransferCall myConnectionID.callID[{0}] --> result[{1}]", myConnectionID.callID, capiResult);
            if (capiResult != 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Joins the consultation partner (found through IsConsultationId) with this session, found
        /// again by its own Id. Both sessions must be registered in the shared list. The connlist
        /// and newconn outputs are not used after the call.
        /// </summary>
        public bool ConsultationTransferCall()
        {
            ctmpConnectionID newconn = new ctmpConnectionID();
            ctmpConnectionList connlist;
            ctmpConnectionID consultation;
            ctmpConnectionID active;

            // The partner's connection ID goes first, as the consultation argument, and this
            // session's goes second, as the active one.
            consultation = AVSession.GetSession(this.IsConsultationId).myConnectionID;
            active = AVSession.GetSession(this.Id).myConnectionID;

            int capiResult = nxcapiApi.nxcapiTransferCall(CtiService.cstaConnectionInfo.g_gate, CtiService.cstaConnectionInfo.g_invokeID, ref consultation, ref active, ref newconn, out connlist, ref privateData);
            LOG.DebugFormat("CTI ConsultationTransferCall c1CallId[{0}], c1CallId[{1}] --> result[{2}]", consultation.callID, active.callID, capiResult);
            if (capiResult != 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public bool ResumeCall()
        {
            int capiResult = SYRANIX.nxcapiApi.nxcapiRetrieveCall(CtiService.cstaConnectionInfo.g_gate, CtiService.cstaConnectionInfo.g_invokeID, ref myConnectionID, ref privateData);
            LOG.DebugFormat("CTI ResumeCall myConnectionID.callID[{0}] --> result[{1}]", myConnectionID.callID, capiResult);
            return (capiResult == 1 ? true : false);
        }

        /// <summary>
        /// Starts a consultation call from this session's connection and marks IsConsultation only
        /// on success. The new call ID returned in wkCallID is not stored here, so the pairing
        /// methods depend on IsConsultationId being set before they run.
        /// </summary>
        public bool ConsultationCall(string calledNumber)
        {
            uint wkCallID = 0;
            ctmpPrivateData pdata = new ctmpPrivateData();
            int capiResult = nxcapiApi.nxcapiConsultationCall(CtiService.cstaConnectionInfo.g_gate, CtiService.cstaConnectionInfo.g_invokeID, ref myConnectionID, calledNumber, Convert.ToInt32(ctmpDeviceClass_Def.ctmpV_Voice), "", "", "", ref wkCallID, ref UEI,
                                                ref CI,
                                                ref pdata);
            LOG.DebugFormat("CTI ConsultationCall myConnectionID.callID[{0}] --> result[{1}]", myConnectionID.callID, capiResult);
            if (capiResult == 1)
            {
                IsConsultation = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Normally the partner session is passed as the held connection and this session as the
        /// active one. When IsFailed is true, this session becomes the held side and the active
        /// side is built by hand from IsConsultationId as a call ID.
        /// </summary>
        public bool ReconnectCall()
        {
            ctmpConnectionID connectionheldCallId;
            ctmpConnectionID connectionActiveCallId = new ctmpConnectionID();
            if (IsFailed == false)
            {
                connectionheldCallId = AVSession.GetSession(this.IsConsultationId).myConnectionID;
                connectionActiveCallId = AVSession.GetSession(this.Id).myConnectionID;
            }
            else
            {
                connectionheldCallId = AVSession.GetSession(this.Id).myConnectionID;
                // Convert.ToUInt32 throws OverflowException for a negative value, so the default
                // -1 cannot reach the library on this path. For example, an IsConsultationId of 7
                // becomes callID 7.
                connectionActiveCallId.callID = Convert.ToUInt32(this.IsConsultationId);
                connectionActiveCallId.deviceID = "1111";
            }
            {
                int capiResult = SYRANIX.nxcapiApi.nxcapiReconnectCall(CtiService.cstaConnectionInfo.g_gate, CtiService.cstaConnectionInfo.g_invokeID, ref connectionheldCallId, ref connectionActiveCallId, ref privateData);
                LOG.DebugFormat("CTI ReconnectCall connectionheldCallId.callID[{0}] connectionActiveCallId.callID[{1}] --> result[{2}]", connectionheldCallId.callID, connectionActiveCallId.callID, capiResult);
                return (capiResult == 1 ? true : false);
            }
        }

        /// <summary>
        /// Uses the opposite roles from the normal ReconnectCall path: this session is passed as
        /// held and the partner from IsConsultationId as active. Both sessions must exist in the
        /// shared list.
        /// </summary>
        public bool AlternateCall()
        {
            ctmpConnectionID connectionheldCallId;
            ctmpConnectionID connectionActiveCallId;

            connectionheldCallId = AVSession.GetSession(this.Id).myConnectionID;
            connectionActiveCallId = AVSession.GetSession(this.IsConsultationId).myConnectionID;

            int capiResult = SYRANIX.nxcapiApi.nxcapiAlternateCall(CtiService.cstaConnectionInfo.g_gate, CtiService.cstaConnectionInfo.g_invokeID, ref connectionheldCallId, ref connectionActiveCallId, ref privateData);
            LOG.DebugFormat("CTI AlternateCall connectionheldId.callID[{0}] connectionActiveId.callID[{1}] --> result[{2}]", connectionheldCallId.callID, connectionActiveCallId.callID, capiResult);
            return (capiResult == 1 ? true : false);
        }
        #endregion


    }
}

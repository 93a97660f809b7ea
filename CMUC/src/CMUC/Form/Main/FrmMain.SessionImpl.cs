/*
 * Gathers call-handling pieces for the main form and its call back-ends. A nested helper on
 * FrmMain picks out other users who belong to a chosen organization subtree, and FrmMain also
 * gains the delegate and enum types it uses. SessionImpl puts one surface over two call back-ends
 * and sends each property and command to whichever one it holds. SharedManager hands out a single
 * lazily created CtiService, and CstaConnectionInfo keeps connection settings, a list of AVSession
 * objects and a running invoke counter. ReportAsync pairs a name with a total count.
 */
using CMUC.Common;
using CMUC.Form.Conference;
using CMUC.NexusSipLib.SessionService;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList.Nodes;
using NAudio.Wave;
using NexusSipLib;
using OpenCvSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;

namespace CMUC.Form.Main
{
	public partial class FrmMain : BaseForm, CMUC.Services.IChatHistoryService, IMainTabChanger, CMUC.Services.IXmppService
	{
		private sealed partial class ga
		{
			/// <summary>
			/// True only when the row belongs to someone other than the signed-in user and their
			/// organization id lies in the checked organization's subtree. Both ids get a trailing
			/// dot before the prefix test, so the match stops at a whole segment. With checkedIrgId
			/// "10", organization "10.3" gives "10.3." and matches, "10" gives "10." and matches,
			/// but "100" gives "100." and does not. A null User_OrganizerId joins to "." and so
			/// never matches a non-empty id.
			/// </summary>
			public bool IsOtherUserInOrganization(System.Data.DataRow userRow)
			{
				return System.Data.DataRowExtensions.Field<string>(userRow, "User_Id") != this.mainForm.m_cmucUser_info.USER_ID && (System.Data.DataRowExtensions.Field<string>(userRow, "User_OrganizerId") + ".").StartsWith(this.checkedIrgId + ".");
			}
		}


		public enum DIALING_STATUS
		{
			NONE,
			HOLDING_RETRIEVE_REQUEST,
			DIALING_REQUEST
		}

		private delegate void EnableButtonVisibilityHandler(System.Windows.Forms.Button btn, bool enable);

		/// <summary>
		/// Each Nexus event delegate takes a single event object from the SIP library.
		/// NexusCallStateEventHandler and NexusSipEventHandler share the same uaCallEv signature,
		/// so one method can serve as either.
		/// </summary>
		public delegate void NexusCallMediaEventHandler(uaCallMediaEv evtData);

		public delegate void NexusCallStateEventHandler(uaCallEv evtData);

		public delegate void NexusReInviteCallEventHandler(uaReinviteEv evtData);

		public delegate void NexusReferEventHandler(uaReferEv evtData);

		public delegate void NexusRtpReceivePacketEventHandler(uaRtpReceiveEv evtData);

		public delegate void NexusSipEventHandler(uaCallEv evtData);

		public delegate void NexusSubNotifyEventHandler(uaSubsNotifyEv evtData);

		private delegate void ReceiveDelegate(object obj);

		public enum ScreenPositionEnum
		{
			SCREEN_RELATIVE,
			SCREEN_LEFT_TOP,
			SCREEN_LEFT_CENTER,
			SCREEN_LEFT_BOTTOM,
			SCREEN_LEFT_LINE,
			SCREEN_RIGHT_TOP,
			SCREEN_RIGHT_CENTER,
			SCREEN_RIGHT_BOTTOM,
			SCREEN_CENTER,
			SCREEN_UPPER,
			SCREEN_BOTTOM
		}

		private delegate void nxCMUCdelegate(object obj);
	}
}
namespace CallService
{
	/// <summary>
	/// Wraps one call from either back-end, a BrabeVan.AVSession or a NexusSipCallSession, held as
	/// a plain object. Every member checks the runtime type. When the object is neither type, or is
	/// null after Dispose, getters return a fixed default and setters and commands do nothing.
	/// </summary>
	public class SessionImpl
	{
		/// <summary>
		/// Holds the wrapped back-end object. The setter does no type check, so any object or null
		/// is accepted, and every member then falls back to its default.
		/// </summary>
		private object adr;

		private log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(SessionImpl));

		/// <summary>
		/// Takes the object as given. Passing something other than the two session types gives a
		/// wrapper whose queries return defaults and whose commands return false.
		/// </summary>
		public SessionImpl(object sessionObject)
		{
			this.SessionObject = sessionObject;
		}

		public object SessionObject
		{
			get
			{
				return this.adr;
			}
			set
			{
				this.adr = value;
			}
		}

		/// <summary>
		/// An AVSession gives its Id and a SIP session gives its callIndex. Anything else,
		/// including a disposed wrapper, gives -1, the same sentinel that IsConsultationId uses.
		/// </summary>
		public long Id
		{
			get
			{
				if (this.SessionObject is BrabeVan.AVSession)
				{
					BrabeVan.AVSession aVSession = this.SessionObject as BrabeVan.AVSession;
					return aVSession.Id;
				}
				if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
				{
					CMUC.NexusSipLib.SessionService.NexusSipCallSession nexusSipCallSession = this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession;
					return nexusSipCallSession.callIndex;
				}
				return -1L;
			}
		}

		/// <summary>
		/// Only SIP sessions carry a call id. An AVSession gets an empty string rather than null,
		/// so callers cannot use null to tell the back-ends apart.
		/// </summary>
		public string CallID
		{
			get
			{
				if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
				{
					CMUC.NexusSipLib.SessionService.NexusSipCallSession nexusSipCallSession = this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession;
					return nexusSipCallSession.callId;
				}
				return "";
			}
		}

		public bool IsActive
		{
			get
			{
				if (this.SessionObject is BrabeVan.AVSession)
				{
					BrabeVan.AVSession aVSession = this.SessionObject as BrabeVan.AVSession;
					return aVSession.IsActive;
				}
				// The && short-circuits, so the cast runs only once the type test has passed;
				// otherwise the result is false.
				return this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession && (this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession).IsActive;
			}
		}

		public bool IsConnected
		{
			get
			{
				if (this.SessionObject is BrabeVan.AVSession)
				{
					BrabeVan.AVSession aVSession = this.SessionObject as BrabeVan.AVSession;
					return aVSession.IsConnected;
				}
				return this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession && (this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession).IsConnected;
			}
		}

		/// <summary>
		/// The SIP flag is an RvBool, so the getter is true only for RV_YES and the setter writes
		/// RV_YES or RV_NO. For an AVSession the getter is always false and the setter does
		/// nothing.
		/// </summary>
		public bool IsGroupCall
		{
			get
			{
				return this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession && (this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession).isGroupCall == RvBool.RV_YES;
			}
			set
			{
				if (!(this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession))
				{
					return;
				}
				if (value)
				{
					(this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession).isGroupCall = RvBool.RV_YES;
					return;
				}
				(this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession).isGroupCall = RvBool.RV_NO;
			}
		}

		/// <summary>
		/// Both back-ends supply this value. It is null only when the wrapper holds neither type.
		/// </summary>
		public string RemotePartyUri
		{
			get
			{
				if (this.SessionObject is BrabeVan.AVSession)
				{
					BrabeVan.AVSession aVSession = this.SessionObject as BrabeVan.AVSession;
					return aVSession.RemotePartyUri;
				}

				if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
				{
					CMUC.NexusSipLib.SessionService.NexusSipCallSession nexusSipCallSession = this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession;
					return nexusSipCallSession.RemotePartyUri;
				}
				return null;
			}
		}

		/// <summary>
		/// Only SIP sessions have a from-URI, so an AVSession returns null here even though it has
		/// a remote party URI.
		/// </summary>
		public string FromUri
		{
			get
			{
				if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
				{
					CMUC.NexusSipLib.SessionService.NexusSipCallSession nexusSipCallSession = this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession;
					return nexusSipCallSession.FromUri;
				}
				return null;
			}
		}

		/// <summary>
		/// Reads only the AVSession media type. A SIP session reports None here whatever its media,
		/// so SIP code must read NexusSipMediaType.
		/// </summary>
		public CMUC.NexusLib.MediaType MediaType
		{
			get
			{
				if (this.SessionObject is BrabeVan.AVSession)
				{
					BrabeVan.AVSession aVSession = this.SessionObject as BrabeVan.AVSession;
					return aVSession.MediaType;
				}
				return CMUC.NexusLib.MediaType.None;
			}
		}

		/// <summary>
		/// The SIP counterpart of MediaType. It returns SDP_CALL_MEDIATYPE_NOTSET for an AVSession
		/// or for no session.
		/// </summary>
		public UaCallMediaType NexusSipMediaType
		{
			get
			{
				if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
				{
					CMUC.NexusSipLib.SessionService.NexusSipCallSession nexusSipCallSession = this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession;
					return nexusSipCallSession.MediaType;
				}
				return UaCallMediaType.SDP_CALL_MEDIATYPE_NOTSET;
			}
		}

		/// <summary>
		/// Hunt group names come only from SIP sessions; every other case returns null.
		/// </summary>
		public string HuntGroupName
		{
			get
			{
				if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
				{
					CMUC.NexusSipLib.SessionService.NexusSipCallSession nexusSipCallSession = this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession;
					return nexusSipCallSession.huntGroupName;
				}
				return null;
			}
		}

		private bool _isCommandPage = false;

		/// <summary>
		/// The getter returns false without reading the field, and the setter stores false whatever
		/// value it is given. Assigning true has no visible effect.
		/// </summary>
		public bool IsCommandPage
		{
			get
			{
				return false;
			}
			set
			{
				this._isCommandPage = false;
			}
		}

		/// <summary>
		/// Reads and writes go straight to whichever back-end is held. On an unknown or disposed
		/// object the getter is false and the setter is ignored.
		/// </summary>
		public bool IsHeld
		{
			get
			{
				if (this.SessionObject is BrabeVan.AVSession)
				{
					return (this.SessionObject as BrabeVan.AVSession).IsHeld;
				}
				return this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession && (this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession).IsHeld;
			}
			set
			{
				if (this.SessionObject is BrabeVan.AVSession)
				{
					(this.SessionObject as BrabeVan.AVSession).IsHeld = value;
					return;
				}
				if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
				{
					(this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession).IsHeld = value;
				}
			}
		}

		private bool _isRemoteHeldForSip = false;

		/// <summary>
		/// Mirrors IsHeld but works on the remote-hold flag of the held back-end.
		/// </summary>
		public bool IsRemoteHeld
		{
			get
			{
				if (this.SessionObject is BrabeVan.AVSession)
				{
					BrabeVan.AVSession aVSession = this.SessionObject as BrabeVan.AVSession;
					return aVSession.IsRemoteHeld;
				}
				return this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession && (this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession).IsRemoteHeld;
			}
			set
			{
				if (this.SessionObject is BrabeVan.AVSession)
				{
					(this.SessionObject as BrabeVan.AVSession).IsRemoteHeld = value;
					return;
				}
				if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
				{
					(this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession).IsRemoteHeld = value;
				}
			}
		}

		public bool IsConsultation
		{
			get
			{
				if (this.SessionObject is BrabeVan.AVSession)
				{
					BrabeVan.AVSession aVSession = this.SessionObject as BrabeVan.AVSession;
					return aVSession.IsConsultation;
				}
				return this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession && (this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession).IsConsultation;
			}
			set
			{
				if (this.SessionObject is BrabeVan.AVSession)
				{
					(this.SessionObject as BrabeVan.AVSession).IsConsultation = value;
					return;
				}
				if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
				{
					(this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession).IsConsultation = value;
				}
			}
		}

		/// <summary>
		/// With no session the getter returns TimeSpan.MinValue, not Zero. Code that formats or
		/// subtracts this value should test for that sentinel first.
		/// </summary>
		public System.TimeSpan CallingTime
		{
			get
			{
				if (this.SessionObject is BrabeVan.AVSession)
				{
					BrabeVan.AVSession aVSession = this.SessionObject as BrabeVan.AVSession;
					return aVSession.callingTime;
				}
				if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
				{
					CMUC.NexusSipLib.SessionService.NexusSipCallSession nexusSipCallSession = this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession;
					return nexusSipCallSession.callingTime;
				}
				return System.TimeSpan.MinValue;
			}
			set
			{
				if (this.SessionObject is BrabeVan.AVSession)
				{
					(this.SessionObject as BrabeVan.AVSession).callingTime = value;
					return;
				}
				if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
				{
					(this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession).callingTime = value;
				}
			}
		}

		/// <summary>
		/// Defaults to -1 when no supported session is held, matching Id's sentinel, so an id
		/// comparison with a disposed wrapper can line up with -1.
		/// </summary>
		public long IsConsultationId
		{
			get
			{
				if (this.SessionObject is BrabeVan.AVSession)
				{
					return (this.SessionObject as BrabeVan.AVSession).IsConsultationId;
				}
				if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
				{
					return (this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession).IsConsultationId;
				}
				return -1L;
			}
			set
			{
				if (this.SessionObject is BrabeVan.AVSession)
				{
					(this.SessionObject as BrabeVan.AVSession).IsConsultationId = value;
					return;
				}
				if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
				{
					(this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession).IsConsultationId = value;
				}
			}
		}

		/// <summary>
		/// Only AVSession tracks failure. A SIP session always reads false here and ignores writes.
		/// </summary>
		public bool IsFailed
		{
			get
			{
				if (this.SessionObject is BrabeVan.AVSession)
				{
					return (this.SessionObject as BrabeVan.AVSession).IsFailed;
				}
				return false;
			}
			set
			{
				if (this.SessionObject is BrabeVan.AVSession)
				{
					(this.SessionObject as BrabeVan.AVSession).IsFailed = value;
				}
			}
		}

		/// <summary>
		/// A call can be hung up only while it is not on hold; a held SIP call, for example,
		/// returns false. With no supported session the answer is true, so callers may then enable
		/// hang-up on an empty wrapper.
		/// </summary>
		public bool CanHangUp
		{
			get
			{
				if (this.SessionObject is BrabeVan.AVSession)
				{
					BrabeVan.AVSession aVSession = this.SessionObject as BrabeVan.AVSession;
					return !aVSession.IsHeld;
				}
				if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
				{
					CMUC.NexusSipLib.SessionService.NexusSipCallSession nexusSipCallSession = this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession;
					return !nexusSipCallSession.IsHeld;
				}
				return true;
			}
		}

		/// <summary>
		/// Locks the back-end session object itself, not the wrapper, so it is serialized against
		/// any code that locks that same session object. The SIP path passes the session's own
		/// callIndex to HoldCall. It returns false when neither type is held.
		/// </summary>
		public bool HoldCall()
		{
			if (this.SessionObject is BrabeVan.AVSession)
			{
				BrabeVan.AVSession aVSession = this.SessionObject as BrabeVan.AVSession;
				lock (aVSession)
				{
					return aVSession.HoldCall();
				}
			}
			if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
			{
				CMUC.NexusSipLib.SessionService.NexusSipCallSession nexusSipCallSession = this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession;
				lock (nexusSipCallSession)
				{
					return nexusSipCallSession.HoldCall(nexusSipCallSession.callIndex);
				}
			}
			return false;
		}

		/// <summary>
		/// Same locking and dispatch as HoldCall. For SIP it resumes by the session's own
		/// callIndex.
		/// </summary>
		public bool ResumeCall()
		{
			if (this.SessionObject is BrabeVan.AVSession)
			{
				BrabeVan.AVSession aVSession = this.SessionObject as BrabeVan.AVSession;
				lock (aVSession)
				{
					return aVSession.ResumeCall();
				}
			}
			if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
			{
				CMUC.NexusSipLib.SessionService.NexusSipCallSession nexusSipCallSession = this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession;
				lock (nexusSipCallSession)
				{
					return nexusSipCallSession.ResumeCall(nexusSipCallSession.callIndex);
				}
			}
			return false;
		}

		/// <summary>
		/// Locks the session and accepts through its back-end, passing callIndex on the SIP path.
		/// It returns false with no supported session.
		/// </summary>
		public bool AcceptCall()
		{
			if (this.SessionObject is BrabeVan.AVSession)
			{
				BrabeVan.AVSession aVSession = this.SessionObject as BrabeVan.AVSession;
				lock (aVSession)
				{
					return aVSession.AcceptCall();
				}
			}
			if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
			{
				CMUC.NexusSipLib.SessionService.NexusSipCallSession nexusSipCallSession = this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession;
				lock (nexusSipCallSession)
				{
					return nexusSipCallSession.AcceptCall(nexusSipCallSession.callIndex);
				}
			}
			return false;
		}

		/// <summary>
		/// Returns false without calling either back-end.
		/// </summary>
		public bool AcceptCallTransfer()
		{
			return false;
		}

		/// <summary>
		/// Only AVSession supports HangUpCall. SIP calls end through DisconnectCall, DeclineCall or
		/// CancelCall, and this method returns false for them.
		/// </summary>
		public bool HangUpCall()
		{
			if (this.SessionObject is BrabeVan.AVSession)
			{
				BrabeVan.AVSession aVSession = this.SessionObject as BrabeVan.AVSession;
				lock (aVSession)
				{
					return aVSession.HangUpCall();
				}
			}
			return false;
		}

		/// <summary>
		/// SIP only. It returns false for an AVSession, which ends calls through HangUpCall.
		/// </summary>
		public bool DisconnectCall()
		{
			if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
			{
				CMUC.NexusSipLib.SessionService.NexusSipCallSession nexusSipCallSession = this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession;
				lock (nexusSipCallSession)
				{
					return nexusSipCallSession.DisconnectCall();
				}
			}
			return false;
		}

		/// <summary>
		/// SIP only. It locks the session and declines through it; otherwise it returns false.
		/// </summary>
		public bool DeclineCall()
		{
			if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
			{
				CMUC.NexusSipLib.SessionService.NexusSipCallSession nexusSipCallSession = this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession;
				lock (nexusSipCallSession)
				{
					return nexusSipCallSession.DeclineCall();
				}
			}
			return false;
		}

		/// <summary>
		/// SIP only. It locks the session and cancels through it; otherwise it returns false.
		/// </summary>
		public bool CancelCall()
		{
			if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
			{
				CMUC.NexusSipLib.SessionService.NexusSipCallSession nexusSipCallSession = this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession;
				lock (nexusSipCallSession)
				{
					return nexusSipCallSession.CancelCall();
				}
			}
			return false;
		}

		/// <summary>
		/// isConnection is passed on only to the SIP back-end. AVSession.TransferCall receives only
		/// the URI, so the flag has no effect there.
		/// </summary>
		public bool TransferCall(string transferUri, bool isConnection = false)
		{
			if (this.SessionObject is BrabeVan.AVSession)
			{
				BrabeVan.AVSession aVSession = this.SessionObject as BrabeVan.AVSession;
				lock (aVSession)
				{
					return aVSession.TransferCall(transferUri);
				}
			}
			if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
			{
				CMUC.NexusSipLib.SessionService.NexusSipCallSession nexusSipCallSession = this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession;
				lock (nexusSipCallSession)
				{
					return nexusSipCallSession.TransferCall(transferUri, isConnection);
				}
			}
			return false;
		}

		/// <summary>
		/// Starts a consultation toward consultUri on whichever back-end is held, under that
		/// session's lock.
		/// </summary>
		public bool ConsultationCall(string consultUri)
		{
			if (this.SessionObject is BrabeVan.AVSession)
			{
				BrabeVan.AVSession aVSession = this.SessionObject as BrabeVan.AVSession;
				lock (aVSession)
				{
					return aVSession.ConsultationCall(consultUri);
				}
			}
			if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
			{
				CMUC.NexusSipLib.SessionService.NexusSipCallSession nexusSipCallSession = this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession;
				lock (nexusSipCallSession)
				{
					return nexusSipCallSession.ConsultationCall(consultUri);
				}
			}
			return false;
		}

		/// <summary>
		/// The SIP path passes callIdx to TransferCallRefer, and it defaults to 0 when omitted. The
		/// AVSession path ignores callIdx and calls ConsultationTransferCall with no arguments.
		/// </summary>
		public bool ConsultationTransferCall(int callIdx = 0)
		{
			if (this.SessionObject is BrabeVan.AVSession)
			{
				BrabeVan.AVSession aVSession = this.SessionObject as BrabeVan.AVSession;
				lock (aVSession)
				{
					return aVSession.ConsultationTransferCall();
				}
			}
			if (this.SessionObject is CMUC.NexusSipLib.SessionService.NexusSipCallSession)
			{
				CMUC.NexusSipLib.SessionService.NexusSipCallSession nexusSipCallSession = this.SessionObject as CMUC.NexusSipLib.SessionService.NexusSipCallSession;
				lock (nexusSipCallSession)
				{
					return nexusSipCallSession.TransferCallRefer(callIdx);
				}
			}
			return false;
		}

		/// <summary>
		/// AVSession only. It returns false for SIP sessions or none.
		/// </summary>
		public bool ReconnectCall()
		{
			if (this.SessionObject is BrabeVan.AVSession)
			{
				BrabeVan.AVSession aVSession = this.SessionObject as BrabeVan.AVSession;
				lock (aVSession)
				{
					return aVSession.ReconnectCall();
				}
			}
			return false;
		}

		/// <summary>
		/// AVSession only. It returns false for SIP sessions or none.
		/// </summary>
		public bool AlternateCall()
		{
			if (this.SessionObject is BrabeVan.AVSession)
			{
				BrabeVan.AVSession aVSession = this.SessionObject as BrabeVan.AVSession;
				lock (aVSession)
				{
					return aVSession.AlternateCall();
				}
			}
			return false;
		}

		/// <summary>
		/// Only clears the reference. It does not call any hang-up or release method on the
		/// back-end; afterwards every member returns its default or false.
		/// </summary>
		public void Dispose()
		{
			this.SessionObject = null;
		}
	}
}
namespace BrabeVan
{
	/// <summary>
	/// Hands out one shared CtiService.
	/// </summary>
	public class SharedManager
	{
		public static CtiService singleTon = null;

		/// <summary>
		/// Creates the service on first read and returns that instance after that. singleTon is
		/// public, so code that sets it to null makes the next read create a new instance.
		/// </summary>
		public static CtiService CallControlService
		{
			get
			{
				if (SharedManager.singleTon == null)
				{
					SharedManager.singleTon = new CtiService();
				}
				return SharedManager.singleTon;
			}
		}
	}
	/// <summary>
	/// Holds one CSTA connection's settings and the AVSession objects that belong to it.
	/// </summary>
	public class CstaConnectionInfo
	{
		/// <summary>
		/// AddSession appends without checking for duplicates. DeleteSession removes only the first
		/// matching entry and reports nothing when none is found.
		/// </summary>
		internal System.Collections.Generic.List<AVSession> listAVSession = new System.Collections.Generic.List<AVSession>();

		private uint invokeID = 0u;

		public uint g_gate
		{
			get;
			set;
		}

		/// <summary>
		/// Each read increments the counter before returning it, so reading has a side effect and
		/// two reads give two different ids. After the value is set to 0 the reads give 1, then 2,
		/// and so on. The counter is unsigned, and in an unchecked context it wraps from
		/// uint.MaxValue to 0.
		/// </summary>
		public uint g_invokeID
		{
			get
			{
				this.invokeID += 1u;
				return this.invokeID;
			}
			set
			{
				this.invokeID = value;
			}
		}

		public string g_serverName
		{
			get;
			set;
		}

		public string g_secondIP
		{
			get;
			set;
		}

		public uint g_portNo
		{
			get;
			set;
		}

		public long sessionId = 0L;

		public string myDN;

		public string myMADN;

		public bool HA;

		public void AddSession(BrabeVan.AVSession avSession)
		{
			this.listAVSession.Add(avSession);
		}

		public void DeleteSession(BrabeVan.AVSession avSession)
		{
			this.listAVSession.Remove(avSession);
		}

		public CstaConnectionInfo()
		{
			this.myDN = "";
			this.myMADN = "";
			this.HA = false;
			this.g_gate = 0u;
			// Starts the counter at 0 so the first id read is 1.
			this.g_invokeID = 0u;
			this.g_serverName = "";
			this.g_secondIP = "";
			this.g_portNo = 0u;
		}
	}
}
namespace CMUC.Form.Main
{
	/// <summary>
	/// Carries a report name and its total count, both set once in the constructor.
	/// </summary>
	internal class ReportAsync
	{
		public string name = "";

		public int totalCount = 0;

		public ReportAsync(string name, int totalCount)
		{
			this.name = name;
			this.totalCount = totalCount;
		}
	}
}

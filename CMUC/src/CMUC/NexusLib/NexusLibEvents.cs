/*
 * Enumerations and event-argument types for SIP stack events: stack start and stop, registration,
 * and call (invite) state changes, along with call media and BLA line states. Each event-argument
 * type carries its event type. InviteEventArgs also holds the session id, optional header fields
 * and a keyed bag of extras. Producers fill the bag with AddExtra and consumers read it with
 * GetExtra.
 */
using System;
using System.Collections.Generic;

namespace CMUC.NexusLib
{
    /// <summary>
    /// Media of a call. Audio and Video are flags; AudioVideo holds both.
    /// </summary>
    [Flags]
    public enum MediaType
    {
        None = 0,
        Audio = 1,
        Video = 2,
        /// <summary>
        /// AudioVideo is 3, so (AudioVideo &amp; Video) != 0 is true. Test for one medium with a
        /// bitwise AND, not with equality.
        /// </summary>
        AudioVideo = Audio | Video
    }

    public enum BLA_STATE
    {
        NONE,
        IDLE,
        SEIZED,
        ALERTING,
        ACTIVE,
        HELD
    }

    public enum BLA_REG_STATE
    {
        NONE,
        BLA_DN_REG
    }

    public enum STACK_STATE
    {
        NONE,
        STARTING,
        STARTED,
        STOPPING,
        STOPPED,
        DISCONNECTED
    }

    public enum StackEventTypes
    {
        STARING,
        START_OK,
        START_NOK,
        STOPPING,
        STOP_OK,
        STOP_NOK,
        DISCONNECTED,
        STACK_VQM_REPORT,
        MESSAGE_SUMMARY_NOTIFY
    }

    public enum RegistrationEventTypes
    {
        REGISTRATION_OK,
        REGISTRATION_NOK,
        UNREGISTRATION_OK,
        UNREGISTRATION_NOK
    }

    public enum InviteEventTypes
    {
        INCOMING,
        INCOMING_2,
        INCOMING_ACK,
        INPROGRESS,
        RINGING,
        EARLY_MEDIA,
        CONNECTED,
        TERMWAIT,
        DISCONNECTED,
        SERVER_ERROR,
        LOCAL_HOLD_OK,
        LOCAL_HOLD_NOK,
        LOCAL_RESUME_OK,
        LOCAL_RESUME_NOK,
        REMOTE_HOLD,
        REMOTE_RESUME,
        MEDIA_UPDATING,
        MEDIA_UPDATED,
        LOCAL_TRANSFER_TRYING,
        LOCAL_TRANSFER_ACCEPTED,
        LOCAL_TRANSFER_NOTIFY,
        LOCAL_TRANSFER_COMPLETED,
        LOCAL_TRANSFER_FAILED,
        REMOTE_TRANSFER_REQUESTED,
        REMOTE_TRANSFER_INPROGESS,
        REMOTE_TRANSFER_NOTIFY,
        REMOTE_TRANSFER_COMPLETED,
        REMOTE_TRANSFER_FAILED
    }

    public class StackEventArgs : EventArgs
    {
        public StackEventArgs(StackEventTypes type, string phrase)
        {
            this.Type = type;
            this.Phrase = phrase;
        }

        public StackEventTypes Type { get; private set; }

        public string Phrase { get; private set; }
    }

    public class RegistrationEventArgs : EventArgs
    {
        public RegistrationEventArgs(RegistrationEventTypes type, short code, string phrase)
        {
            this.Type = type;
        }

        public RegistrationEventTypes Type { get; private set; }
    }

    /// <summary>
    /// A call state change of one session. Extras carry "session", "sipcode", "CTI_CallType" and "WhoIsDisconnect".
    /// </summary>
    public class InviteEventArgs : EventArgs
    {
        /// <summary>
        /// Keys use the default case-sensitive string comparison, so "session" and "Session" are
        /// different extras.
        /// </summary>
        private readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public InviteEventArgs(long sessionId, InviteEventTypes type, string phrase)
        {
            this.SessionId = sessionId;
            this.Type = type;
            this.Phrase = phrase;
        }

        public long SessionId { get; private set; }

        public InviteEventTypes Type { get; private set; }

        public string Phrase { get; private set; }

        /// <summary>
        /// The busy-service list the call reported ("NAME:digit, ..."), empty when none.
        /// </summary>
        public string BusyService { get; set; }

        public string FromHeader { get; set; }

        public void AddExtra(string key, object value)
        {
            // Indexer assignment overwrites an existing key instead of throwing the way
            // Dictionary.Add would, so a repeated AddExtra keeps the last value.
            extras[key] = value;
        }

        public object GetExtra(string key)
        {
            object value;
            // A missing key returns null, so callers can't tell an absent extra from one stored as
            // null.
            return extras.TryGetValue(key, out value) ? value : null;
        }
    }
}

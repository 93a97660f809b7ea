/*
 * Event payloads for the transfer events, each holding the transfer that raised it so one handler
 * can serve many downloads.
 */
using System;

namespace CMUC.Net.ChatFile {

    public abstract class ChatFileTransferEventArgs : EventArgs {
        public IChatFileTransfer ChatFileTransfer { get; protected set; }

        protected ChatFileTransferEventArgs(IChatFileTransfer chatFileTransfer) {
            ChatFileTransfer = chatFileTransfer;
        }
    }

    public class ChatFileTransferStartedEventArgs : ChatFileTransferEventArgs {

        public ChatFileTransferStartedEventArgs(IChatFileTransfer chatFileTransfer) : base(chatFileTransfer) {
        }
    }

    public class ChatFileTransferFinishedEventArgs : ChatFileTransferEventArgs {
        /// <summary>
        /// True after a user cancel and also after failures, because the error paths set cancel
        /// before raising; Exception is non-null only for failures.
        /// </summary>
        public bool IsCancel { get; private set; }
        public Exception Exception { get; private set; }

        public ChatFileTransferFinishedEventArgs(IChatFileTransfer chatFileTransfer, bool isCancel, Exception exception) : base(chatFileTransfer) {
            IsCancel = isCancel;
            Exception = exception;
        }
    }

    public class ChatFileTransferringEventArgs : ChatFileTransferEventArgs {
        /// <summary>
        /// TransferedBytes is cumulative; TotalTransferBytes is the response's Content-Length.
        /// </summary>
        public long TransferedBytes { get; private set; }
        public long TotalTransferBytes { get; private set; }

        public ChatFileTransferringEventArgs(IChatFileTransfer chatFileTransfer, long transferedBytes, long totalTransferBytes) : base(chatFileTransfer) {
            TransferedBytes = transferedBytes;
            TotalTransferBytes = totalTransferBytes;
        }
    }
}

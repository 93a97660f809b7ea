/*
 * Carries the numeric status and message from the server's XML error reply, with Message returning
 * that server message.
 */
using System;

namespace CMUC.Net.ChatFile {

    public class ChatFileTransferException : Exception {
        public int Status { get; private set; }
        public string StatusMessage { get; private set; }

        public ChatFileTransferException(int status, string statusMessage) {
            Status = status;
            StatusMessage = statusMessage;
        }

        public override string Message {
            get {
                return StatusMessage;
            }
        }
    }
}

/*
 * Contract for one chat file transfer, either an upload or a download. Execute starts it and
 * Cancel stops it. Progress reaches callers through the started, transferring and finished events.
 * InvokeId is the caller's key, which the service uses to find a running transfer for Cancel.
 */
using System;

namespace CMUC.Net.ChatFile {

    /// <summary>
    /// One chat/iSMS file upload or download, reported through the three transfer events.
    /// </summary>
    public interface IChatFileTransfer {
        event EventHandler<ChatFileTransferStartedEventArgs> ChatFileTransferStarted;
        event EventHandler<ChatFileTransferringEventArgs> ChatFileTransferring;
        event EventHandler<ChatFileTransferFinishedEventArgs> ChatFileTransferFinished;

        string InvokeId { get; }
        string SendUserId { get; }
        string FileId { get; }
        string LocalFilePath { get; }
        string UserId { get; }
        string OrganizerId { get; }
        bool IsDownload { get; }
        bool IsUpload { get; }
        ChatFileTransferStatus Status { get; }

        /// <summary>
        /// The service passes a null fileId for uploads and the server's file id for downloads.
        /// </summary>
        void Execute(string fileId, string localFilePath, string userId, string organizerId);
        void Cancel();
    }
}

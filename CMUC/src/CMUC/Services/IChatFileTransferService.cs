/*
 * Contract for starting, tracking and cancelling chat and iSMS file transfers. SetUrlInfo supplies
 * the two server addresses. Upload and Download start a transfer keyed by the caller's invokeId,
 * and Cancel finds the transfer by that key. The service's own events relay the progress of every
 * transfer it runs.
 */
using System;
using System.Collections.Generic;
using CMUC.Net.ChatFile;

namespace CMUC.Services
{
    /// <summary>
    /// 채팅/iSMS 파일 업로드, 다운로드 Service
    /// </summary>
    public interface IChatFileTransferService
    {
        event EventHandler<ChatFileTransferStartedEventArgs> ChatFileTransferStarted;

        event EventHandler<ChatFileTransferringEventArgs> ChatFileTransferring;

        event EventHandler<ChatFileTransferFinishedEventArgs> ChatFileTransferFinished;

        List<IChatFileTransfer> ChatFileTransferList { get; }

        void SetUrlInfo(string chatFileUrl, string smsFileUrl);

        IChatFileTransfer Upload(string invokeId, string localFilePath, string userId, string organizerId, string fileKind);

        IChatFileTransfer Download(string invokeId, string fileId, string localFilePath, string userId, string organizerId, string sendUserId, string fileKind);

        void Cancel(string invokeId);
    }
}

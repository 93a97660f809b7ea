/*
 * Runs chat and iSMS file transfers and relays their events. Upload and Download build an uploader
 * or downloader for the server chosen by file kind. Each one is registered through Start, marked
 * Started, run with Execute, and returned to the caller. Start hooks the transfer's events and
 * adds it to ChatFileTransferList. When a transfer finishes, it is removed from the list and
 * marked Finished, and the finish event is passed on. Every access to the list here is made under
 * a lock on the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CMUC.Net.ChatFile;

namespace CMUC.Services.Impl
{
    /// <summary>
    /// 채팅/iSMS 파일 전송 Service. 진행 중인 전송을 ChatFileTransferList 에 두고, 전송의 이벤트를 그대로 전달한다.
    /// "isms" 파일은 SmsFileUrl 로, 그 외는 ChatFileUrl 로 보낸다.
    /// </summary>
    public class ChatFileTransferServiceImpl : IChatFileTransferService
    {
        private const string ISMS_FILE_KIND = "isms";

        public event EventHandler<ChatFileTransferStartedEventArgs> ChatFileTransferStarted;

        public event EventHandler<ChatFileTransferringEventArgs> ChatFileTransferring;

        public event EventHandler<ChatFileTransferFinishedEventArgs> ChatFileTransferFinished;

        public List<IChatFileTransfer> ChatFileTransferList { get; private set; }

        public string ChatFileUrl { get; private set; }

        public string SmsFileUrl { get; private set; }

        public ChatFileTransferServiceImpl()
        {
            this.ChatFileTransferList = new List<IChatFileTransfer>();
        }

        public void SetUrlInfo(string chatFileUrl, string smsFileUrl)
        {
            this.ChatFileUrl = chatFileUrl;
            this.SmsFileUrl = smsFileUrl;
        }

        private string GetServiceUri(string fileKind)
        {
            // The match is exact and case-sensitive. Only "isms" selects SmsFileUrl; "ISMS", null
            // or any other kind goes to ChatFileUrl.
            return (fileKind == ISMS_FILE_KIND) ? this.SmsFileUrl : this.ChatFileUrl;
        }

        public IChatFileTransfer Upload(string invokeId, string localFilePath, string userId, string organizerId, string fileKind)
        {
            ChatFileUploader uploader = new ChatFileUploader(this.GetServiceUri(fileKind), invokeId, userId);
            // Start runs before Execute so the handlers are attached and the transfer is in the
            // list before it can raise any event. Otherwise a finish raised inside Execute would
            // find nothing to remove and reach no subscriber.
            this.Start(uploader);
            uploader.Status = ChatFileTransferStatus.Started;
            uploader.Execute(null, localFilePath, userId, organizerId);
            return uploader;
        }

        public IChatFileTransfer Download(string invokeId, string fileId, string localFilePath, string userId, string organizerId, string sendUserId, string fileKind)
        {
            // The downloader is built with sendUserId, while userId goes to Execute.
            ChatFileDownloader downloader = new ChatFileDownloader(this.GetServiceUri(fileKind), invokeId, sendUserId);
            this.Start(downloader);
            downloader.Status = ChatFileTransferStatus.Started;
            downloader.Execute(fileId, localFilePath, userId, organizerId);
            return downloader;
        }

        public void Cancel(string invokeId)
        {
            IChatFileTransfer chatFileTransfer;
            lock (this.ChatFileTransferList)
            {
                // Takes the first transfer with this InvokeId. Ids are not checked for duplicates,
                // so if two transfers share an id only the one started first is cancelled.
                chatFileTransfer = this.ChatFileTransferList.FirstOrDefault(T => T.InvokeId == invokeId);
            }

            // An unknown or already finished invokeId does nothing. Cancel runs outside the lock,
            // so the list is not held while the transfer stops.
            if (chatFileTransfer != null)
            {
                chatFileTransfer.Cancel();
            }
        }

        private void Start(IChatFileTransfer chatFileTransfer)
        {
            // The relays raise the event again with this service as the sender but pass the same
            // event arguments through unchanged.
            chatFileTransfer.ChatFileTransferStarted += (s, e) => this.ChatFileTransferStarted?.Invoke(this, e);
            chatFileTransfer.ChatFileTransferring += (s, e) => this.ChatFileTransferring?.Invoke(this, e);
            chatFileTransfer.ChatFileTransferFinished += this.OnChatFileTransferFinished;
            lock (this.ChatFileTransferList)
            {
                this.ChatFileTransferList.Add(chatFileTransfer);
            }
        }

        private void OnChatFileTransferFinished(object sender, ChatFileTransferFinishedEventArgs e)
        {
            lock (this.ChatFileTransferList)
            {
                // Removal uses e.ChatFileTransfer, not the sender, so the arguments must refer to
                // the same instance that Start added.
                this.ChatFileTransferList.Remove(e.ChatFileTransfer);
            }

            // Status is set through the concrete types because the interface exposes it as
            // read-only.
            ChatFileUploader uploader = e.ChatFileTransfer as ChatFileUploader;
            if (uploader != null) uploader.Status = ChatFileTransferStatus.Finished;
            ChatFileDownloader downloader = e.ChatFileTransfer as ChatFileDownloader;
            if (downloader != null) downloader.Status = ChatFileTransferStatus.Finished;

            // Raised after removal, so subscribers already see the list without the finished
            // transfer.
            this.ChatFileTransferFinished?.Invoke(this, e);
        }
    }
}

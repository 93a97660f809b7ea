/*
 * Lifecycle of a chat file transfer: Ready, then Started, then Finished.
 */
namespace CMUC.Net.ChatFile {

    public enum ChatFileTransferStatus {
        Ready,
        Started,
        Finished,
    }
}

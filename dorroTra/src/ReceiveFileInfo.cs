/*
 * Copies a file or image reply into Verb, AddressBookType, Reply and FileInfo, which ToString then
 * prints on one line. SetData requires a header Verb, records the invoke ids and reply fields, and
 * stops at a non-"0" reply code. It then takes the address key, URI and compression flag from the
 * image element, or from the file element when there is no image element.
 */
using System;
using System.Xml.XPath;
using log4net;

namespace dorroTra
{
    /*
        CAB取得情報設定の定義
        FileInfo.Addresskey, FileInfo.FileUri, FileInfo.Compressed
    */
    public class ReceiveFileInfo : IEvent
    {
        public String MessageType = "";
        public String Verb = "";
        public String AddressBookType = "";
        public ucFileInfo FileInfo;
        public ucReply Reply;

        public struct ucReply {
            public String ReplyCode;
            public String ErrorMessage;
            public String TotalDataCount;
            public String InvokeId;
            public String SubInvokeId;
            /// <summary>
            /// Prints the ids, code and message; TotalDataCount is left out.
            /// </summary>
            public override String ToString() {
                return String.Format("InvokeId=[{0}] SubInvokeId=[{1}] ReplyCode=[{2}] ErrorMessage=[{3}]",
                    InvokeId, SubInvokeId, ReplyCode, ErrorMessage);
            }
        }
        public struct ucFileInfo {
            public String Addresskey;
            public String FileUri;
            public String Compressed;
            public override String ToString() {
                return String.Format("Addresskey=[{0}] FileURI=[{1}] Compressed=[{2}]", Addresskey, FileUri, Compressed);
            }
        }

        public bool SetData(protocol.CUCXMLMessageType msg)
        {
            try {
                MessageType = ((protocol.CUCTypeElement)msg).Name;

                Verb = ((protocol.CUCTypeElement)msg.GetHeaderType()).GetAttributeData("Verb");
                // A header without a Verb value is rejected before any other field is read.
                if(Verb == "") return false;

                AddressBookType = msg.GetHeaderType().GetPropertyValue("Type");

                Reply.InvokeId = msg.GetHeaderType().GetInvokeId();
                Reply.SubInvokeId = msg.GetHeaderType().GetPropertyValue("SubInvokeId");

                protocol.CUCReplyType replyType = msg.GetReplyType();
                // Without a reply element, ReplyCode keeps its earlier value, null on a new
                // object, which fails the "0" test below and ends parsing with true.
                if (replyType != null) {
                    Reply.ReplyCode = replyType.GetReplyCode();
                    Reply.ErrorMessage = replyType.GetError();
                    Reply.TotalDataCount = replyType.GetPropertyValue("TotalDataCount");
                }

                // エラーのとき
                if (Reply.ReplyCode != "0") {
                    return true;
                }

                protocol.CUCPayloadType payloadType = msg.GetPayloadType();
                // Cleared before the payload check, so a success reply without a payload yields
                // empty strings and still returns true.
                FileInfo.Addresskey = "";
                FileInfo.FileUri = "";
                FileInfo.Compressed ="";
                if (payloadType != null) {
                    protocol.CUCImageType CUCImage = null;
                    // The image element wins over the file element; a payload with neither returns
                    // false, leaving FileInfo empty.
                    if(payloadType.ucImage != null) CUCImage = payloadType.ucImage;
                    else if(payloadType.ucFile != null) CUCImage = payloadType.ucFile;
                    else return false;
                    FileInfo.Addresskey = CUCImage.GetAddressKey();
                    FileInfo.FileUri = CUCImage.GetFileURI();
                    FileInfo.Compressed = CUCImage.GetCompressed();
                }
                return true;
            } catch (Exception e) {
                ExceptionLog.Dump(e, "ReceiveFileInfo");
                return false;
            }
        }
        /// <summary>
        /// Reply and FileInfo are formatted through their own ToString overrides.
        /// </summary>
        public override String ToString()
        {
            return String.Format("[{0}][{1}][{2}] {3} {4}", Verb, MessageType, AddressBookType, Reply, FileInfo);
        }
    }
}

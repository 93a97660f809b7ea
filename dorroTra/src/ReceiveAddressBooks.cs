using System;
using System.Collections.Generic;
using protocol;
using dorroTra.Extensions;

namespace dorroTra
{
    /// <summary>
    /// It is processed into information by receiving responses AddressBooks
    /// </summary>
    public class ReceiveAddressBooks : IEvent
    {
        /// <summary>
        /// Response information structure
        /// </summary>
        public struct ucReply
        {
            /// <summary>
            /// Return code
            /// </summary>
            public string ReplyCode;

            /// <summary>
            /// Error Description
            /// </summary>
            public string ErrorMessage;
            
            /// <summary>
            /// Sub Invoke ID
            /// </summary>
            public string SubInvokeId;
        }

        /// <summary>
        /// A backing field is needed because members of a struct returned by a property getter
        /// cannot be assigned. SetData sets _reply's members one at a time.
        /// </summary>
        private ucReply _reply;

        /// <summary>
        /// AddressBook information
        /// </summary>
        public List<ucAddressBook> AddressBooks { get; private set; }

        /// <summary>
        /// Response Information
        /// </summary>
        public ucReply Reply 
        { 
            get
            {
                return _reply;
            }
            private set
            {
                _reply = value;
            }
        }
        /// <summary>
        /// Message Type Defined
        /// </summary>
        public string MessageType { get; private set; }
        /// <summary>
        /// Verb Type defined
        /// </summary>
        public string Verb { get; private set; }
        /// <summary>
        /// AddressBook Property type
        /// </summary>
        public string AddressBookType { get; private set; }

        /// <summary>
        /// Address information data structure initialization process
        /// </summary>
        public ReceiveAddressBooks() {
            AddressBooks = new List<ucAddressBook>();
            MessageType = "";
            Verb = "";
            AddressBookType ="";
        }

        /// <summary>
        /// Processing the data received AddressBooks
        /// </summary>
        /// <param name="msg">CUCMessageType Response received</param>
        /// <returns>Response (AddressBooks) store</returns>
        public bool SetData(protocol.CUCXMLMessageType msg)
        {
            // The reply code is not checked. Failure is reported only for an empty Verb, a missing
            // Type header property, or an exception.
            try
            {
                MessageType = ((CUCTypeElement)msg).Name;
                CUCReplyType replyType = msg.GetReplyType();
                if (replyType != null)
                {
                    _reply.ReplyCode = replyType.GetReplyCode();
                    _reply.ErrorMessage = replyType.GetError();
                }

                Verb = ((protocol.CUCTypeElement)msg.GetHeaderType()).GetAttributeData("Verb");
                if (Verb == "")
                    return false;
                // SubInvokeId comes from the header properties, not from the reply element, so it
                // is filled even when the reply is absent.
                _reply.SubInvokeId = msg.GetHeaderType().GetPropertyValue("SubInvokeId");
                //Property's Type define Get
                CUCPropertyTypes oPropertyTypesReply = msg.GetHeaderType().GetPropertyTypes();

                // This is a linear scan using the property list's own first/next cursor. If no
                // property is named "Type", the call fails even when the payload holds address
                // books.
                CUCPropertyType oReplyProperty = oPropertyTypesReply.GetFirstProperty();
                while (oReplyProperty != null)
                {
                    if (oReplyProperty.GetPropertyName() == "Type")
                        break;
                    oReplyProperty = oPropertyTypesReply.GetNextProperty();
                }
                if (oReplyProperty == null)
                    return false;

                AddressBookType = oReplyProperty.GetPropertyValue();
             
                // PayloadType
                CUCPayloadType oPayloadType = msg.GetPayloadType();
                // AddRange appends, so calling SetData twice on the same instance accumulates
                // books from both messages. A missing payload leaves the list as it was and still
                // returns true.
                if (oPayloadType != null)
                   AddressBooks.AddRange( oPayloadType.ucAddressBooks.ToucAddressBooks());

                return true;
            }

            catch (Exception err)
            {
                ExceptionLog.Dump(err, "ReceiveAddressBooks");
                return false;
            }
        }
    }
}

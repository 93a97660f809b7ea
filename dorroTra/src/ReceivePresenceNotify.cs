/*
 * Copies a presence notification into flat fields: the header login id, the link URL, a user
 * record, a list of compact presence entries, and device presences with extension, device and
 * presence parts. SetData returns false when a reply element carries a non-"0" code or the payload
 * is missing, and true once every present section has been copied. Absent sections are skipped,
 * but the ucPresenceNotify part itself must exist because every section is read through it.
 * Exceptions are logged and turned into false.
 */
using System;
using log4net;

namespace dorroTra
{
    public class ReceivePresenceNotify : IEvent
    {
        public String MessageType;
        /// <summary>
        /// Set only when the message has a reply element.
        /// </summary>
        public ucReply Reply;

        //User型
        public ucPresenceNotify PresenNotify;

        //Presence型
        // "file:///var/lib/tomcat6/webapps/axis2/WEB-INF//ExternalData/0002/00460140360220_ForOTA.xml"
        public String LinkURL;
        /*
            <p 
                u="file:///D:/Projects/MobilePresence/ForCAB/test/ExternalData/0002/00460140360220Response_ForOTA.xml" 
                i="file:///D:/Projects/MobilePresence/ForCAB/test/Temp/000000000000T000000000001_info.txt" 
                c="file:///D:/Projects/MobilePresence/ForCAB/test/Temp/000000000000T000000000001_capa.txt" 
                v="1.0.0" t="2011-08-10T09:53:09+0000" 
                dndMode="0" forwardMode="2" forwardDn="12324" />
        */
        public ucPresences Presences;

        //呼と在席情報の紐づけ用の情報
        public String JaberIdAndResource;


        public struct ucReply
        {
            public String ReplyCode;
            public String ErrorMessage;
        }

        /// <summary>
        /// User and DevicePresences are filled independently; either stays at its default when its
        /// element is absent.
        /// </summary>
        public struct ucPresenceNotify
        {
            /// <summary>
            /// Keeps null members when the payload has no user element.
            /// </summary>
            public ucUser User;
            /// <summary>
            /// Its array stays null when the device presence list is absent.
            /// </summary>
            public ucDevicePresences DevicePresences;
        }

        public struct ucUser {
            public String Id;
            public String OrganizerId;
            public String Password;
            public String Name;
            public String CompanyName;
            public String OrganizerName;
            public String Position;
            public String Nick;
            public String ThumbNail;
            public String Today;
            public String LogOff;
            public String Type;
            public String Enable;
            public String Email;
            public String Option;
            public String Description;
            public String ModificationDate;
        }

        public struct ucPresences {
            /// <summary>
            /// One entry per element returned by GetP, in that order, with each member copied as
            /// text from the getter of the same letter.
            /// </summary>
            public ucP[] P;
        }

        public struct ucP {
            public String U;
            public String I;
            public String C;
            public String V;
            public String T;
            public String DNDMode;
            public String ForwardMode;
            public String ForwardDN;
        }

        //端末入力状態
        /*
            <DevicePresences>
                <DevicePresence>
                    <Extension
                        id="0001"
                        mediaId="1"
                        organizerId="0000"
                        mediaTenantId=".1" mediaTenantPrefix="1"
                        name="web" type="typeB"
                        enable="1" ctiStatus="0" cause=""
                        modificationDate="2011/08/10 14:23:11" />
                    <Device
                        userId="0001" type="1" userOrganizerId="0000"
                        name="Administrator のブラウザ"
                        registrationDate="2011/08/10 14:23:11"
                        modificationDate="2011/08/10 14:23:11" />
                    <Presence
                        IM="on-hook" call="" video=""
                        dndMode="0" forwardMode="0" forwardDn="" />
                </DevicePresence>
            </DevicePresences>
        */
        public struct ucDevicePresences
        {
            /// <summary>
            /// Allocated from the list count; null source entries are skipped without using a slot,
            /// so a list of three with the second null fills slots 0 and 1 and leaves slot 2 at its
            /// default.
            /// </summary>
            public ucDevicePresence[] devicePresen; // m_arrDevicePresenceType.Count
        }
        public struct ucDevicePresence
        {
            /// <summary>
            /// Each part stays at its default when that element is missing from the device
            /// presence.
            /// </summary>
            public ucExtension extension;
            public ucDevice device;
            public ucPresence presence;
        }
        public struct ucExtension
        {
            public String Id;
            /// <summary>
            /// MediaId, Enable and CTIStatus are ints here, unlike the string members around them.
            /// </summary>
            public int MediaId;
            public String OrganizerId;
            public String MediaTenantId;
            public String MediaTenantPrefix;
            public String Name;
            public String Type;
            public int Enable;
            public int CTIStatus;
            public String Cause;
            public String Option;
            public String Description;
            public String ModificationDate;
        }

        public struct ucDevice
        {
            public String UserId;
            /// <summary>
            /// Type, Model and SubModel are ints, matching their getters.
            /// </summary>
            public int Type;
            public String UserOrganizerId;
            public String Name;
            public String RegistrationDate;
            public String IP;
            public String MacAddress;
            public int Model;
            public int SubModel;
            public String Option;
            public String Description;
            public String ModificationDate;
        }

        public struct ucPresence
        {
            public String IM;
            public String Call;
            public String Video;
            public String DNDMode;
            public String ForwardMode;
            public String ForwardDN;
        }

        /// <summary>
        /// Returns false for an error reply, a missing payload or a logged exception, and true
        /// otherwise, including when only some sections were present.
        /// </summary>
        public bool SetData(protocol.CUCXMLMessageType msg)
        {
            try {
                MessageType = ((protocol.CUCTypeElement)msg).Name;

                protocol.CUCReplyType replyType = msg.GetReplyType();
                if (replyType != null)
                {
                    // A non-"0" code returns false at once; a message without a reply element goes
                    // on to the header and payload.
                    Reply.ReplyCode = replyType.GetReplyCode();
                    Reply.ErrorMessage = replyType.GetError();

                    // エラー発生の場合、応答情報以外なし
                    if (Reply.ReplyCode != "0") return false;
                }

            //Header部分
                protocol.CUCHeaderType headerType = msg.GetHeaderType();
                // The header must exist; a null header throws, and the catch returns false.
                JaberIdAndResource = headerType.GetUserLoginId();

            //Payload部分
                PresenNotify = new ucPresenceNotify();
                // PresenNotify has just been reset, so returning false here leaves it empty.
                protocol.CUCPayloadType payloadType = msg.GetPayloadType();
                if (payloadType == null) return false;

                // LinkURL is read from the payload itself, not from its ucPresenceNotify part.
                LinkURL = payloadType.GetLinkURL();
                // ucPresenceNotify must be present; if it is null this access throws, and the
                // catch returns false.
                protocol.CUCUserType userType = payloadType.ucPresenceNotify.GetUserType();
                if (userType != null) {

                    PresenNotify.User.Id = userType.GetId();
                    PresenNotify.User.OrganizerId = userType.GetOrganizerId();
                    PresenNotify.User.Password = userType.GetPassword();
                    PresenNotify.User.Name = userType.GetName();
                    PresenNotify.User.CompanyName = userType.GetCompanyName();
                    PresenNotify.User.OrganizerName = userType.GetOrganizerName();
                    PresenNotify.User.Position = userType.GetPosition();
                    PresenNotify.User.Nick = userType.GetNick();
                    PresenNotify.User.ThumbNail = userType.GetThumbNail();
                    PresenNotify.User.Today = userType.GetToday();
                    PresenNotify.User.LogOff = userType.GetLogoff();
                    // This GetType returns a string, so it is the protocol type's own method and
                    // not Object.GetType.
                    PresenNotify.User.Type = userType.GetType();
                    PresenNotify.User.Enable = userType.GetEnable();
                    PresenNotify.User.Email = userType.GetEmail();
                    PresenNotify.User.Option = userType.GetOption();
                    PresenNotify.User.Description = userType.GetDescription();
                    PresenNotify.User.ModificationDate = userType.GetModificationDate();
                }

                protocol.CUCPresencesType presencesType = payloadType.ucPresenceNotify.GetPresencesType();
                if (presencesType != null) {
                    protocol.CUCPresenceType[] cucP = presencesType.GetP();
                    // Sized from the array GetP returns; an empty array yields an empty P.
                    Presences.P = new ucP[cucP.Length];

                    for(int i=0;i<Presences.P.Length;i++) {
                        Presences.P[i].U = cucP[i].GetU();
                        Presences.P[i].I = cucP[i].GetI();
                        Presences.P[i].C = cucP[i].GetC();
                        Presences.P[i].V = cucP[i].GetV();
                        Presences.P[i].T = cucP[i].GetT();

                        Presences.P[i].DNDMode = cucP[i].GetDNDMode();
                        Presences.P[i].ForwardMode = cucP[i].GetForwardMode();
                        Presences.P[i].ForwardDN = cucP[i].GetForwardDN();
                    }
                }

            //DevicePresences...<DevicePresence> * n
                protocol.CUCDevicePresenceTypes devicePresenceTypes = payloadType.ucPresenceNotify.GetDevicePresencesTypes();
                // i2 counts only non-null source entries and is the write index into the output
                // array.
                int i2 = 0;
                // Without a device presence list the notification is complete, so true is returned
                // and devicePresen stays null.
                if(devicePresenceTypes == null)  return true;

                PresenNotify.DevicePresences.devicePresen = new ucDevicePresence[devicePresenceTypes.m_arrDevicePresenceType.Count];
                // Each iteration fills extension, device and presence independently, copying only
                // the parts that are present.
                foreach (protocol.CUCDevicePresenceType deviceType in devicePresenceTypes.m_arrDevicePresenceType)
                {
                    if (deviceType == null) continue;

                    //extension
                    protocol.CUCExtensionType extensionType = deviceType.GetExtensionType();
                    if (extensionType != null)
                    {
                        // Written field by field into the array slot, since the array holds
                        // structs and a local copy would not update it.
                        PresenNotify.DevicePresences.devicePresen[i2].extension.Id = extensionType.GetId();
                        PresenNotify.DevicePresences.devicePresen[i2].extension.MediaId = extensionType.GetMediaId();
                        PresenNotify.DevicePresences.devicePresen[i2].extension.OrganizerId = extensionType.GetOrganizerId();
                        PresenNotify.DevicePresences.devicePresen[i2].extension.MediaTenantId = extensionType.GetMediaTenantId();
                        PresenNotify.DevicePresences.devicePresen[i2].extension.MediaTenantPrefix = extensionType.GetMediaTenantPrefix();
                        PresenNotify.DevicePresences.devicePresen[i2].extension.Name = extensionType.GetName();
                        PresenNotify.DevicePresences.devicePresen[i2].extension.Type = extensionType.GetType();
                        PresenNotify.DevicePresences.devicePresen[i2].extension.Enable = extensionType.GetEnable();
                        PresenNotify.DevicePresences.devicePresen[i2].extension.CTIStatus = extensionType.GetCTIStatus();
                        PresenNotify.DevicePresences.devicePresen[i2].extension.Cause = extensionType.GetCause();
                        PresenNotify.DevicePresences.devicePresen[i2].extension.Option = extensionType.GetOption();
                        PresenNotify.DevicePresences.devicePresen[i2].extension.Description = extensionType.GetDescription();
                        PresenNotify.DevicePresences.devicePresen[i2].extension.ModificationDate = extensionType.GetModificationDate();
                    }

                    //Device...<Device>
                    protocol.CUCDeviceType cucDeviceType = deviceType.GetDeviceType();
                    if (cucDeviceType != null)
                    {
                        PresenNotify.DevicePresences.devicePresen[i2].device.UserId = cucDeviceType.GetUserId();
                        // Another protocol GetType, returning an int here.
                        PresenNotify.DevicePresences.devicePresen[i2].device.Type = cucDeviceType.GetType();
                        PresenNotify.DevicePresences.devicePresen[i2].device.UserOrganizerId = cucDeviceType.GetUserOrganizerId();
                        PresenNotify.DevicePresences.devicePresen[i2].device.Name = cucDeviceType.GetName();
                        PresenNotify.DevicePresences.devicePresen[i2].device.RegistrationDate = cucDeviceType.GetRegistrationDate();
                        PresenNotify.DevicePresences.devicePresen[i2].device.IP = cucDeviceType.GetIP();
                        PresenNotify.DevicePresences.devicePresen[i2].device.MacAddress = cucDeviceType.GetMacAddress();
                        PresenNotify.DevicePresences.devicePresen[i2].device.Model = cucDeviceType.GetModel();
                        PresenNotify.DevicePresences.devicePresen[i2].device.SubModel = cucDeviceType.GetSubModel();
                        PresenNotify.DevicePresences.devicePresen[i2].device.Option = cucDeviceType.GetOption();
                        PresenNotify.DevicePresences.devicePresen[i2].device.Description = cucDeviceType.GetDescription();
                        PresenNotify.DevicePresences.devicePresen[i2].device.ModificationDate = cucDeviceType.GetModificationDate();
                    }

                    //presence...<Presence>
                    protocol.CUCPresenceType presenType = deviceType.GetPresenceType();
                    if ( presenType != null)
                    {
                        PresenNotify.DevicePresences.devicePresen[i2].presence.IM = presenType.GetIM();
                        PresenNotify.DevicePresences.devicePresen[i2].presence.Call = presenType.GetCall();
                        PresenNotify.DevicePresences.devicePresen[i2].presence.Video = presenType.GetVideo();
                        PresenNotify.DevicePresences.devicePresen[i2].presence.DNDMode = presenType.GetDNDMode();
                        PresenNotify.DevicePresences.devicePresen[i2].presence.ForwardMode = presenType.GetForwardMode();
                        PresenNotify.DevicePresences.devicePresen[i2].presence.ForwardDN = presenType.GetForwardDN();
                    }
                    // Advanced after all three parts whether or not any was present, so an entry
                    // with no parts still takes a slot.
                    i2++;
                }
                return true;
            } catch (Exception e) {
                // Any exception, such as a null nested element, is logged under the class name and
                // reported as false.
                ExceptionLog.Dump(e, "ReceivePresenceNotify");
                return false;
            }
        }
    }
}

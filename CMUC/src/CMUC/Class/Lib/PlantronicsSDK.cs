/*
 * Keeps the COM objects for a Plantronics headset session (the session manager, session, device,
 * device listener and their event interfaces) and the handlers that react to their events. Almost
 * every handler only writes what it received to the debug log. The exceptions are a device state
 * change, which rebinds the device by detaching and then attaching again, and a call state change,
 * which is acted on only when the call came from this application. All handlers share the one
 * instance logger and the fields declared below.
 */
using log4net;
using System.Windows.Forms;

namespace CMUC.Class.Lib
{
    public partial class PlantronicsSDK
    {
        /// <summary>
        /// One logger per instance, named after the PlantronicsSDK type, so every event handler
        /// below writes to the same log category.
        /// </summary>
        private ILog LOG = LogManager.GetLogger(typeof(PlantronicsSDK));
        #region Plantronics Instance Variable.

        /// <summary>
        /// Entry point of the COM session API, held for the lifetime of this object; the session,
        /// device and listener fields below are all reached through it.
        /// </summary>
        private Interop.Plantronics.COMSessionManager sessionManager;
        /// <summary>
        /// The only public field here, so other classes can use the current headset session
        /// directly.
        /// </summary>
        public Interop.Plantronics.COMSession session;
        /// <summary>
        /// Typed event interface of the session manager; it delivers the device state and call
        /// state changes handled in the session manager region.
        /// </summary>
        private Interop.Plantronics.ICOMSessionManagerEvents_Event sessionManagerEvents;
        private Interop.Plantronics.ICOMCallEvents_Event callEvents;

        /// <summary>
        /// The headset device currently in use; the device event handlers below report on this
        /// device.
        /// </summary>
        private Interop.Plantronics.COMDevice device;
        private Interop.Plantronics.ICOMDeviceEvents_Event deviceEvents;

        /// <summary>
        /// Event interface of the device listener; its events go to deviceListenerEventHandler.
        /// </summary>
        private Interop.Plantronics.ICOMDeviceListenerEvents_Event deviceListenerEvents;
        private Interop.Plantronics.COMCallCommand callCommand;

        private Interop.Plantronics.COMDeviceListener deviceListener;

        /// <summary>
        /// Compared with CallSource in SessionManagerEvents_onCallStateChanged. Only calls tagged
        /// with exactly this string are handled, so changing it changes which call events are acted
        /// on.
        /// </summary>
        private string myAppName = "bravoLia UCE";
        private int callId = 0;

        #endregion


        #region Plantronics session manager

        /// <summary>
        /// Every kind of device state change is handled the same way, and the event arguments are
        /// never read.
        /// </summary>
        private void SessionManagerEvents_onDeviceStateChanged(Interop.Plantronics.COMStateDeviceEventArgs deviceEventArgs)
        {
            // Detach runs before attach, so the current device is picked up fresh and not layered
            // on top of the previous binding.
            DetachDevice();
            AttachDevice();
        }

        private void SessionManagerEvents_onCallStateChanged(Interop.Plantronics.COMCallEventArgs callEventArgs)
        {
            // Call state events from other applications sharing the headset are ignored. The
            // comparison is ordinal and case-sensitive.
            if (callEventArgs.CallSource == myAppName)
            {
                // Several states share one branch: terminate, ended, idle and reject form one
                // group, and the two audio transfer targets form another.
                switch (callEventArgs.CallState)
                
                {
                    case Interop.Plantronics.CallState.CallState_AcceptCall:
                        break;

                    case Interop.Plantronics.CallState.CallState_HoldCall:
                        break;

                    case Interop.Plantronics.CallState.CallState_Resumecall:
                        break;

                    case Interop.Plantronics.CallState.CallState_CallInProgress:
                        break;

                    case Interop.Plantronics.CallState.CallState_MobileCallRinging:
                        break;

                    case Interop.Plantronics.CallState.CallState_MobileCallInProgress:
                        break;

                    case Interop.Plantronics.CallState.CallState_MobileCallEnded:
                        break;

                    case Interop.Plantronics.CallState.CallState_CallRinging:
                        break;

                    case Interop.Plantronics.CallState.CallState_TerminateCall:
                    case Interop.Plantronics.CallState.CallState_CallEnded:
                    case Interop.Plantronics.CallState.CallState_CallIdle:
                    case Interop.Plantronics.CallState.CallState_RejectCall:
                        break;

                    case Interop.Plantronics.CallState.CallState_TransferToHeadSet:
                    case Interop.Plantronics.CallState.CallState_TransferToSpeaker:
                        break;

                    case Interop.Plantronics.CallState.CallState_AnsweredAndEnded:
                        break;

                    case Interop.Plantronics.CallState.CallState_UnansweredAndEnded:
                        break;

                    case Interop.Plantronics.CallState.CallState_Flash:
                        break;

                    case Interop.Plantronics.CallState.CallState_MuteON:
                        break;

                    case Interop.Plantronics.CallState.CallState_MuteOFF:
                        break;

                    case Interop.Plantronics.CallState.CallState_Don:
                        break;

                    case Interop.Plantronics.CallState.CallState_Doff:
                        break;

                    case Interop.Plantronics.CallState.CallState_RequestMobileCallState:
                        break;

                    default:
                        break;
                }

            }
        }

        #endregion

        #region Plantronics device object

        /// <summary>
        /// The report comes in as an untyped object; an "as" cast that is not a byte array gives
        /// null, and that null is passed to UceLibrary.ByteArrayToString.
        /// </summary>
        private void onDataReceived(ref object report)
        {
            LOG.Debug("DeviceEvents: buffer received " + UceLibrary.ByteArrayToString(report as byte[]));
        }

        private void onAudioStateChanged(Interop.Plantronics.COMDeviceEventArgs args)
        {
            LOG.Debug("DeviceEvents: audio state changed: " + args.AudioState.ToString());
        }

        private void onButtonPressed(Interop.Plantronics.COMDeviceEventArgs args)
        {
            LOG.Debug("DeviceEvents: button pressed: " + args.ButtonPressed.ToString());
        }

        private void onFlashButtonPressed(Interop.Plantronics.COMDeviceEventArgs args)
        {
            LOG.Debug("DeviceEvents: flash button pressed");
        }

        private void onMuteStateChanged(Interop.Plantronics.COMDeviceEventArgs args)
        {
            // The mute value is joined to the message through string concatenation, which calls
            // its ToString.
            LOG.Debug("DeviceEvents: mute state changed: " + args.mute);
        }

        private void onSmartButtonPressed(Interop.Plantronics.COMDeviceEventArgs args)
        {
            LOG.Debug("DeviceEvents: smart button pressed");
        }

        private void onTalkButtonPressed(Interop.Plantronics.COMDeviceEventArgs args)
        {
            LOG.Debug("DeviceEvents: talk button pressed");
        }

        #region Base events

        /// <summary>
        /// Events from the base station are logged with their EventType name only.
        /// </summary>
        private void baseEvents_onBaseEventReceived(Interop.Plantronics.COMBaseEventArgs args)
        {
            LOG.Debug("BaseEvent: base event: " + args.EventType.ToString());
        }

        #endregion

        #region Device MobilePresence events

        private void mobilePresenceEvents_onPresenceChanged(Interop.Plantronics.COMMobilePresenceEventArgs args)
        {
            LOG.Debug("MobilePresenceEvents: presence changed: " + args.MobileCallState.ToString());
        }

        #endregion

        #region Device event object

        /// <summary>
        /// Logs the battery level reported by the extended device events.
        /// </summary>
        private void deviceEventsExt_onBatteryLevelChanged(Interop.Plantronics.COMBatteryLevelEventArgs args)
        {
            LOG.Debug("DeviceEventsExt: battery level changed: " + args.BatteryLevel.ToString());
        }

        private void deviceEventsExt_onHeadsetStateChanged(Interop.Plantronics.COMHeadsetStateEventArgs args)
        {
            LOG.Debug("DeviceEventsExt: headset state changed: " + args.HeadsetState.ToString());
        }

        #endregion

        #endregion

        #region Plantronics device listener

        /// <summary>
        /// Sends each listener event to a log line by its type, so a maintainer can see which
        /// argument fields belong to which event type.
        /// </summary>
        private void deviceListenerEventHandler(Interop.Plantronics.COMDeviceListenerEventArgs args)
        {
            switch (args.DeviceEventType)
            {
                case Interop.Plantronics.COMDeviceEventType.DeviceEventType_ATDStateChanged:
                    LOG.DebugFormat("DeviceListener: ATD state changed: {0}", args.ATDStateChange.ToString());
                    break;

                case Interop.Plantronics.COMDeviceEventType.DeviceEventType_BaseButtonPressed:
                    // Only dial pad presses carry a meaningful DialedKey, so the key is logged
                    // just for that button. Any other base button logs the button alone.
                    if (args.BaseButton == Interop.Plantronics.DeviceBaseButton.BaseButton_DialPad)
                        LOG.DebugFormat("DeviceListener: base button: {0}, dialed key: {1}", args.BaseButton, args.DialedKey);
                    else
                        LOG.DebugFormat("DeviceListener: base button: {0}", args.BaseButton);
                    break;

                case Interop.Plantronics.COMDeviceEventType.DeviceEventType_BaseStateChanged:
                    // A base state change is logged together with the BaseButton field from the
                    // same event.
                    LOG.DebugFormat("DeviceListener: base button: {0}, base state: {1}", args.BaseButton.ToString(), args.BaseStateChange.ToString());
                    break;

                case Interop.Plantronics.COMDeviceEventType.DeviceEventType_HeadsetButtonPressed:
                // A headset button press and a headset state change share one log line. Both
                // fields are printed whichever of the two events occurred.
                case Interop.Plantronics.COMDeviceEventType.DeviceEventType_HeadsetStateChanged:
                    LOG.DebugFormat("DeviceListener: headset button: {0}, headset state: {1}", args.HeadsetButton.ToString(), args.HeadsetStateChange.ToString());
                    break;

                default:
                    // Any event type not listed above, including ones added to the enumeration
                    // later, ends up here with a generic message.
                    LOG.Debug("DeviceListener event");
                    break;
            }
        }

        #endregion

    }
}

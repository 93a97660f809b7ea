// Stand-in for Interop.Plantronics (the headset vendor's COM SDK interop, not served): the session,
// device and event types 011's PlantronicsSDK names. The SDK's runtime service and a headset are
// devices this host does not have: a session has no active device, so nothing raises the events.
namespace Interop.Plantronics
{
    public enum CallState
    {
        CallState_CallIdle,
        CallState_AcceptCall,
        CallState_TerminateCall,
        CallState_HoldCall,
        CallState_Resumecall,
        CallState_Flash,
        CallState_CallInProgress,
        CallState_CallRinging,
        CallState_CallEnded,
        CallState_TransferToHeadSet,
        CallState_TransferToSpeaker,
        CallState_MuteON,
        CallState_MuteOFF,
        CallState_MobileCallRinging,
        CallState_MobileCallInProgress,
        CallState_MobileCallEnded,
        CallState_Don,
        CallState_Doff,
        CallState_AnsweredAndEnded,
        CallState_UnansweredAndEnded,
        CallState_RejectCall,
        CallState_RequestMobileCallState,
    }

    public enum COMDeviceEventType
    {
        DeviceEventType_Unknown,
        DeviceEventType_HeadsetButtonPressed,
        DeviceEventType_HeadsetStateChanged,
        DeviceEventType_BaseButtonPressed,
        DeviceEventType_BaseStateChanged,
        DeviceEventType_ATDStateChanged,
    }

    public enum DeviceBaseButton
    {
        BaseButton_Unknown,
        BaseButton_DialPad,
    }

    public enum DeviceHeadsetButton
    {
        HeadsetButton_Unknown,
        HeadsetButton_Talk,
    }

    public enum DeviceChangeState
    {
        DeviceState_Unknown,
        DeviceState_Added,
        DeviceState_Removed,
    }

    public class COMStateDeviceEventArgs
    {
        public DeviceChangeState DeviceState { get; set; }
    }

    public class COMCallEventArgs
    {
        public string CallSource { get; set; }
        public CallState CallState { get; set; }
    }

    public class COMDeviceEventArgs
    {
        public int AudioState { get; set; }
        public int ButtonPressed { get; set; }
        public bool mute { get; set; }
    }

    public class COMBaseEventArgs
    {
        public int EventType { get; set; }
    }

    public class COMMobilePresenceEventArgs
    {
        public int MobileCallState { get; set; }
    }

    public class COMBatteryLevelEventArgs
    {
        public int BatteryLevel { get; set; }
    }

    public class COMHeadsetStateEventArgs
    {
        public int HeadsetState { get; set; }
    }

    public class COMDeviceListenerEventArgs
    {
        public COMDeviceEventType DeviceEventType { get; set; }
        public int ATDStateChange { get; set; }
        public DeviceBaseButton BaseButton { get; set; }
        public int DialedKey { get; set; }
        public int BaseStateChange { get; set; }
        public DeviceHeadsetButton HeadsetButton { get; set; }
        public int HeadsetStateChange { get; set; }
    }

    public delegate void ICOMDeviceEvents_onDataReceivedEventHandler(ref object report);
    public delegate void ICOMDeviceEvents_DeviceEventHandler(COMDeviceEventArgs args);
    public delegate void ICOMDeviceListenerEvents_onDeviceEventHandler(COMDeviceListenerEventArgs args);

    public interface ICOMSessionManagerEvents
    {
    }

    public interface ICOMSessionManagerEvents_Event : ICOMSessionManagerEvents
    {
    }

    public interface ICOMCallEvents
    {
    }

    public interface ICOMCallEvents_Event : ICOMCallEvents
    {
    }

    public interface ICOMDeviceEvents
    {
    }

    public interface ICOMDeviceEvents_Event : ICOMDeviceEvents
    {
        event ICOMDeviceEvents_onDataReceivedEventHandler onDataReceived;
        event ICOMDeviceEvents_DeviceEventHandler onAudioStateChanged;
        event ICOMDeviceEvents_DeviceEventHandler onButtonPressed;
        event ICOMDeviceEvents_DeviceEventHandler onFlashButtonPressed;
        event ICOMDeviceEvents_DeviceEventHandler onMuteStateChanged;
        event ICOMDeviceEvents_DeviceEventHandler onSmartButtonPressed;
        event ICOMDeviceEvents_DeviceEventHandler onTalkButtonPressed;
    }

    public interface ICOMDeviceListenerEvents
    {
    }

    public interface ICOMDeviceListenerEvents_Event : ICOMDeviceListenerEvents
    {
        event ICOMDeviceListenerEvents_onDeviceEventHandler onDeviceEvent;
    }

    public class COMDeviceListener : ICOMDeviceListenerEvents_Event
    {
        /// <summary>
        /// Declared but never raised in this stub, as no device exists to report button or state
        /// changes.
        /// </summary>
        public event ICOMDeviceListenerEvents_onDeviceEventHandler onDeviceEvent;
    }

    public class COMDevice
    {
        public string ProductName { get; set; }
        public ICOMDeviceEvents_Event DeviceEvents { get; set; }
        public COMDeviceListener DeviceListener { get; set; }
    }

    public class COMCallCommand
    {
    }

    /// <summary>
    /// A session of the SDK. No headset is attached on this host.
    /// </summary>
    public class COMSession
    {
        /// <summary>
        /// Always null in this stub, so callers never get a device, its events or its listener; in
        /// the SDK this gives the headset the session is using.
        /// </summary>
        public COMDevice ActiveDevice
        {
            get { return null; }
        }
    }

    public class COMSessionManager
    {
        /// <summary>
        /// An empty body: nothing is released, where the SDK's session manager drops the session's
        /// registration.
        /// </summary>
        public void Unregister(COMSession session)
        {
        }
    }

    public interface COMContact
    {
        string Email { get; set; }
        string FriendlyName { get; set; }
        string HomePhone { get; set; }
        int Id { get; set; }
        string MobilePhone { get; set; }
        string Name { get; set; }
        string Phone { get; set; }
        string SipUri { get; set; }
        string WorkPhone { get; set; }
    }
}

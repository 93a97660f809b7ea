/*
 * Binds this PlantronicsSDK part to the session's active headset and later releases it.
 * AttachDevice keeps the device, its event source and its listener in fields and subscribes the
 * class's handlers; DetachDevice removes exactly those handlers and clears the fields. The two
 * lists must stay in step, because a handler added without a matching removal stays subscribed on
 * the old device after detach. DetachDevice does nothing when no device is held, so a repeated
 * call has no effect.
 */
namespace CMUC.Class.Lib
{
    public partial class PlantronicsSDK
    {
        #region Plantronics device attach

        /// <summary>
        /// 세션의 활성 헤드셋을 잡고 장치 이벤트와 장치 리스너 이벤트를 연결
        /// </summary>
        private void AttachDevice()
        {
            device = session.ActiveDevice;
            if (device == null)
            {
                LOG.Debug("AttachDevice: no active device");
                return;
            }

            deviceEvents = device.DeviceEvents;
            deviceEvents.onDataReceived += onDataReceived;
            deviceEvents.onAudioStateChanged += onAudioStateChanged;
            deviceEvents.onButtonPressed += onButtonPressed;
            deviceEvents.onFlashButtonPressed += onFlashButtonPressed;
            deviceEvents.onMuteStateChanged += onMuteStateChanged;
            deviceEvents.onSmartButtonPressed += onSmartButtonPressed;
            deviceEvents.onTalkButtonPressed += onTalkButtonPressed;

            deviceListener = device.DeviceListener;
            // The listener is stored in a second field so that DetachDevice removes the handler
            // from the same reference it was added to.
            deviceListenerEvents = deviceListener;
            deviceListenerEvents.onDeviceEvent += deviceListenerEventHandler;

            LOG.Debug("AttachDevice: " + device.ProductName);
        }

        /// <summary>
        /// AttachDevice 에서 연결한 이벤트를 끊고 장치를 놓음
        /// </summary>
        private void DetachDevice()
        {
            if (device == null) return;

            deviceEvents.onDataReceived -= onDataReceived;
            deviceEvents.onAudioStateChanged -= onAudioStateChanged;
            deviceEvents.onButtonPressed -= onButtonPressed;
            deviceEvents.onFlashButtonPressed -= onFlashButtonPressed;
            deviceEvents.onMuteStateChanged -= onMuteStateChanged;
            deviceEvents.onSmartButtonPressed -= onSmartButtonPressed;
            deviceEvents.onTalkButtonPressed -= onTalkButtonPressed;
            deviceListenerEvents.onDeviceEvent -= deviceListenerEventHandler;

            deviceEvents = null;
            deviceListenerEvents = null;
            deviceListener = null;
            device = null;
        }

        #endregion
    }
}

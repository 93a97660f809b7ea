/*
 * Static helpers that query and adjust audio and video hardware. They set mute and volume on the
 * first wave-in line of mixer device 0, and they find mixers by their playback or recording
 * destinations. They also map a ring-tone speaker name from the user INI options to a waveOut
 * device index, using GetMixers to find the named mixer first. A video-capture check writes device
 * names to the INI profile. No state is kept between calls apart from the logger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NAudio.Mixer;
using CMUC.DefineClass.INI;
using DirectShowLib;
using dorroTra;
using System.Net.NetworkInformation;

namespace CMUC.Class.Common
{
    public class DeviceUtil
    {
        #region logging
        private static log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(DeviceUtil));
        #endregion

        /// <summary>
        /// Opens destination 0 of mixer device 0 as a wave-in line and sets the first Mute control
        /// found there; if the line has no Mute control, nothing changes.
        /// </summary>
        public static void SetMicMute(bool isMute)
        {
            BooleanMixerControl muteControl = null;
            int DEVICE_NUMBER = 0;
            MixerLine microphoneLine = new MixerLine((IntPtr)DEVICE_NUMBER, 0, MixerFlags.WaveIn);

            if (microphoneLine == null) return;
            foreach (MixerControl control in microphoneLine.Controls)
            {
                if (control.ControlType == MixerControlType.Mute)
                {
                    muteControl = control as BooleanMixerControl;
                    muteControl.Value = isMute;
                    return;
                }
            }
        }

        /// <summary>
        /// Reads the first Volume control of the same wave-in line used by SetMicMute, as a
        /// percentage. It returns 0 when there is no Volume control, so a result of 0 cannot tell
        /// silence from a missing control.
        /// </summary>
        public static double GetMicVolume()
        {
            UnsignedMixerControl control = null;
            int DEVICE_NUMBER = 0;
            MixerLine microphoneLine = new MixerLine((IntPtr)DEVICE_NUMBER, 0, MixerFlags.WaveIn);

            if (microphoneLine == null) return 0;
            foreach (MixerControl control1 in microphoneLine.Controls)
            {
                if (control1.ControlType == MixerControlType.Volume)
                {
                    control = control1 as UnsignedMixerControl;
                    return control.Percent;
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns true once the first Volume control has been set to the given percent, and false
        /// when the line has no Volume control.
        /// </summary>
        public static bool SetMicVolume(double percentage)
        {
            UnsignedMixerControl control = null;
            int DEVICE_NUMBER = 0;
            MixerLine microphoneLine = new MixerLine((IntPtr)DEVICE_NUMBER, 0, MixerFlags.WaveIn);

            if (microphoneLine == null) return false;
            foreach (MixerControl control1 in microphoneLine.Controls)
            {
                if (control1.ControlType == MixerControlType.Volume)
                {
                    control = control1 as UnsignedMixerControl;
                    control.Percent = percentage;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Maps the speaker name stored in user options to a waveOut device index. Example: if the
        /// stored name matches a playback mixer, and that mixer's name appears in the product name
        /// of waveOut device 2, the result is 2. A blank or "0" setting, an unknown mixer, or no
        /// matching waveOut device all give 0.
        /// </summary>
        public static int GetPlaybackDeviceNumberForRingTone()
        {
            int deviceNumber = 0;
            string mixerName = null;

            mixerName = iniControl.get_userOptionString("AUDIO_INFO", "mixerSpeakerForRingTone");

            if ((string.IsNullOrWhiteSpace(mixerName)) || (mixerName == "0"))
            {
                LOG.Debug("GetPlaybackDeviceNumberForRingTone Device Number1 : " + deviceNumber);
                return deviceNumber;
            }
            else
            {
                // Both names are trimmed before comparison, so stray spaces in the INI value do
                // not stop a match.
                Mixer playbackMixer = Enumerable.FirstOrDefault<Mixer>(GetMixers(MixerType.Playback), M => M.Name.Trim() == mixerName.Trim());
                if (playbackMixer != null)
                {
                    int iDevNum = 0;
                    for (iDevNum = 0; iDevNum < NAudio.Wave.WaveOut.DeviceCount; iDevNum++)
                    {
                        var caps = NAudio.Wave.WaveOut.GetCapabilities(iDevNum);

                        // This is a substring test on the product name, and the loop stops at the
                        // lowest matching index.
                        if (caps.ProductName.Contains(playbackMixer.Name))
                        {
                            deviceNumber = iDevNum;
                            break;
                        }
                    }
                }
                LOG.Debug("GetPlaybackDeviceNumberForRingTone Device Number2 : " + deviceNumber);
                return deviceNumber;
            }
        }

        public static int GetMixerDevicesCount()
        {
            return Mixer.NumberOfDevices;
        }

        /// <summary>
        /// Returns mixers that have at least one active destination of the requested kind: speakers
        /// or headphones for Playback, and wave-in or voice-in for Recording. A mixer is added once
        /// for each matching active destination, so it can appear more than once.
        /// </summary>
        public static List<Mixer> GetMixers(MixerType mixerType)
        {
            var retVal = new List<Mixer>();
            foreach (Mixer mixer in Mixer.Mixers)
            {
                var dests = mixer.Destinations.Where(D => D.IsActive);
                foreach (var mixerLine in dests)
                {
                    Console.WriteLine(mixerLine);
                    switch (mixerType)
                    {
                        case MixerType.Playback:
                            switch (mixerLine.ComponentType)
                            {
                                case MixerLineComponentType.DestinationSpeakers:
                                case MixerLineComponentType.DestinationHeadphones:
                                    retVal.Add(mixer);
                                    break;
                            }
                            break;

                        case MixerType.Recording:
                            switch (mixerLine.ComponentType)
                            {
                                case MixerLineComponentType.DestinationWaveIn:
                                case MixerLineComponentType.DestinationVoiceIn:
                                    retVal.Add(mixer);
                                    break;
                            }
                            break;

                        default:
                            // Any other MixerType value throws, but only when some mixer has an
                            // active destination to examine.
                            throw new ArgumentOutOfRangeException("mixerType");
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Returns the numeric eVideoStatus value as a string: UNAVAILABLE when DirectShow reports
        /// no video input devices, and IDLE otherwise.
        /// </summary>
        public static string GetVideoDeviceStatus()
        {
            try
            {
                if (DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice).Length == 0)
                {
                    // With no camera present, the DEVICE-VIDEO entry is written with an empty
                    // name.
                    iniControl.set_iniProfileStringINI("DEVICE-VIDEO", "", "UC");

                    LOG.InfoFormat(string.Format("GetVideoDeviceStatus=[{0}]", Commons.eVideoStatus.UNAVAILABLE));
                    return ((int)Commons.eVideoStatus.UNAVAILABLE).ToString();
                }

                foreach (DsDevice device in DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice))
                {
                    // Devices with blank names are skipped, and each other name is written trimmed
                    // to the DEVICE-VIDEO entry.
                    if (string.IsNullOrWhiteSpace(device.Name))
                    {
                        continue;
                    }
                    else iniControl.set_iniProfileStringINI("DEVICE-VIDEO", device.Name.Trim(), "UC");
                }
            }
            catch (Exception ex) { ExceptionLog.Dump(ex, "GetVideoDeviceStatus"); }
            // This line is reached after a successful scan and also after any caught exception, so
            // a failure during enumeration reports IDLE, not UNAVAILABLE.
            LOG.InfoFormat(string.Format("GetVideoDeviceStatus=[{0}]", Commons.eVideoStatus.IDLE));
            return ((int)Commons.eVideoStatus.IDLE).ToString();
        }

        public static void Test()
        {
            NetworkInterface[] nets = NetworkInterface.GetAllNetworkInterfaces();
            if (nets != null)
            {
                foreach (NetworkInterface net in nets)
                {
                }
            }
        }
    }
}

/*
 * Plays the application's telephone sounds, each from an embedded resource: an incoming ring tone,
 * a ringback tone, a call-end sound and notification sounds. The ring and ringback tones loop,
 * because their PlaybackStopped handlers call the matching Play method again whenever playback
 * ends without an error. The Stop methods detach that handler before stopping, which ends the
 * loop. Every WaveOut playback goes through InitPlayer, which disposes the previous player,
 * rewinds the shared reader and builds a new player only while the shared ringing flag is true.
 * Most Play and Stop methods return at once unless the INI lookup returns "1".
 */
using System;
using System.IO;
using System.Media;
using System.Threading.Tasks;
using CMUC.Class.Common;
using CMUC.DefineClass;
using log4net;
using NAudio.Wave;
using INI = CMUC.DefineClass.INI;

namespace CMUC.Services.Impl
{
    public class UCSoundServiceImpl : IUCSoundService, IDisposable
    {
        private readonly ILog LOG = LogManager.GetLogger(typeof(UCSoundServiceImpl));

        /// <summary>
        /// One reader per sound, created once from embedded resources and reused for every replay;
        /// InitPlayer rewinds each to the start before use.
        /// </summary>
        WaveFileReader ringToneFileReader;
        WaveFileReader ringBackToneFileReader;
        WaveFileReader eventFileReaderForMissCall;
        WaveFileReader callEndFileReader;

        /// <summary>
        /// InitPlayer replaces these with new instances on each play, so the instances built in the
        /// constructor are only the first values it disposes.
        /// </summary>
        WaveOut ringTonePlayer;
        WaveOut ringBackTonePlayer;
        WaveOut eventPlayerForMissCall;
        WaveOut callEnd;

        /// <summary>
        /// Default notification sound, loaded in the constructor so PlayNewEvent can start it
        /// without reading the resource at that moment.
        /// </summary>
        SoundPlayer eventPlayer;

        /// <summary>
        /// Gate checked by InitPlayer: a player is built only while this is true, so Play methods
        /// set it first and Stop methods clear it to keep a pending loop from rebuilding its
        /// player.
        /// </summary>
        private bool ringing = false;

        public UCSoundServiceImpl()
        {
            ringTonePlayer = new WaveOut(WaveCallbackInfo.FunctionCallback());
            ringToneFileReader = new WaveFileReader(CMUC.Properties.Resources.ringtone);

            ringBackTonePlayer = new WaveOut(WaveCallbackInfo.FunctionCallback());
            ringBackToneFileReader = new WaveFileReader(CMUC.Properties.Resources.ringbacktone);

            callEnd = new WaveOut(WaveCallbackInfo.FunctionCallback());
            callEndFileReader = new WaveFileReader(CMUC.Properties.Resources.callend);

            eventPlayer = new SoundPlayer(CMUC.Properties.Resources.notify002);
            eventPlayer.Load();

            eventPlayerForMissCall = new WaveOut(WaveCallbackInfo.FunctionCallback());
            eventFileReaderForMissCall = new WaveFileReader(CMUC.Properties.Resources.notify002);
        }

        /// <summary>
        /// 수신 소리
        /// </summary>
        public void PlayRingTone()
        {
            // Sound is off unless the INI lookup returns "1"; the same gate appears in most public
            // methods.
            if (INI.iniControl.get_iniProfileString("UseSoundService", "1", "DEBUG") != "1") return;

            try
            {
                ringing = true;
                // -1 means no output device was found, and then nothing plays; ringing stays true
                // in that case.
                int deviceNumber = DeviceUtil.GetPlaybackDeviceNumberForRingTone();
                LOG.Debug("PlayRingTone Device Number1 : " + deviceNumber);
                if (deviceNumber == -1)
                {
                    LOG.Debug("Can not found device number for ringTone.");
                    return;
                }

                // The stopped handler passed here is what makes the tone repeat; InitPlayer
                // returns false when ringing was cleared or setup failed, and then nothing plays.
                if (InitPlayer(ref ringTonePlayer, ringTonePlayer_PlaybackStopped, ringToneFileReader, deviceNumber))
                {
                    LOG.Debug("this.ringTonePlayer.Play()");
                    ringTonePlayer.Play();
                }
            }catch (Exception ex)
            {
                LOG.Error("RingBackTone Player Exception.", ex);
            }
        }

        public void StopRingTone()
        {
            // Cleared before the INI check, so a stop always closes the ringing gate even with
            // sound disabled.
            ringing = false;
            if (INI.iniControl.get_iniProfileString("UseSoundService", "1", "DEBUG") != "1") return;
            // When the player is already stopped there is nothing to stop, and the handler is left
            // attached.
            if (ringTonePlayer == null || ringTonePlayer.PlaybackState == PlaybackState.Stopped) return;
            // Detached before Stop because Stop raises PlaybackStopped without an error, which
            // would otherwise call PlayRingTone and restart the tone.
            ringTonePlayer.PlaybackStopped -= ringTonePlayer_PlaybackStopped;
            LOG.Info("====================================StopRingTone : 666666 : " + ringTonePlayer.PlaybackState);
            ringTonePlayer.Stop();
            LOG.Info("====================================StopRingTone 77777 : " + ringTonePlayer.PlaybackState);
        }

        /// <summary>
        /// Loops the ring tone: each time the wave reaches its end, PlayRingTone rebuilds the
        /// player from the start; an error ends the loop after logging.
        /// </summary>
        private void ringTonePlayer_PlaybackStopped(object sender, StoppedEventArgs e)
        {
            if (e.Exception != null)
            {
                LOG.Error("RingTone Player Exception.", e.Exception);
            }
            else
            {
                LOG.Info("==================RingRingRingRingRingRingRing===============================4");
                PlayRingTone();
            }
        }


        public void PlayCallEnd()
        {
            try
            {
                // Runs on a thread-pool task so the caller does not wait on player setup; ringing
                // is raised only to pass InitPlayer's gate and is cleared once Play has been
                // called.
                Task.Factory.StartNew(() =>
                {
                    ringing = true;

                    // No stopped handler and no device number, so the sound plays once on the
                    // default device.
                    if (InitPlayer(ref callEnd, null, callEndFileReader))
                    {
                        callEnd.Play();
                    }

                    ringing = false;
                });

            }catch (Exception ex)
            {
                LOG.Error("RingBackTone Player Exception.", ex);
            }
        }

        public void StopCallEnd()
        {
            try
            {
                // Stops whatever player InitPlayer last stored in callEnd; failures are logged,
                // not thrown.
                callEnd.Stop();
            }
            catch (Exception ex)
            {
                LOG.Error("RingBackTone Player Exception.", ex);
            }
        }

        /// <summary>
        /// 링백 소리
        /// </summary>
        public void PlayRingbackTone()
        {
            // Same flow as PlayRingTone, using the ringback reader and handler and the same device
            // lookup.
            if (INI.iniControl.get_iniProfileString("UseSoundService", "1", "DEBUG") != "1") return;
            try
            {
                ringing = true;
                int deviceNumber = DeviceUtil.GetPlaybackDeviceNumberForRingTone();
                LOG.Debug("PlayRingTone Device Number : " + deviceNumber);
                if (deviceNumber == -1)
                {
                    LOG.Warn("Can not found device number for ringTone.");
                    return;
                }

                if (InitPlayer(ref ringBackTonePlayer, ringBackTonePlayer_PlaybackStopped, ringBackToneFileReader, deviceNumber))
                {
                    ringBackTonePlayer.Play();
                }
            }
            catch (Exception ex)
            {
                LOG.Error("RingBackTone Player Exception.", ex);
            }
        }

        public void StopRingbackTone()
        {
            if (INI.iniControl.get_iniProfileString("UseSoundService", "1", "DEBUG") != "1") return;
            if (ringBackTonePlayer == null) return;
            LOG.Info("====================================StopRingbackTone : 555555 : " + ringBackTonePlayer.PlaybackState);
            if (ringBackTonePlayer.PlaybackState == PlaybackState.Stopped) return;
            // Must be removed before Stop, otherwise the stopped event would replay the ringback
            // tone through ringBackTonePlayer_PlaybackStopped.
            ringBackTonePlayer.PlaybackStopped -= ringBackTonePlayer_PlaybackStopped;
            LOG.Info("====================================StopRingbackTone : 666666 : " + ringBackTonePlayer.PlaybackState);
            ringBackTonePlayer.Stop();
            LOG.Info("====================================StopRingbackTone : 777777 : " + ringBackTonePlayer.PlaybackState);
            // Reached only after a real stop; when the player was null or already stopped the
            // method returns earlier and ringing keeps its value.
            ringing = false;
        }

        /// <summary>
        /// Loops the ringback tone in the same way the ring tone handler loops the ring tone.
        /// </summary>
        private void ringBackTonePlayer_PlaybackStopped(object sender, StoppedEventArgs e)
        {
            if (e.Exception != null)
            {
                LOG.Error("ringBackTonePlayer_PlaybackStopped Exception", e.Exception);
            }
            else
            {
                LOG.Info("==================RingRingRingRingRingRingRing===============================5");
                PlayRingbackTone();
            }    
        }


        /// <summary>
        /// 부재중이 들어옴
        /// </summary>
        public void PlayNewEvent(int eventType = 0)
        {
            if (INI.iniControl.get_iniProfileString("UseSoundService", "1", "DEBUG") != "1") return;
            // Raised so InitPlayer will build the miss-call player, and lowered right after Play
            // returns.
            ringing = true;
            switch (eventType)
            {
                //부재중 이벤트 소리
                case 1:
                    if (InitPlayer(ref eventPlayerForMissCall, null, eventFileReaderForMissCall))
                    {
                        eventPlayerForMissCall.Play();
                    }
                    break;
                default:
                    eventPlayer.Play();
                    break;
            }
            ringing = false;
        }

        public void StopNewEvent()
        {
            if (INI.iniControl.get_iniProfileString("UseSoundService", "1", "DEBUG") != "1") return;
            // Both event players are stopped whichever type was played.
            eventPlayer.Stop();
            eventPlayerForMissCall.Stop();
        }

        public void StopAll()
        {
            StopRingTone();
            StopRingbackTone();
            StopNewEvent();
            StopCallEnd();
        }

        /// <summary>
        /// Rebuilds the player in place through ref. It detaches the handler from any existing
        /// player and disposes it. Then, only when ringing is true, it creates a new WaveOut on the
        /// requested device (the default when deviceNumber is null), rewinds the shared stream and
        /// converts it to PCM. Returns true only when the new player is ready.
        /// </summary>
        private bool InitPlayer(ref WaveOut player, EventHandler<StoppedEventArgs> stoppedEventHandler, WaveStream waveStream, int? deviceNumber = null)
        {
            if (player != null)
            {
                LOG.Debug("InitPlayer:player is not null");
                LOG.DebugFormat("InitPlayer:player.PlaybackState == "+ player.PlaybackState.ToString());
                if (player.PlaybackState == PlaybackState.Playing)
                {
                    // The handler is detached before Stop, so stopping the old instance does not
                    // trigger a replay.
                    player.PlaybackStopped -= stoppedEventHandler;
                    player.Stop();
                }
                else
                {
                    player.PlaybackStopped -= stoppedEventHandler;
                }
                
                player.Dispose();
                player = null;
                LOG.Debug("InitPlayer:player dispose and null");
            }
            else
            {
                LOG.Debug("InitPlayer:player is null");
            }

            try
            {
                if (ringing)
                {
                    player = new WaveOut();
                    // Rewinding is needed because the reader is reused; after a full play its
                    // position is at the end and the new player would have nothing to play.
                    waveStream.Seek(0, SeekOrigin.Begin);
                    if (deviceNumber != null) player.DeviceNumber = (int)deviceNumber;
                    // Only the local reference changes; the field still holds the reader that is
                    // rewound on the next call.
                    waveStream = WaveFormatConversionStream.CreatePcmStream(waveStream);
                    player.Init(waveStream);
                    // PlayCallEnd and PlayNewEvent pass null here, and adding a null handler
                    // leaves the event with no subscriber.
                    player.PlaybackStopped += stoppedEventHandler;
                    player.DesiredLatency = 1000;
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                // If the failure happens after the new WaveOut was assigned, player keeps that
                // partly set-up instance.
                LOG.Error("InitPlayer Exception.", ex);
                return false;
            }
        }

        public void Dispose()
        {
            // StopAll runs first so the looping handlers are detached before the players are
            // disposed.
            StopAll();

            if (ringTonePlayer!=null)
            {
                ringTonePlayer.Dispose();
                ringTonePlayer = null;
            }
            if (ringToneFileReader!=null)
            {
                ringToneFileReader.Dispose();
                ringToneFileReader = null;
            }

            if (ringBackTonePlayer != null)
            {
                ringBackTonePlayer.Dispose();
                ringBackTonePlayer = null;
            }
            if (ringBackToneFileReader != null)
            {
                ringBackToneFileReader.Dispose();
                ringBackToneFileReader = null;
            }

            if (eventPlayer != null)
            {
                eventPlayer.Dispose();
                eventPlayer = null;
            }
            if (eventFileReaderForMissCall != null)
            {
                eventFileReaderForMissCall.Dispose();
                eventFileReaderForMissCall = null;
            }
        }
    }
}

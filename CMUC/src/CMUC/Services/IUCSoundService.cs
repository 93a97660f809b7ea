/*
 * Contract for the client's sounds. It covers the ringtone and ringback (start and stop), the
 * call-end and event sounds, stopping all sounds, and disposal.
 */
namespace CMUC.Services
{
    /// <summary>
    /// 벨소리, 연결음, 통화종료음, 알림음 Service
    /// </summary>
    public interface IUCSoundService
    {
        void PlayRingTone();

        void StopRingTone();

        void PlayCallEnd();

        void PlayRingbackTone();

        void StopRingbackTone();

        void PlayNewEvent(int eventType = 0);

        void StopAll();

        void Dispose();
    }
}

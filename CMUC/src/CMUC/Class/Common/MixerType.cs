namespace CMUC.Class.Common
{
    /// <summary>
    /// DeviceUtil.GetMixers 로 찾는 믹서 종류
    /// </summary>
    public enum MixerType
    {
        Playback,
        Recording,
    }
}

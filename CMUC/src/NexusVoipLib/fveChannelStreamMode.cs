/*
 * Names the stream direction; BOTH is 3, the bitwise union of RX (1) and TX (2), with NONE as 0.
 */
namespace NexusVoipLib
{
    /* Channel Stream Direction Mode (RX/TX) */
    public enum fveChannelStreamMode
    {
        FVE_CHANNEL_STREAM_MODE_NONE = 0,
        FVE_CHANNEL_STREAM_MODE_RX = 1,
        FVE_CHANNEL_STREAM_MODE_TX = 2,
        FVE_CHANNEL_STREAM_MODE_BOTH = 3
    };
}

namespace CMUC.Form.IStart
{
    /// <summary>
    /// Call quality report of one call: the media addresses and start time from the media event,
    /// the remote id from the connect event.
    /// </summary>
    public class VQMReport
    {
        public string remoteID;
        public string localAddr;
        public int localPort;
        public string remoteAddr;
        public int remotePort;
        public string startTime;
    }
}

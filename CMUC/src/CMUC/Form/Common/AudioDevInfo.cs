namespace CMUC.Form.Common
{
    /// <summary>
    /// Holds the device names saved in AUDIO_INFO while FrmOption_Load picks them out of the
    /// device lists: each predicate tells whether a listed device is the saved one.
    /// </summary>
    internal class AudioDevInfo
    {
        public string strSpreaker;
        public string strMicrophone;

        /// <summary>Speaker list.</summary>
        public bool cbp(string device)
        {
            return device == strSpreaker;
        }

        /// <summary>Microphone list.</summary>
        public bool cbq(string device)
        {
            return device == strMicrophone;
        }

        /// <summary>Ring-tone device list.</summary>
        public bool cbr(string device)
        {
            return cbp(device);
        }

        /// <summary>Call speaker list.</summary>
        public bool cbs(string device)
        {
            return cbp(device);
        }

        /// <summary>Call microphone list.</summary>
        public bool cbt(string device)
        {
            return cbq(device);
        }
    }
}

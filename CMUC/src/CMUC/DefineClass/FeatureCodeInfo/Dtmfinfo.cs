/*
 * Holds two string values, exposed as SIP_CallPark and SIP_CallPickup, through plain get/set
 * properties with no checks; both are null until set.
 */
namespace CMUC.DefineClass.FeatureCodeInfo
{
    public class Dtmfinfo
    {
        private string m_sip_CallPark;
        private string m_sip_CallPickup;

        public Dtmfinfo()
        {
        }

        public string SIP_CallPark
        {
            get { return m_sip_CallPark; }
            set { m_sip_CallPark = value; }
        }

        public string SIP_CallPickup
        {
            get { return m_sip_CallPickup; }
            set { m_sip_CallPickup = value; }
        }
    }
}

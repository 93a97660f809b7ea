/*
 * Holds integer constants, all but ctmpSuccess named as limits. As const fields their values are
 * built into each use at compile time, and the class has no access modifier, so it is internal and
 * only its own assembly can read them.
 */
namespace SYRANIX
{
    class nxcapiDef
    {
        public const int ctmpSuccess = 1;
        public const int ctmpMaxAccountInfoLen = 32;
        public const int ctmpMaxAuthInfoLen = 32;
        public const int ctmpMaxApplLen = 64;
        public const int ctmpMaxAgentId = 10;
        public const int ctmpMaxDeviceLen = 24;
        public const int ctmpMaxErrorMSGLen = 256;
        public const int ctmpMaxIPAddrLen = 15;
        public const int ctmpMaxLogIDLen = 16;
        public const int ctmpMaxManufacturerLen = 24;
        public const int ctmpMaxNameLen = 16;
        public const int ctmpMaxNetLen = 16;
        public const int ctmpMaxPrivateDataElements = 3;
        public const int ctmpMaxPrivateRawDataLen = 128;
        public const int ctmpMaxTimeStamp = 15;
        public const int ctmpMaxAttDataLen = 1024; // 첨부데이터 Max Len
        // bravoLia-UCE-API
        public const int ctmpMaxSysDataLen = 256; // 시스템 데이터
        public const int ctmpMaxReadyCount = 50; // 최대 ReadyCount
        public const int ctmpMaxEmployeeLen = 32; //bravoLia-UCE-API
        /// <summary>
        /// Its value is one more than the number in its name, as is ctmpMaxLen20's below.
        /// </summary>
        public const int ctmpMaxLen30 = 31; //bravoLia-UCE-API
        public const int ctmpMaxLen20 = 21; //bravoLia-UCE-API
    }
}

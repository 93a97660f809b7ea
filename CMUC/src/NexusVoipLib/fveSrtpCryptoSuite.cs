/*
 * Numbers the SRTP crypto suites, with -1 marking an invalid suite. Only the first real suite gets
 * an explicit 0 and the rest count on from it, so MAX_SUITES comes out as 10, the number of real
 * suites, and inserting a member shifts every later value.
 */
namespace NexusVoipLib
{
    /* SRTP Crypto Suites (cipher modes) as defined in RFC 4568*/
    public enum fveSrtpCryptoSuite
    {
        FVE_SRTP_SUITE_INVALID = -1,
        FVE_SRTP_SUITE_AES_CM_128_HMAC_SHA1_80 = 0,
        FVE_SRTP_SUITE_AES_CM_128_HMAC_SHA1_32,
        FVE_SRTP_SUITE_ARIA_CTR_128_HMAC_SHA1_80,
        FVE_SRTP_SUITE_ARIA_CTR_128_HMAC_SHA1_32,
        FVE_SRTP_SUITE_ARIA_CTR_192_HMAC_SHA1_80,
        FVE_SRTP_SUITE_ARIA_CTR_192_HMAC_SHA1_32,
        FVE_SRTP_SUITE_ARIA_CTR_256_HMAC_SHA1_80,
        FVE_SRTP_SUITE_ARIA_CTR_256_HMAC_SHA1_32,

        FVE_SRTP_SUITE_AES_F8_128_HMAC_SHA1_80,
        FVE_SRTP_SUITE_AES_F8_128_HMAC_SHA1_32,

        FVE_SRTP_SUITE_MAX_SUITES,
    };
}

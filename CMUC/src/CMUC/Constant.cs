/*
 * Named numeric literals; MAGIC_NUMBERS.TEN is simply 10.
 */
namespace CMUC
{
    public static class Constant
    {
        public static class MAGIC_NUMBERS
        {
            public const int TEN = 10;
        }
    }
}

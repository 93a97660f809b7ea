/*
 * Keeps the client version number in a mutable public static double, initially 3.
 */
namespace CMUC.DefineClass.Versioninfo
{
    public class Versioninfo
    {
        public static double PC_VERSION = 3;
    }
}

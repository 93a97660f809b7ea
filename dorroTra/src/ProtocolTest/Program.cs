/*
 * Declares an empty Program class in the ProtocolTest namespace.
 */
namespace ProtocolTest
{
    class Program
    {
    }
}

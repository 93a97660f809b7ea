/*
 * Splits an array into lazily produced chunks of a given size, the last chunk holding whatever
 * remains.
 */
using System.Collections.Generic;
using System.Linq;

namespace CMUC.Extensions
{
    public static class IEumerableExtensions
    {
        public static IEnumerable<IEnumerable<T>> Split<T>(this T[] array, int size)
        {
            for (var i = 0; i < (float)array.Length / size; i++)
            {
                yield return array.Skip(i * size).Take(size);
            }
        }
    }
}

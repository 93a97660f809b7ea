using System.Collections.Generic;
using System.Linq;

namespace dorroTra
{
    /// <summary>
    /// 2012.07.13 IEumerable 클래스를 확장하며 ArraySplit 함수 추가.
    /// 배열의 인원이 초과될 경우 리퀘스트 에러가 발생하며 에러를 처리하기 위해 배열을 원하는 단위로 쪼갠다.
    /// </summary>
    public static class IEumerableExtensions
    {
        /// <summary>
        /// IEumerable에서 원하는 갯수 만큼의 IEumerable을 반환
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static IEnumerable<IEnumerable<T>> ArraySplit<T>(this T[] array, int size)
        {
            // The float division rounds the chunk count up. For example, 7 items with size 3 gives
            // 7/3 = 2.33, so i runs 0, 1, 2 and yields chunks of 3, 3 and 1.
            for (var i = 0; i < (float)array.Length / size; i++)
            {
                // Each chunk is a lazy query over the source array. Changes made to the array
                // before a chunk is enumerated show up in that chunk.
                yield return array.Skip(i * size).Take(size);
            }
        }
    }
}

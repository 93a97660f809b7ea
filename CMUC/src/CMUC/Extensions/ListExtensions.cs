/*
 * List helpers that add an item only when List.Contains, using the element type's equality, does
 * not already find it.
 */
using System.Collections.Generic;
using CMUC.NexusLib;

namespace CMUC.Extensions
{
	public static class ListExtensions
	{
		public static bool AddIfNotExist<T>(this List<T> source, T item)
		{
			if (source.Contains(item))
				return false;

			source.Add(item);
			return true;
		}

		public static bool AddRangeIfNotExist<T>(this List<T> source, IEnumerable<T> items)
		{
			var isAllSuccess = true;

			// &= does not short-circuit, so every item is still tried after a duplicate; the
			// result is false if any item was skipped, including a repeat within items.
			foreach (var item in items)
				isAllSuccess &= source.AddIfNotExist(item);

			return isAllSuccess;
		}
	}
}

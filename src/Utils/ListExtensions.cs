using System.Collections.Generic;

namespace Utils
{
	public static class ListExtensions
	{
		/// <summary>
		/// Exchanges the items at the two positions; an index out of range throws.
		/// </summary>
		public static void SwapElements<T>(this IList<T> list, int first, int second)
		{
			T item = list[first];
			list[first] = list[second];
			list[second] = item;
		}
	}
}

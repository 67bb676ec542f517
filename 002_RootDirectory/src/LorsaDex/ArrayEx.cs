using System;
using System.Collections.Generic;
using System.Linq;

namespace LorsaDex
{
	/// <summary>  Array and collection helpers. </summary>
	public static class ArrayEx
	{
		public static bool Exists<T>(this ICollection<T> collection, T value)
		{
			return collection.Contains(value);
		}

		public static TOut[] Convert<TIn, TOut>(TIn[] array, Converter<TIn, TOut> converter)
		{
			return Array.ConvertAll(array, converter);
		}

		/// <summary>  True when both hold the same elements. </summary>
		public static bool Equals<T>(ICollection<T> a, ICollection<T> b)
		{
			return a.Count == b.Count && a.All(b.Contains);
		}

		/// <summary>  The elements of both, each once. </summary>
		public static T[] MergeUnique<T>(T[] a, T[] b)
		{
			return a.Union(b).ToArray();
		}

		public static T[] FindAll<T>(this IEnumerable<T> source, Predicate<T> match)
		{
			return source.Where(item => match(item)).ToArray();
		}

		public static bool IsLast<T>(this IList<T> list, T item)
		{
			return list.Count > 0 && EqualityComparer<T>.Default.Equals(list[list.Count - 1], item);
		}
	}
}

/*
 * Compares with object.Equals: two nulls match, and one null never does.
 */
namespace LorsaDex
{
	public static class Misc
	{
		public static bool NullSafeEquals<T>(T a, T b)
		{
			return Equals(a, b);
		}
	}
}

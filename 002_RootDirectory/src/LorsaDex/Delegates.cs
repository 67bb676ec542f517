/*
 * Declares generic delegates for one-sided comparison, computing a value from a cache and its old
 * value, and equality.
 */
namespace LorsaDex
{
	public delegate int BinarySearchComparison<T>(T a);

	public delegate T CachedValueCallback<T>(CachedValue<T> cache, T old_value);

	public delegate bool IsEquals<T>(T a, T b);
}

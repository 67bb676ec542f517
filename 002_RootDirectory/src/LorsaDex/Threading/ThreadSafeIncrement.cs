/*
 * Hands out increasing uint values under a lock on the instance, wrapping to 0 after max_value.
 * Example: with max 3, successive calls return 1, 2, 3, 0, 1.
 */
namespace LorsaDex.Threading {
	public class ThreadSafeIncrement {
		private uint increment;
		private readonly uint max_value;

		/// <summary>
		/// Defaults max_value to uint32.max_value (4,294,967,295)
		/// </summary>
		public ThreadSafeIncrement() : this(uint.MaxValue) { }
		
		public ThreadSafeIncrement(uint max_value) {
			this.max_value = max_value;
		}
		
		public uint NextValue {
			get {
				lock(this) {
					if ((++increment) > max_value)
						increment = 0;
					
					return increment;
				}
			}
		}
	}
}

using System.Collections.Generic;

namespace LorsaDex.Threading {

	/// <summary>
	/// Provides a method-by-method locking system. Whereas an object-based locking system
	/// will lock access to the locked object, the MethodLock locks access to a specific
	/// method across all instances. That is, if you ahve two instances of a class with
	/// a method that needs locking, one instance will block the other at that method.
	/// </summary>
	public class MethodLock : System.IDisposable {
		/// <summary>
		/// Maps a locked method guid to the instance holding it. It is shared across all instances
		/// and threads.
		/// </summary>
		static Dictionary<System.Guid, System.Guid> locked_guids = new Dictionary<System.Guid, System.Guid>();
		System.Guid method_guid;
		System.Guid instance_guid;

		/// <summary>
		/// The method lock class implements a simple way to lock methods
		/// across instances of objects
		/// </summary>
		/// <example>
		/// <code>
		/// //locking the method
		/// using(MethodLock lock_me = new MethodLock(guid))
		/// {
		///  	//code body which cannot execute if other instances have
		///  	//this method guid locked
		/// }
		/// //End of Scope: Dispose() gets called, allowing other instances access
		/// 
		/// //To obtain a GUID:
		/// System.Guid gd = new System.Guid();
		/// </code>
		/// </example>
		public MethodLock(System.Guid method_guid) {
			this.method_guid = method_guid;
			instance_guid = System.Guid.NewGuid();
			lock(MethodLock.locked_guids) {
				// Wait releases the monitor while blocked. The loop rechecks because PulseAll
				// wakes every waiter and only one gets the entry. Not reentrant: a second
				// MethodLock for the same guid on the holding thread waits forever.
				while (MethodLock.locked_guids.ContainsKey(method_guid))
					System.Threading.Monitor.Wait(MethodLock.locked_guids);	// until the other instance disposes its lock
				MethodLock.locked_guids.Add(method_guid, instance_guid);
			}
		}

		/// <summary>
		/// Disposes the lock, so other instances can gain access to the same method
		/// </summary>
		public void Dispose() {
			lock(MethodLock.locked_guids) {
				// Removes only this instance's own entry, so a repeated Dispose does nothing.
				if(MethodLock.locked_guids.ContainsKey(method_guid) &&
					MethodLock.locked_guids[method_guid] == instance_guid) {
					MethodLock.locked_guids.Remove(method_guid);
					System.Threading.Monitor.PulseAll(MethodLock.locked_guids);
				}
			}
		}

		/// <summary>
		/// True if a different instance has the same method_guid locked else false
		/// </summary>
		public bool LockedElsewhere {
			get {
				lock(MethodLock.locked_guids) {
					return (MethodLock.locked_guids.ContainsKey(method_guid) &&
						   MethodLock.locked_guids[method_guid] != instance_guid);
				}
			}
		}
	}
}

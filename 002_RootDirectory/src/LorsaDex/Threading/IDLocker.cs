namespace LorsaDex.Threading {

    /// <summary>
    /// Provides ID-based locks in code
    /// </summary>
    /// <typeparam name="T">Type of ID to use for locking code</typeparam>
    /// <example>
    /// Instance object somewhere where all threads may access it
    /// <code>IDLocker&lt;int>;</code>
    /// 
    /// To lock something:
    /// <code>
    /// using(locker.Lock(id))
    /// {
    ///     //Do something that doesn't need to overlap
    ///     //Each lock is by ID. Two seperate IDs may execute this code simultaneously.
    /// }
    /// </code>
    /// </example>
    public class IDLocker<T> {
        private System.Collections.Generic.Dictionary<T, object> locks = new System.Collections.Generic.Dictionary<T, object>();
        private System.Collections.Generic.Dictionary<T, int> lock_counts = new System.Collections.Generic.Dictionary<T, int>();

        /// <summary>
        /// Locks a resource based on its ID
        /// </summary>
        /// <param name="key">ID to use for locking a resource</param>
        /// <returns>A LockManager which Disposes the lock upon Disposal</returns>
        public LockManager<T> Lock(T key) {
            object lck = null;
            // The per-key lock object is looked up under the shared dictionary lock. The wait
            // happens outside it, so waiting on one key does not block callers using other keys.
            // Entries in locks are never removed.
            lock (locks) {
                if (!locks.ContainsKey(key)) {
                    lck = new object();
                    locks.Add(key, lck);
                } else {
                    lck = locks[key];
                }
            }

            // Monitor is re-entrant, so the same thread may lock the same key again. Each Lock
            // call must be matched by one UnLock.
            System.Threading.Monitor.Enter(lck);

            lock (lock_counts) {
                if (!lock_counts.ContainsKey(key)) {
                    lock_counts.Add(key, 1);
                } else {
                    lock_counts[key]++;
                }
            }

            return new LockManager<T>(this, key);
        }

        /// <summary>
        /// Unlocks a key
        /// </summary>
        /// <param name="key">Key whose lock needs to be released</param>
        public void UnLock(T key) {
            // Monitor.Exit throws SynchronizationLockException unless the calling thread holds
            // this key's lock. A key never locked throws KeyNotFoundException.
            lock (locks) {
                System.Threading.Monitor.Exit(locks[key]);
            }

            lock (lock_counts) {
                // The count drops by one per release, and the entry is removed when it reaches
                // zero.
                lock_counts[key]--;
                if (lock_counts[key] == 0) {
                    lock_counts.Remove(key);
                }
            }
        }

        /// <summary>
        /// Implements IDLocker locking mechanism. See IDLocker for details.
        /// </summary>
        public class LockManager<U> : System.IDisposable {
            IDLocker<U> locker;
            U key;

            internal LockManager(IDLocker<U> locker, U key) {
                this.locker = locker;
                this.key = key;
            }

            /// <summary>
            /// Disposes the lock, so the ID can be accessed by other threads
            /// </summary>
            public void Dispose() {
                // Each call releases one hold on the key, so dispose exactly once per Lock call.
                locker.UnLock(key);
            }
        }
    }
}

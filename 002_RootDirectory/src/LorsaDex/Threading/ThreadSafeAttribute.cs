using System.Collections.Generic;

namespace LorsaDex.Threading {

    /// <summary>
    /// This class constrains an attribute to value-types. These are the primative data
    /// types, such as int, bool, double, etc.
    /// 
    /// This class provides an easy way to impart thread-safety through an attribute. No
    /// code needs to be written by the user to make the class thread-safe. Simply create
    /// a ThreadSafeAttribute&lt;type>.
    /// </summary>
    /// <example>
    /// <code>ThreadSafeAttribute&lt;int&gt; attrib = new ThreadSafeAttribute&lt;int&gt;</code>
    /// </example>
    /// <typeparam name="T">Primative data-type which the attribute will contain</typeparam>
    public class ThreadSafeAttribute<T> where T : struct {
        /// <summary>
        /// Per-instance held flag, keyed by a guid. A colliding guid is redrawn before being added,
        /// and the finalizer removes the entry.
        /// </summary>
        private static Dictionary<System.Guid, bool> locks = new Dictionary<System.Guid, bool>();
        private T value;
        private System.Guid guid;

        public ThreadSafeAttribute() {
            value = new T();
            guid = System.Guid.NewGuid();
            lock(locks) {
                while (locks.ContainsKey(guid))
                    guid = System.Guid.NewGuid();

                locks.Add(guid, false);
            }
        }

        public ThreadSafeAttribute(T value) {
            this.value = value;
            guid = System.Guid.NewGuid();

            lock(locks) {
                while(locks.ContainsKey(guid))
                    guid = System.Guid.NewGuid();

                locks.Add(guid, false);
            }
        }

        ~ThreadSafeAttribute() {
            lock(locks) {
                locks.Remove(guid);
            }
        }

        /// <summary>
        /// Spins without sleeping until the flag is free, taking the monitor only to test and set
        /// it.
        /// </summary>
        private void AcquireLock() {
            while(true)
            {
                lock(locks) {
                    if(!locks[guid])
                    {
                        locks[guid] = true;
                        break;
                    }
                }
            }
        }

        private void ReleaseLock() {
            lock(locks) {
                locks[guid] = false;
            }
        }

        /// <summary>
        /// Each get or set is locked on its own, so Value++ is two separate locked steps.
        /// </summary>
        public T Value {
            get {
                try {
                    AcquireLock();

                    return value;
                } finally {
                    ReleaseLock();
                }
            }
            set {
                if(value.GetType().Equals(GetType()) && ((ThreadSafeAttribute<T>)value).guid != guid)
                    Value = ((ThreadSafeAttribute<T>)value).Value;
                try {
                    AcquireLock();
                    this.value = value;
                } finally {
                    ReleaseLock();
                }
            }
        }

        /// <summary>
        /// Assigning a T to a ThreadSafeAttribute variable creates a new instance with its own guid
        /// and flag, rather than setting Value on the existing one.
        /// </summary>
        public static implicit operator ThreadSafeAttribute<T>(T value) {
            return new ThreadSafeAttribute<T>(value);
        }

        public static implicit operator T(ThreadSafeAttribute<T> attribute) {
            return attribute.Value;
        }
    }
}

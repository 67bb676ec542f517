/*
 * Keeps one value per thread in a dictionary keyed by Thread, and every access locks that
 * dictionary. Each instance starts its own background thread that, once a second until
 * AppInfo.ShuttingDown, drops entries for stopped or aborted threads.
 */
using System.Collections.Generic;
using System.Threading;

namespace LorsaDex.Threading {

    public class ThreadSpecificValue<T> {
        private Dictionary<Thread, T> thread_values = new Dictionary<Thread, T>();

        public ThreadSpecificValue() {
            Thread cleanup_thread = new Thread(Cleanup) { IsBackground = true };
            cleanup_thread.Start();
        }

        public bool HasValue {
            get {
                lock (thread_values) {
                    return thread_values.ContainsKey(Thread.CurrentThread);
                }
            }
        }

        public T Value {
            get {
                lock (thread_values) {
                    // Throws KeyNotFoundException if the current thread has not set a value, so
                    // check HasValue first.
                    return thread_values[Thread.CurrentThread];
                }
            }
            set {
                lock (thread_values) {
                    if (thread_values.ContainsKey(Thread.CurrentThread))
                        thread_values[Thread.CurrentThread] = value;
                    else
                        thread_values.Add(Thread.CurrentThread, value);
                }
            }
        }

        private void Cleanup() {
            while (!AppInfo.ShuttingDown) {
                // Any exception is swallowed so the cleanup loop keeps running.
                try {
                    lock (thread_values) {
                        // Stopped threads are gathered first because removing keys while
                        // enumerating them throws.
                        List<Thread> stopped_threads = new List<Thread>();
                        foreach (Thread t in thread_values.Keys) {
                            if ((t.ThreadState & (ThreadState.Stopped | ThreadState.Aborted)) != 0)
                                stopped_threads.Add(t);
                        }
                        foreach (Thread t in stopped_threads)
                            thread_values.Remove(t);
                    }
                    Thread.Sleep(1000);
                } catch (System.Exception) { }
            }
        }
    }
}

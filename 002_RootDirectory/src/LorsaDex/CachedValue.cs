/*
 * Holds a value made by a callback and refreshes it when it is read after its lifetime has passed,
 * or ahead of time on a background thread. Reads of Value check OutOfDate, which compares Age with
 * LifeTime, and then call ForceRefresh. ForceRefresh passes this object and the previous value to
 * the callback under refresh_lock and records the refresh time. Setting PreFetch to true starts a
 * worker that refreshes once per LifeTime until PreFetch turns false or AppInfo.ShuttingDown is
 * set.
 */
using System;
using System.Threading;

namespace LorsaDex
{
    public class CachedValue<T>
    {
        /// <summary>
        /// With no lifetime, the value is fetched on first read and then kept until ForceRefresh or
        /// the Value setter replaces it.
        /// </summary>
        public CachedValue(CachedValueCallback<T> callback)
        {
            this.callback = callback;
            lifetime = null;
        }

        public CachedValue(CachedValueCallback<T> callback, TimeSpan lifetime)
        {
            this.callback = callback;
            this.lifetime = lifetime;
        }

        public void ForceRefresh()
        {
            lock (refresh_lock)
            {
                // The callback gets the old value, which is default(T) before the first refresh,
                // so it can build on or reuse it.
                value = callback(this, value);
                last_refresh = DateTime.Now;
            }
        }

        public TimeSpan? LifeTime
        {
            get { return this.lifetime; }
            set { this.lifetime = value; }
        }

        public TimeSpan? Age
        {
            get
            {
                lock (refresh_lock)
                {
                    if (last_refresh == null)
                        return null;
                    return DateTime.Now.Subtract(last_refresh.Value);
                }
            }
        }

        public bool PreFetch {
            get
            {
                lock (prefetch_lock)
                    return this.prefetch;
            }
            set
            {
                if (value == PreFetch)
                    return;

                lock (prefetch_lock)
                {
                    this.prefetch = value;
                }

                if (value == true)
                {
                    // A worker still sleeping from an earlier true setting is alive, so it is kept
                    // and goes on with its loop instead of a second thread starting.
                    if (thread == null || !thread.IsAlive)
                    {
                        thread = new Thread(PrefetchWorker);
                        thread.IsBackground = true;
                        thread.Start();
                    }
                }


            }
        }

		public bool OutOfDate
		{
            get
            {
                if (Age == null)     // it hasn't been fetched yet
                    return true;

                if (LifeTime == null)
                    return false; // infinite lifetime

                return (Age > LifeTime);
            }
		}

        public T Value
        {
            get
            {
                if (OutOfDate)
                    ForceRefresh();

                return value;
            }

            set
            {
                lock (refresh_lock)
                {
                    this.value = value;
                    last_refresh = DateTime.Now;
                }
            }
        }

        public static implicit operator T(CachedValue<T> value)
        {
            return value.Value;
        }

        void PrefetchWorker()
        {
            while (PreFetch && !AppInfo.ShuttingDown)
            {
                ForceRefresh();
                // With a null lifetime the worker fetches once and exits, because the value never
                // goes out of date.
                if (LifeTime == null)
                    break;
                Thread.Sleep(LifeTime.Value);
            }
        }

		private CachedValueCallback<T> callback = null;
        private readonly object refresh_lock = new object();
        private readonly object prefetch_lock = new object();
        private T value;
        private DateTime? last_refresh;
        private TimeSpan? lifetime;
        private bool prefetch = false;
        private Thread thread = null;
    }
}

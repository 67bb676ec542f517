/*
 * Tests for locking helpers: a per-ID lock, a semaphore place released on Dispose, a lock keyed by
 * a Guid across instances, a thread-safe value wrapper, a wrapping counter and a per-thread value.
 * Threads coordinate through ManualResetEvents. Short timed waits check that a blocked thread has
 * not yet got in, and long ones check that it does get in once the lock is released.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using LorsaDex.Threading;
using Xunit;

namespace Tests.Primitives
{
	public class ThreadingTests
	{
		[Fact]
		public void IdLockerLocksOneIdAtATime()
		{
			IDLocker<int> locker = new IDLocker<int>();
			ManualResetEvent held = new ManualResetEvent(false), release = new ManualResetEvent(false), got_same = new ManualResetEvent(false);
			Thread holder = new Thread(() => { using (locker.Lock(1)) { held.Set(); release.WaitOne(); } });
			holder.Start();
			held.WaitOne();

			Thread same_id = new Thread(() => { using (locker.Lock(1)) got_same.Set(); });
			same_id.Start();
			using (locker.Lock(2)) { }	// another id is free at once
			// The second thread is still waiting on ID 1 while the holder sits in release.WaitOne.
			Assert.False(got_same.WaitOne(200));
			release.Set();
			Assert.True(got_same.WaitOne(5000));
			holder.Join();
		}

		[Fact]
		public void SemaphoreLockHoldsAPlaceUntilDisposed()
		{
			Semaphore semaphore = new Semaphore(1, 1);
			using (new SemaphoreLock(semaphore))
			{
				Assert.False(semaphore.WaitOne(0));
			}
			Assert.True(semaphore.WaitOne(0));
		}

		[Fact]
		public void MethodLockMakesOtherInstancesWait()
		{
			Guid method = Guid.NewGuid();
			ManualResetEvent got_second = new ManualResetEvent(false);
			MethodLock first = new MethodLock(method);
			Thread other = new Thread(() => { using (MethodLock second = new MethodLock(method)) { got_second.Set(); } });
			other.Start();

			// The instance with the same Guid blocks while the first is undisposed, yet the holder
			// itself is expected not to report LockedElsewhere.
			Assert.False(got_second.WaitOne(200));
			Assert.False(first.LockedElsewhere);
			first.Dispose();
			Assert.True(got_second.WaitOne(5000));
			other.Join();
			Assert.False(new MethodLock(method).LockedElsewhere);
		}

		[Fact]
		public void ThreadSafeAttributeAndIncrement()
		{
			ThreadSafeAttribute<int> counter = 5;
			// Each iteration writes back what it read, so the value stays 5 whatever the
			// interleaving.
			Parallel.For(0, 100, i => { int read = counter; counter.Value = read; });
			Assert.Equal(5, (int)counter);

			ThreadSafeIncrement increment = new ThreadSafeIncrement(3);
			// With a limit of 3 the counter starts at 1, reaches 3 and then wraps to 0.
			Assert.Equal(new uint[] { 1, 2, 3, 0, 1 }, new[] { increment.NextValue, increment.NextValue, increment.NextValue, increment.NextValue, increment.NextValue });
		}

		[Fact]
		public void ThreadSpecificValueKeepsOneValuePerThread()
		{
			ThreadSpecificValue<string> terminal = new ThreadSpecificValue<string>();
			terminal.Value = "main";

			string other = null;
			Thread worker = new Thread(() => { bool had = terminal.HasValue; terminal.Value = "worker"; other = had + " " + terminal.Value; });
			worker.Start();
			worker.Join();

			// The worker starts with no value even though main set one, and its write does not
			// reach main's value.
			Assert.Equal("False worker", other);
			Assert.Equal("main", terminal.Value);
		}
	}
}

/*
 * Queues messages through its own registered handler and has a background worker write them in
 * batches, leaving each subclass to say how one message is written. The worker wakes every 100 ms
 * and drains the queue once more than 500 ms have passed since its last drain, so writes come
 * roughly every 600 ms. Flush and Close set a flag under a lock and then poll every 10 ms until
 * the worker answers. Flush waits for the next drain, and Close waits for the worker to end after
 * one last drain.
 */
using System;
using System.Threading;
using System.Diagnostics;

namespace LorsaDex.Diagnostics
{
	public abstract class BaseLog : IDisposable, IMessageLog
	{
		private const int LOG_WRITE_INTERVAL_MS = 500;

		private readonly object flush_lock = new object();
		private readonly object stop_lock = new object();

		private readonly MessageHandler handler;
		private readonly Thread thread;

		private bool flush;
		private bool stop;

		protected BaseLog(MessageDistributionLevel level, bool auto_start)
		{
			handler = new MessageHandler(level);

			thread = new Thread(WorkerThread) { IsBackground = true };

			if (auto_start)
			{
				Ready();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Close comes first so the worker drains what is queued, and Remove then stops new
				// messages reaching this handler.
				Close();
				handler.Remove();
			}
		}

		protected abstract void WriteMessage(SOLRAZOMessage message);

		public void ThrowPrivateMessage(SOLRAZOMessage message)
		{
			handler.ThrowPrivateMessage(message);
		}

		public virtual void Flush()
		{
			lock (flush_lock)
			{
				flush = true;
			}

			while (true)
			{
				lock (flush_lock)
				{
					// If the worker was never started, IsAlive is false and Flush returns at once.
					if (!flush || !thread.IsAlive)	// a stopped worker flushes nothing more
					{
						break;
					}
				}

				Thread.Sleep(10);
			}
		}

		public virtual void Close()
		{
			lock (stop_lock)
			{
				stop = true;
			}

			while (true)
			{
				if (!thread.IsAlive)
				{
					break;
				}

				Thread.Sleep(10);
			}
		}

		protected virtual void Ready()
		{
			if ((thread.ThreadState & System.Threading.ThreadState.Unstarted) == System.Threading.ThreadState.Unstarted)
			{
				thread.Start();
			}
		}

		private void WorkerThread()
		{
			try
			{
				var start_time = DateTime.MinValue;

				while (!AppInfo.ShuttingDown)
				{
					lock (flush_lock)
					{
						if (flush)
						{
							// A requested flush resets the last drain time, so the interval check
							// below passes at once.
							start_time = DateTime.MinValue;
						}
					}

					if (DateTime.Now.Subtract(start_time).TotalMilliseconds > LOG_WRITE_INTERVAL_MS)
					{
						ProcessMessages();

						start_time = DateTime.Now;
					}

					lock (stop_lock)
					{
						if (stop)
						{
							break;
						}
					}

					Thread.Sleep(100);
				}

				// This last drain runs on stop or on shutdown. An exception ends the worker, after
				// which Flush and Close return because it is no longer alive.
				ProcessMessages();
			}
			catch (Exception)
			{
			}
		}

		protected virtual void ProcessMessages()
		{
			SOLRAZOMessage[] messages;

			// Repeats until the queue comes back empty, so messages queued while a batch was being
			// written go out in the same drain.
			do
			{
				messages = handler.PendingMessages;

				if (messages != null && messages.Length > 0)
				{
					WriteMessages(messages);
				}
			}
			while (messages != null && messages.Length > 0);

			lock (flush_lock)
			{
				flush = false;
			}
		}

		protected virtual void WriteMessages(SOLRAZOMessage[] messages)
		{
			if (messages != null && messages.Length > 0)
			{
				Array.ForEach(messages, message => { WriteMessage(message); });
			}
		}
	}
}

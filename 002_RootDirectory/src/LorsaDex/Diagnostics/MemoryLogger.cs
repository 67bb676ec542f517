/*
 * Reports the process memory use as a message on a fixed interval of minutes, from a single static
 * thread. Start sets the interval and starts the thread the first time; later calls only change
 * the interval, which the worker reads under the same lock.
 */
using System;
using System.Threading;
using System.Text;

namespace LorsaDex.Diagnostics
{
	public class MemoryLogger
	{
		private const int DEFAULT_LOG_INTERVAL = 15; // 15 minutes

		private static Thread worker_thread = new Thread(WorkerThread);
		private static readonly object worker_thread_lock = new object();
		private static int logging_interval = DEFAULT_LOG_INTERVAL;

		public static void Start(int logging_interval)
		{
			// A negative interval falls back to 15 minutes. Zero gives a report every second,
			// since the worker checks once a second.
			if (logging_interval < 0)
			{
				logging_interval = DEFAULT_LOG_INTERVAL;
			}

			lock (worker_thread_lock)
			{
				MemoryLogger.logging_interval = logging_interval;

				if (!worker_thread.IsAlive)
				{
					worker_thread.Start();
				}
			}
		}

		private static void WorkerThread()
		{
			var start_time = DateTime.Now;

			while (!AppInfo.ShuttingDown)
			{
				Thread.Sleep(1000);

				lock (worker_thread_lock)
				{
					if (DateTime.Now.Subtract(start_time).TotalMinutes < logging_interval)
					{
						continue;
					}
				}

				var text = new StringBuilder();

				text.Append("Current Memory: ");
				text.Append(AppInfo.CurrentMemoryUsage.HumanReadableBytes());

				SOLRAZOMessage.Throw(text.ToString());

				start_time = DateTime.Now;
			}
		}

		public MemoryLogger()
		{
		}
	}
}

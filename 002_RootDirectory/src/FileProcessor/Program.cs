/*
 * With console and per-day file logs open, starts WSConfig, JLResponse's listener and FileMonitor,
 * then blocks until Ctrl+C.
 */
using System;
using System.Threading;
using LorsaDex;
using LorsaDex.Diagnostics;
using JusticeLink_File_Processor_4.File_Processing;
using JusticeLink_File_Processor_4.JLinkAPI;

namespace JusticeLink_File_Processor_4
{
	internal static class Program
	{
		/// <summary>  Start the file processor and run it until Ctrl+C. </summary>
		private static void Main()
		{
			using (new ConsoleLog())
			using (new PerDayAppFileLog())
			{
				ManualResetEvent stop = new ManualResetEvent(false);
				// Cancelling keeps the process alive so Main reaches its shutdown steps and
				// disposes the logs.
				Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };

				WSConfig.Initialize();
				JLResponse.BeginListener();
				FileMonitor.Start();

				stop.WaitOne();
				SOLRAZOMessage.Throw("Shutting down");
				AppInfo.ShuttingDown = true;
			}
		}
	}
}

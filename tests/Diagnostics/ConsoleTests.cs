/*
 * Tests of what the library writes to the console and to the debugger. Console.Out is swapped for
 * a StringWriter, or a trace listener is added, and the original is restored in a finally block
 * because both are process-wide. The progress bar test drives a fake task from the test thread
 * while ProgressBar.MonitorTask draws it on another thread.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using LorsaDex.ConsoleMode;
using LorsaDex.Diagnostics;
using Xunit;

namespace Tests.Diagnostics
{
	/// <summary>  What the library writes to the console and the debugger. </summary>
	[Collection("Message handlers")]
	public class ConsoleTests
	{
		/// <summary>
		/// Returns everything written to the console while the action ran. The real writer is put
		/// back even if the action throws, so later tests still write to the real console.
		/// </summary>
		private static string CaptureConsole(Action action)
		{
			TextWriter console = Console.Out;
			StringWriter captured = new StringWriter();
			Console.SetOut(captured);
			try
			{
				action();
			}
			finally
			{
				Console.SetOut(console);
			}
			return captured.ToString();
		}

		[Fact]
		public void ConsoleLogWritesEachMessageWithItsType()
		{
			string tag = Guid.NewGuid().ToString();
			string output = CaptureConsole(() =>
			{
				using (ConsoleLog log = new ConsoleLog())
				{
					SOLRAZOMessage.Throw("plain " + tag);
					SOLRAZOError.Throw("broken " + tag);
					// Flush makes the log write the two pending messages while the console is
					// still captured.
					log.Flush();
				}
			});

			Assert.Contains("plain " + tag + Environment.NewLine, output);
			// A plain message is written bare, and an error gets the prefix "Error: ".
			Assert.Contains("Error: broken " + tag + Environment.NewLine, output);
		}

		[Fact]
		public void DebuggerLogWritesToTheDebugger()
		{
			string tag = Guid.NewGuid().ToString();
			StringWriter debugger = new StringWriter();
			TextWriterTraceListener listener = new TextWriterTraceListener(debugger);
			// The test reads DebuggerLog output through this listener. It is removed in the
			// finally block so it does not keep collecting trace output after the test.
			Trace.Listeners.Add(listener);
			try
			{
				using (DebuggerLog log = new DebuggerLog())
				{
					SOLRAZOWarning.Throw("watch " + tag);
					log.Flush();
				}
			}
			finally
			{
				Trace.Listeners.Remove(listener);
			}

			Assert.Contains("(WARNING) watch " + tag, debugger.ToString());
		}

		/// <summary>
		/// The fields are volatile because the monitor thread reads them while the test thread
		/// changes them. The explicit interface members expose those fields to ProgressBar.
		/// </summary>
		private class CopyTask : IProgressBarTask
		{
			public volatile string CurrentTaskName;
			public volatile int PercentDone;
			public volatile bool Completed;
			string IProgressBarTask.CurrentTaskName { get { return CurrentTaskName; } }
			int IProgressBarTask.PercentDone { get { return PercentDone; } }
			bool IProgressBarTask.Completed { get { return Completed; } }
		}

		[Fact]
		public void ProgressBarFollowsATaskUntilItCompletes()
		{
			CopyTask task = new CopyTask { CurrentTaskName = "Copying" };
			string output = CaptureConsole(() =>
			{
				// MonitorTask returns only after Completed is set. The half-second sleeps give it
				// time to draw 0%, 50% and the "Checking" step before Join waits for it to finish.
				Thread monitor = new Thread(() => ProgressBar.MonitorTask(task));
				monitor.Start();
				Thread.Sleep(500);
				task.PercentDone = 50;
				Thread.Sleep(500);
				task.CurrentTaskName = "Checking";
				task.PercentDone = 100;
				Thread.Sleep(500);
				task.Completed = true;
				monitor.Join();
			});

			// The bar is as wide as the console window: here, with the output captured, it has no width
			Assert.Matches(@"^Copying\.\.\.(\[ *\] 0%)+.*\[ *\] 50%.*Done" + Environment.NewLine + @"Checking\.\.\..*\[ *\] 100%.*Done" + Environment.NewLine + "$", output);
		}
	}
}

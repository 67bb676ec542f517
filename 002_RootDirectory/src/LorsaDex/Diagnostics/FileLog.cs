/*
 * Shared base for logs that write to a file. The base constructor does not start the worker, so
 * each subclass calls Ready once its file is known. It also supplies retry limits for writers, a
 * header of machine and assembly details, and removal of old files.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace LorsaDex.Diagnostics
{
	public abstract class FileLog : BaseLog
	{
		private const int DELETE_LOGS_OLDER_THAN_MONTHS = 2;

		// A file that cannot be written is tried this often, a moment apart, before the messages are given up
		protected const int WRITE_TRIES = 10;
		protected const int WRITE_RETRY_MS = 100;

		protected FileLog(MessageDistributionLevel level)
			: base(level, false) { }

		public abstract IO.FilePath CurrentLogFile { get; }

		public virtual IO.DirectoryPath CurrentLogDirectory
		{
			get { return CurrentLogFile.Directory; }
		}

		protected override void Ready()
		{
			base.Ready();

			// Thrown through every handler, this log's own included, so the file path is recorded
			// once the worker is running.
			SOLRAZOMessage.Throw("Log file started at \"" + (string)CurrentLogFile + "\"");
		}

		protected void WriteAssemblyInformation()
		{
			WriteMessage(new SOLRAZOMessage("Machine Name: " + Environment.MachineName));
			WriteMessage(new SOLRAZOMessage("System OS: " + Environment.OSVersion));
			WriteMessage(new SOLRAZOMessage(".NET Version: " + Environment.Version));
            // These lines are written straight to the file rather than queued, with assemblies in
            // full-name order.
            AppDomain.CurrentDomain.GetAssemblies().OrderBy(a => a.FullName).ToList().ForEach(a =>
			{
				WriteMessage(new SOLRAZOMessage("Loaded Assembly: " + a));
			});
		}

		protected void DeleteOldLogs()
		{
			var log_dir = CurrentLogDirectory;

			try
			{
				// The cutoff is midnight of the day two months back, and any file in the directory
				// last written before it is deleted, whatever its name.
				var compare_date = DateTime.Now.AddMonths(-DELETE_LOGS_OLDER_THAN_MONTHS).Date;

				var deleted_count = 0;

				foreach (FileInfo log in log_dir.GetFiles())
				{
					try
					{
						if (log.LastWriteTime < compare_date)
						{
							log.Delete();

							deleted_count++;
						}
					}
					catch (Exception e)
					{
						// A file that cannot be deleted is reported, and the loop goes on to the
						// next one.
						SOLRAZOError.Throw("Error deleting log \"" + log.Name + "\"", e);
					}
				}
			}
			catch (Exception e)
			{
				SOLRAZOError.Throw("Error checking logs", e);
			}
		}
	}
}

/*
 * Logs the entry assembly's messages into a folder under the logs folder, starting a new file each
 * day. It writes the machine and assembly details at start and again into each new file, and
 * removes old files on a pool task.
 */
using System;
using System.Threading.Tasks;

namespace LorsaDex.Diagnostics
{
	public class PerDayAppFileLog : MultiFileLog
	{
		public PerDayAppFileLog()
			: base(new IO.DirectoryPath(IO.FilePaths.Logs, AppInfo.EntryAssembly.Name, true), MessageDistributionLevel.APP)
		{
			Task.Run(() => { DeleteOldLogs(); });
		}

		protected override void Ready()
		{
			base.Ready();

			WriteAssemblyInformation();
		}

		protected override void OnRotate(bool on_start)
		{
			base.OnRotate(on_start);

			if (!on_start)
			{
				WriteAssemblyInformation();
			}
		}

		protected override string FilenameMask
		{
			get { return DateTime.Now.ToString("yyyy-MM-dd") + ".{000}.txt"; }
		}
	}
}

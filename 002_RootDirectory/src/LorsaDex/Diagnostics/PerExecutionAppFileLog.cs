/*
 * Logs each run to its own timestamped file, in a folder under the logs folder named by the given
 * name or, when that is null or empty, by the entry assembly. Old files there are deleted on a
 * pool task.
 */
using LorsaDex.IO;
using System.Threading.Tasks;

namespace LorsaDex.Diagnostics
{
	public class PerExecutionAppFileLog : SingleFileLog
	{
		static FilePath GetLogFilePath(string base_name)
		{
			if (string.IsNullOrEmpty(base_name))
			{
				base_name = AppInfo.EntryAssembly.Name;
			}

			return new FilePath(new DirectoryPath(FilePaths.Logs, base_name), FilePaths.FileNameTimeStamp + ".txt");
		}

		public PerExecutionAppFileLog(string base_filename = null)
			: base(GetLogFilePath(base_filename), MessageDistributionLevel.APP)
		{
			Task.Run(() => { DeleteOldLogs(); });
		}

		protected override void Ready()
		{
			base.Ready();

			WriteAssemblyInformation();
		}
	}
}

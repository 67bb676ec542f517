using System;

using LorsaDex;
using LorsaDex.IO;
using LorsaDex.Diagnostics;
using System.Threading;
using System.Configuration;

namespace JusticeLink_File_Processor_4.File_Processing
{
	internal class FileMonitor
	{
		/// <summary>
		/// Start monitoring for plate files to process
		/// </summary>
		public static void Start()
		{
			//get the application configuration
			Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

			//get all the files we're monitoring
			FilesToMonitor files = new FilesToMonitor();
			// Paths are read once at start; changes to these settings need a restart.
			files.PlatesFile = new FilePath(config.AppSettings.Settings["InputFile"].Value);
			files.HoldsAddFile = new FilePath(config.AppSettings.Settings["HoldsAddFile"].Value);
			files.HoldsReleaseFile = new FilePath(config.AppSettings.Settings["HoldsReleaseFile"].Value);

			//ensure the input file directories exist
			files.PlatesFile.Directory.Create();
			files.HoldsAddFile.Directory.Create();
			files.HoldsReleaseFile.Directory.Create();

			// A single thread handles all three files, so they are never processed concurrently.
			Thread thd = new Thread(new ParameterizedThreadStart(WorkerThread));

			//pass the list of all the files we'll be monitoring as a parameter to the thread
			thd.Start(files);

			SOLRAZOMessage.Throw("File monitor started");
		}

		private struct FilesToMonitor
		{
			public FilePath PlatesFile;
			public FilePath HoldsAddFile;
			public FilePath HoldsReleaseFile;
		}

		/// <summary>
		/// Worker thread function that monitors the IO path for csv input files
		/// </summary>
		private static void WorkerThread(object _files)
		{
			// The struct is copied here; Refresh below acts on the FilePath objects it holds.
			FilesToMonitor files = (FilesToMonitor)_files;

			while (!AppInfo.ShuttingDown)
			{
				try
				{
					files.PlatesFile.Refresh();
					// Files still in use are skipped until a later pass. Order each pass: plates,
					// then holds adds, then holds releases.
					if (files.PlatesFile.Exists && !files.PlatesFile.InUse) PlatesFileProcessor.ProcessInputFile(files.PlatesFile);

					files.HoldsAddFile.Refresh();
					if (files.HoldsAddFile.Exists && !files.HoldsAddFile.InUse) HoldsAddFileProcessor.ProcessInputFile(files.HoldsAddFile);

					files.HoldsReleaseFile.Refresh();
					if (files.HoldsReleaseFile.Exists && !files.HoldsReleaseFile.InUse) HoldsReleaseFileProcessor.ProcessInputFile(files.HoldsReleaseFile);

					// Short poll interval between passes when nothing fails.
					Thread.Sleep(100);
				}
				catch (Exception ex)
				{
					SOLRAZOError.Throw("Error processing input file", ex);
					// Any exception reaching here stops all three files for ten minutes, not just
					// the one that failed.
					Thread.Sleep(TimeSpan.FromMinutes(10));
				}
			}
		}
	}
}

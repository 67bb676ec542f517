using System;

namespace LorsaDex.IO
{
	/// <summary>  The program's standard paths. </summary>
	public static class FilePaths
	{
		/// <summary>  The folder the program runs from. </summary>
		public static DirectoryPath AppRoot
		{
			// Returns a new object on every call.
			get { return new DirectoryPath(AppDomain.CurrentDomain.BaseDirectory); }
		}

		public static DirectoryPath Logs
		{
			get { return new DirectoryPath(AppRoot, "Logs"); }
		}

		/// <summary>  The current time, to the millisecond, in a form that can stand in a file name. </summary>
		public static string FileNameTimeStamp
		{
			// Uses local time. Two calls within one millisecond give the same name. Hyphens
			// replace colons, which file names cannot hold.
			get { return DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss-fff"); }
		}
	}
}

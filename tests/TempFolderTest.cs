using System;
using System.IO;

namespace Tests
{
	/// <summary>  A new temporary folder for each test, deleted after it. </summary>
	public abstract class TempFolderTest : IDisposable
	{
		/// <summary>
		/// A Guid per instance keeps tests that run in parallel out of each other's folders.
		/// </summary>
		protected readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tests-" + Guid.NewGuid().ToString("N"))).FullName;

		public void Dispose()
		{
			// Recursive, so files a test leaves behind go too.
			Directory.Delete(folder, true);
		}
	}
}

using System.IO;

namespace LorsaDex.IO
{
	/// <summary>  A directory's path. </summary>
	public class DirectoryPath
	{
		private readonly DirectoryInfo info;

		public DirectoryPath(string path)
		{
			// Made absolute at once, so a relative path resolves against the current directory at
			// construction time.
			this.info = new DirectoryInfo(Path.GetFullPath(path));
		}

		public DirectoryPath(DirectoryPath parent, string name)
			: this(Path.Combine(parent.FullName, name)) { }

		/// <param name="create">  Create the directory when it does not exist yet. </param>
		public DirectoryPath(DirectoryPath parent, string name, bool create)
			: this(parent, name)
		{
			if (create) Create();
		}

		public string FullName
		{
			get { return this.info.FullName; }
		}

		public override string ToString()
		{
			return FullName;
		}

		/// <summary>
		/// Also creates missing parent directories, and does nothing when the directory already
		/// exists.
		/// </summary>
		public void Create()
		{
			this.info.Create();
		}

		public FileInfo[] GetFiles()
		{
			return this.info.GetFiles();
		}
	}
}

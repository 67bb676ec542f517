using System.IO;
using System.Text;

namespace LorsaDex.IO
{
	/// <summary>  A file's path with its file information cached until Refresh is called; converts implicitly to the path string. </summary>
	public class FilePath
	{
		private readonly FileInfo info;

		public FilePath(string path)
		{
			// A relative path resolves against the current directory at construction time.
			this.info = new FileInfo(Path.GetFullPath(path));
		}

		public FilePath(DirectoryPath directory, string filename)
			: this(Path.Combine(directory.FullName, filename)) { }

		public static implicit operator string(FilePath file)
		{
			return file.FullName;
		}

		public override string ToString()
		{
			return FullName;
		}

		public DirectoryPath Directory
		{
			get { return new DirectoryPath(this.info.DirectoryName); }
		}

		/// <summary>  Cached: call Refresh to see changes made since the last look. </summary>
		public bool Exists
		{
			get { return this.info.Exists; }
		}

		/// <summary>  Looks at the disk each time, without the cached information. </summary>
		public bool QuickExists
		{
			get { return File.Exists(FullName); }
		}

		/// <summary>  True while another process holds the file open. </summary>
		public bool InUse
		{
			get
			{
				try
				{
					// FileShare.None fails while any handle is open, including one held by this
					// process. The failure counts as in use only if the file exists, so a missing
					// file is never in use.
					using (new FileStream(FullName, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
					return false;
				}
				catch (IOException)
				{
					return QuickExists;
				}
			}
		}

		public long Length
		{
			get { return this.info.Length; }
		}

		public string Name
		{
			get { return this.info.Name; }
		}

		public string BaseName
		{
			get { return Path.GetFileNameWithoutExtension(this.info.Name); }
		}

		public string Extension
		{
			get { return this.info.Extension; }
		}

		public string FullName
		{
			get { return this.info.FullName; }
		}

		/// <summary>  The text encoding given by the file's byte order mark (UTF-8 without one). </summary>
		public Encoding Encoding
		{
			get
			{
				using (StreamReader sr = new StreamReader(FullName, new UTF8Encoding(false), true))
				{
					// CurrentEncoding reflects the byte order mark only after a first read, which
					// Peek forces.
					sr.Peek();
					return sr.CurrentEncoding;
				}
			}
		}

		public string MD5
		{
			get { return Encryption.MD5.ComputeHash(this); }
		}

		public void Refresh()
		{
			this.info.Refresh();
		}

		public byte[] ReadBytes()
		{
			return File.ReadAllBytes(FullName);
		}

		public string[] ReadAllLines()
		{
			return File.ReadAllLines(FullName);
		}

		public string ReadAllText()
		{
			return File.ReadAllText(FullName);
		}

		public void WriteAllText(string contents)
		{
			File.WriteAllText(FullName, contents);
		}

		public void WriteAllBytes(byte[] bytes)
		{
			File.WriteAllBytes(FullName, bytes);
		}

		/// <summary>
		/// Creates the file when missing, and opens and closes it on every call.
		/// </summary>
		public void Append(string text)
		{
			File.AppendAllText(FullName, text);
		}
	}
}

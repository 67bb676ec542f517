/*
 * Carries a file's name and its contents as a Base64String, read when the object is built, so both
 * can be serialized together.
 */
using System;

namespace LorsaDex.IO
{
	[Serializable]
	public class WebServiceFile
	{
		private string filename;
		private Base64String filedata;

		public WebServiceFile(FilePath file)
		{
			this.filename = file.Name;
			this.filedata = new Base64String(file);
		}

		public string FileName
		{
			get { return this.filename; }
		}

		public Base64String FileData
		{
			get { return this.filedata; }
		}

	}
}

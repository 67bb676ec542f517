/*
 * Writes every message to one fixed file, given as a path or read from XML. It creates the file's
 * directory and starts the worker only after the file is set. A batch that fails to write is tried
 * again, up to a fixed number of times.
 */
using System;
using System.IO;
using System.Xml;
using LorsaDex.XML;

namespace LorsaDex.Diagnostics
{
	public class SingleFileLog : FileLog
	{
		private readonly IO.FilePath file;
		/// <summary>
		/// The path constructor keeps this true, so its writes add to an existing file.
		/// </summary>
		private readonly bool append = true;

		private readonly object write_lock = new object();

		public SingleFileLog(IO.FilePath file, MessageDistributionLevel level = MessageDistributionLevel.APP)
			: base(level)
		{
			lock (write_lock)
			{
				this.file = file;

				this.file.Directory.Create();

				Ready();
			}
		}

		public SingleFileLog(XmlElement xml, MessageDistributionLevel level = MessageDistributionLevel.PRIVATE)
			: base(level)
		{
			lock (write_lock)
			{
				if (xml.GetElementsByTagName("path").Count > 0)
				{
					// Only the first path element is used.
					file = new IO.FilePath(xml.GetElementsByTagName("path")[0].InnerText);
				}
				else
				{
					// Without a path, the file is a timestamped one under the app root's Debug
					// folder, in a subfolder named for the entry assembly.
					var dir = new IO.DirectoryPath(new IO.DirectoryPath(IO.FilePaths.AppRoot, "Debug"), AppInfo.EntryAssembly.Name);
					file = new IO.FilePath(dir, IO.FilePaths.FileNameTimeStamp + ".txt");
				}

				file.Directory.Create();

				append = XmlParser.GetValue(xml, "append", false);
				if (append == false)
				{
					// the file starts afresh with the run, and the run's batches are appended to it
					file.WriteAllText(string.Empty);
					append = true;
				}

				Ready();
			}
		}

		public override IO.FilePath CurrentLogFile
		{
			get { return file; }
		}

		protected override void WriteMessage(SOLRAZOMessage message)
		{
			if (message != null)
			{
				lock (write_lock)
				{
					// The lock keeps one writer on the file at a time.
					using (StreamWriter sw = new StreamWriter((string)file, append))
					{
						sw.WriteLine(message.ToString());
					}
				}
			}
		}

		protected override void WriteMessages(SOLRAZOMessage[] messages)
		{
			if (messages != null && messages.Length > 0)
			{
				lock (write_lock)
				{
					for (int tries = 1; ; tries++)
					{
						try
						{
							// Each try opens the file afresh and writes the batch, and the method
							// gives up after WRITE_TRIES tries, 100 ms apart.
							using (StreamWriter sw = new StreamWriter((string)file, append))
							{
								Array.ForEach(messages, message =>
								{
									sw.WriteLine(message.ToString());
								});
							}

							return;
						}
						catch (Exception)
						{
							if (tries == WRITE_TRIES)
							{
								return;
							}
							System.Threading.Thread.Sleep(WRITE_RETRY_MS);
						}
					}
				}
			}
		}
	}
}

/*
 * Writes the log into a directory as a series of files named by a mask that subclasses supply. It
 * moves on to a new file when the mask changes or the current file reaches 50 MB. A running count
 * of characters written stands in for the file size and decides when to rotate; it is reset from
 * the file's length on disk at each rotation. Rotation, writing and file lookup all hold one lock,
 * so the worker and callers of CurrentLogFile never see a half-switched file.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace LorsaDex.Diagnostics
{
	public abstract class MultiFileLog : FileLog
	{
		private const long MAX_FILE_SIZE_PER_LOG = 50 * 1024 * 1024; // 50 megabytes

		private readonly object write_lock = new object();

		private readonly IO.DirectoryPath directory;
		private string current_filename_mask;
		private IO.FilePath current_file;
		private long current_bytes_written;


		protected abstract string FilenameMask { get; }

		public MultiFileLog(IO.DirectoryPath directory, MessageDistributionLevel level = MessageDistributionLevel.APP)
			: base(level)
		{
			lock (write_lock)
			{
				this.directory = directory;

				// The directory and the first file must be set before Ready, since starting the
				// worker and announcing the file both read CurrentLogFile.
				RotateLogs();

				Ready();
			}
		}

		public override IO.FilePath CurrentLogFile
		{
			get
			{
				lock (write_lock)
				{
					// Rotating here makes the answer follow the current mask even between drains.
					RotateLogs();

					return current_file;
				}
			}
		}

		public override IO.DirectoryPath CurrentLogDirectory
		{
			get { return directory; }
		}

		protected void RotateLogs()
		{
			lock (write_lock)
			{
				var filename_mask = FilenameMask;

				if ((filename_mask != current_filename_mask) || (current_bytes_written >= MAX_FILE_SIZE_PER_LOG))
				{
					var on_start = (current_file == null);
					// When rotating on size under the same mask, the file just filled is skipped
					// even if its length on disk is still under the cap.
					var full_file = (filename_mask == current_filename_mask) ? current_file : null;	// rotating on size: never back to the full file

					current_filename_mask = filename_mask;

					var count = 0;
					while (true)
					{
						// The count fills the mask's placeholder: with a mask of X.{000}.txt, a
						// count of 2 gives X.2.txt. The first file that is missing, or is under
						// the cap and not the one just filled, is taken.
						current_file = new IO.FilePath(directory, string.Format(current_filename_mask, count));

						if (!current_file.Exists || (current_file.Length < MAX_FILE_SIZE_PER_LOG && (full_file == null || current_file.FullName != full_file.FullName)))
						{
							break;
						}

						count++;
					}

					// Appending to an existing file starts the count from its present length.
					current_bytes_written = current_file.Exists ? current_file.Length : 0;

					OnRotate(on_start);
				}
			}
		}

		protected virtual void OnRotate(bool on_start)
		{

		}

		protected override void ProcessMessages()
		{
			RotateLogs();

			base.ProcessMessages();
		}

		protected override void WriteMessage(SOLRAZOMessage message)
		{
			if (message != null)
			{
				lock (write_lock)
				{
					for (int tries = 1; ; tries++)
					{
						try
						{
							var text = message.ToString();

							using (StreamWriter sw = new StreamWriter((string)current_file, true))
							{
								sw.WriteLine(text);
							}

							// String length counts characters, not encoded bytes or the line
							// break, so the size kept here is approximate.
							current_bytes_written += text.Length;

							if (current_bytes_written > MAX_FILE_SIZE_PER_LOG)
							{
								RotateLogs();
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

		protected override void WriteMessages(SOLRAZOMessage[] messages)
		{
			if (messages != null && messages.Length > 0)
			{
				lock (write_lock)
				{
					var unused_messages = new List<SOLRAZOMessage>();
					var next = 0;	// the messages before it are written, or kept for the next file

					for (int tries = 1; ; tries++)
					{
						try
						{
							using (StreamWriter sw = new StreamWriter((string)current_file, true))
							{
								// Because next survives a failed try, a retry resumes after the
								// messages already handled.
								for (; next < messages.Length; next++)
								{
									var message = messages[next];
									var text = message.ToString();

									// Once one message does not fit, the count is set to the cap,
									// so every later message of the batch also waits for the next
									// file and order is kept. Example: a count of 52,428,790 plus
									// a 20-character text gives 52,428,810, which is over the
									// 52,428,800 cap.
									if (current_bytes_written + text.Length > MAX_FILE_SIZE_PER_LOG)
									{
										unused_messages.Add(message);
										current_bytes_written = MAX_FILE_SIZE_PER_LOG;
									}
									else
									{
										sw.WriteLine(text);
										current_bytes_written += text.Length;
									}
								}
							}

							if (unused_messages.Count > 0)
							{
								RotateLogs();

								// The held messages go through this method again on the new file,
								// so a batch larger than one file spreads over several.
								WriteMessages(unused_messages.ToArray());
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

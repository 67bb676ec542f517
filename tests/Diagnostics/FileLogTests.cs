/*
 * Tests for the file-backed logs. PerDayAppFileLog writes under the program's Logs folder, moves
 * to a new numbered file past a size limit and removes old logs. PerExecutionAppFileLog writes one
 * file per run in a folder of its own. SingleFileLog takes a path or an XML element and either
 * appends or starts the file afresh. Logs whose file cannot be written must return rather than
 * hang, and LogFileParser must read back what a log wrote.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using LorsaDex;
using LorsaDex.Diagnostics;
using LorsaDex.IO;
using Xunit;

namespace Tests.Diagnostics
{
	[Collection("Message handlers")]
	public class FileLogTests : TempFolderTest
	{
		[Fact]
		public void PerDayAppFileLogWritesToTheProgramsLogFolderRotatesAndRemovesOldLogs()
		{
			// Per-day logs live in Logs under the base directory, in a folder named after the
			// entry assembly.
			string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", AppInfo.EntryAssembly.Name);
			Directory.CreateDirectory(dir);
			string old_log = Path.Combine(dir, "2000-01-01.0.txt");
			File.WriteAllText(old_log, "old");
			// Both the name and the write time of this file are old, so it qualifies as an old log
			// whichever of the two the cleanup checks.
			File.SetLastWriteTime(old_log, DateTime.Now.AddMonths(-3));
			string tag = Guid.NewGuid().ToString();

			using (PerDayAppFileLog log = new PerDayAppFileLog())
			{
				FilePath first = log.CurrentLogFile;
				// The first file of the day is named after today's date in yyyy-MM-dd form,
				// followed by ".0.txt".
				Assert.Equal(Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".0.txt"), first.FullName);

				SOLRAZOMessage.Throw("today " + tag);
				// Two 26 MB messages (27,262,976 characters each) push the output past the size
				// limit of one file, so later messages go to the file ending in ".1.txt".
				SOLRAZOMessage.Throw(new string('x', 26 * 1024 * 1024));
				SOLRAZOMessage.Throw(new string('y', 26 * 1024 * 1024));	// past the size limit of one file
				SOLRAZOMessage.Throw("next " + tag);
				log.Flush();

				Assert.Contains("today " + tag, File.ReadAllText(first));
				Assert.EndsWith(".1.txt", log.CurrentLogFile.FullName);
				Assert.Contains("next " + tag, File.ReadAllText(log.CurrentLogFile));
				// Old logs are removed in the background, so this polls for up to about five
				// seconds.
				for (int i = 0; i < 50 && File.Exists(old_log); i++) Thread.Sleep(100);
				Assert.False(File.Exists(old_log));
				File.Delete(first);
				File.Delete(log.CurrentLogFile);
			}
		}

		[Fact]
		public void PerExecutionAppFileLogWritesOneFilePerRun()
		{
			string name = "run-" + Guid.NewGuid().ToString("N");
			string tag = Guid.NewGuid().ToString();
			FilePath file;
			using (PerExecutionAppFileLog log = new PerExecutionAppFileLog(name))
			{
				// The path is read while the log is open, and the file is checked after disposal
				// has written and closed it.
				file = log.CurrentLogFile;
				SOLRAZOWarning.Throw("warned " + tag);
			}

			Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", name), file.Directory.FullName);
			Assert.Contains("(WARNING) warned " + tag, File.ReadAllText(file));
			// The per-run folder is deleted together with its files so it does not remain between
			// runs.
			Directory.Delete(file.Directory.FullName, true);
		}

		[Fact]
		public void SingleFileLogWritesToItsPathAndReadsItsXmlElement()
		{
			// The "sub" folder does not exist yet, so the log has to create it.
			string path = Path.Combine(folder, "sub", "single.txt");
			string tag = Guid.NewGuid().ToString();
			using (new SingleFileLog(new FilePath(path)))
			{
				SOLRAZOError.Throw("first " + tag);
			}

			XmlDocument xml = new XmlDocument();
			// The XML gives the path and asks to append, so the file keeps "first" from the
			// earlier log.
			xml.LoadXml("<log><path>" + path + "</path><append>true</append></log>");
			using (new SingleFileLog(xml.DocumentElement, MessageDistributionLevel.APP))
			{
				SOLRAZOMessage.Throw("second " + tag);
			}

			string text = File.ReadAllText(path);
			Assert.Contains("(ERROR  ) first " + tag, text);
			Assert.Contains("(MESSAGE) second " + tag, text);

			xml.LoadXml("<log><path>" + path + "</path></log>");	// not appending: the run starts the file afresh and keeps all its batches
			using (SingleFileLog log = new SingleFileLog(xml.DocumentElement, MessageDistributionLevel.APP))
			{
				SOLRAZOMessage.Throw("third " + tag);
				// The flush splits the run into two batches, and both remain in the file. Only the
				// start of a non-appending run clears the file.
				log.Flush();
				SOLRAZOMessage.Throw("fourth " + tag);
			}

			text = File.ReadAllText(path);
			Assert.DoesNotContain("second " + tag, text);
			Assert.Contains("third " + tag, text);
			Assert.Contains("fourth " + tag, text);
		}

		[Fact]
		public void LogsWhoseFileCannotBeWrittenGiveUpInsteadOfHanging()
		{
			string taken = Directory.CreateDirectory(Path.Combine(folder, "taken.txt")).FullName;	// a folder where the file would be
			string name = "run-" + Guid.NewGuid().ToString("N");
			// Wait returns false if the work is still running after 30 seconds, and that failure
			// is what a hang would produce.
			Assert.True(Task.Run(() =>
			{
				SingleFileLog single = new SingleFileLog(new FilePath(taken));
				SOLRAZOMessage.Throw("lost");
				single.Flush();
				single.Dispose();
				single.Flush();	// after Close: no worker is left to flush

				using (PerExecutionAppFileLog multi = new PerExecutionAppFileLog(name))
				{
					multi.Flush();
					// After the first flush the log file is replaced by a folder, so the next
					// write fails in the middle of a run.
					File.Delete(multi.CurrentLogFile);
					Directory.CreateDirectory(multi.CurrentLogFile.FullName);
					SOLRAZOMessage.Throw("lost");
					multi.Flush();
				}
			}).Wait(30000));
			Directory.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", name), true);
		}

		[Fact]
		public void LogFileParserReadsBackWhatALogWrote()
		{
			string tag = Guid.NewGuid().ToString();
			string path = Path.Combine(folder, "parse.txt");
			using (new SingleFileLog(new FilePath(path)))
			{
				SOLRAZOMessage.Throw("started " + tag);
				SOLRAZOWarning.Throw("two " + tag + Environment.NewLine + "lines");
				SOLRAZOError.Throw("failed " + tag);
			}

			// Other tests' messages may reach the same file, so only entries carrying this tag are
			// kept.
			LogFileParser.LogFileEntry[] entries = LogFileParser.ParseLogFile(File.ReadAllText(path)).Where(e => e.Message.Contains(tag)).ToArray();

			Assert.Equal(new[] { MessageTypes.MESSAGE, MessageTypes.WARNING, MessageTypes.ERROR }, entries.Select(e => e.MessageType).ToArray());
			// A message that spans two lines stays one entry with both lines. TrimEnd removes the
			// line break that ends the entry.
			Assert.Equal("two " + tag + Environment.NewLine + "lines", entries[1].Message.TrimEnd());
			Assert.Equal("failed " + tag, entries[2].Message.TrimEnd());
			Assert.True(Math.Abs((DateTime.Now - entries[0].Timestamp).TotalMinutes) < 1);
			Assert.Empty(LogFileParser.ParseLogFile(""));
			// Text before the first "<timestamp> (TYPE)" header belongs to no entry and is
			// skipped.
			Assert.Equal("moved", LogFileParser.ParseLogFile("copied from the old server" + Environment.NewLine + "<2026-03-04 09:15:30> (MESSAGE) moved").Single().Message.TrimEnd());
		}
	}
}

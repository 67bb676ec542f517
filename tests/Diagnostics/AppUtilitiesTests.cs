/*
 * Tests for several application utilities: the memory logger and the email log, which both get
 * their text from message handlers; AppSettings, which reads, saves and clears settings in a file
 * or a stream; SettingsCache, which follows changes to its file; the single-instance guard; and
 * DatabaseException. The class shares the "Message handlers" collection, so xUnit never runs these
 * tests in parallel with the other handler tests. Messages are tagged with a fresh GUID, so a test
 * finds its own entries among those thrown elsewhere in the process.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using LorsaDex;
using LorsaDex.Configuration;
using LorsaDex.Data;
using LorsaDex.Diagnostics;
using LorsaDex.IO;
using Xunit;

namespace Tests.Diagnostics
{
	/// <summary>
	/// Handlers receive messages thrown anywhere in the process, so tests that create them run one
	/// after another in this collection.
	/// </summary>
	[Collection("Message handlers")]
	public class AppUtilitiesTests : TempFolderTest
	{
		/// <summary>
		/// GetSetting takes the type to parse from its default value. The setting "green" is saved
		/// in lower case and reads back as Green, so the enum parse ignores case.
		/// </summary>
		private enum Colour { Red, Green }

		[Fact]
		public void MemoryLoggerReportsTheMemoryInUseOnEachInterval()
		{
			MessageHandler handler = new MessageHandler(MessageDistributionLevel.APP);
			try
			{
				// The loop below checks every 100 ms, up to 50 times, so the first report has
				// about five seconds to arrive.
				MemoryLogger.Start(0);
				SOLRAZOMessage report = null;
				for (int i = 0; i < 50 && report == null; i++)
				{
					Thread.Sleep(100);
					report = handler.PendingMessages.FirstOrDefault(m => m.Text.StartsWith("Current Memory: "));
				}

				Assert.NotNull(report);
				// The report is a number, an optional space and one of B, KB, MB or GB, for
				// example "Current Memory: 12.5 MB".
				Assert.Matches(@"^Current Memory: [\d.]+ ?(B|KB|MB|GB)$", report.Text);
			}
			finally
			{
				MemoryLogger.Start(int.MaxValue);	// no more reports in this run
				handler.Remove();
			}
		}

		[Fact]
		public void EmailLogPutsTheCollectedMessagesIntoAMail()
		{
			// The GUID makes this test's error text unique within the mail body.
			string tag = Guid.NewGuid().ToString();
			XmlDocument xml = new XmlDocument();
			xml.LoadXml("<email to=\"ops@example.com\" />");
			LorsaDex.Email.MailMessage mail = new LorsaDex.Email.MailMessage { Body = "Run report:\n{MESSAGE_LOG}" };
			using (LorsaDex.Diagnostics.Email log = new LorsaDex.Diagnostics.Email(xml.DocumentElement, MessageDistributionLevel.APP))
			{
				SOLRAZOError.Throw("import failed " + tag);
				// Flush makes the log take in the thrown error before PopulateMailMessage replaces
				// {MESSAGE_LOG} with the collected entries.
				log.Flush();
				log.PopulateMailMessage(ref mail);
			}

			Assert.Equal("ops@example.com", mail.To.Single().Address);
			// The body keeps its text up to the placeholder, and the log starts there with a "<"
			// that opens an entry's timestamp.
			Assert.StartsWith("Run report:\n<", mail.Body);
			// Entry types are padded inside the brackets, so an error shows as "(ERROR  )".
			Assert.Contains("(ERROR  ) import failed " + tag, mail.Body);
			Assert.DoesNotContain("{MESSAGE_LOG}", mail.Body);
		}

		[Fact]
		public void AppSettingsReadSaveAndClearSettingsInAFile()
		{
			FilePath file = new FilePath(Path.Combine(folder, "settings.xml"));
			AppSettings settings = new AppSettings(file);
			// The file does not exist yet, so the default value is returned.
			Assert.Equal(7, settings.GetSetting("retries", 7));

			settings.SaveSetting("retries", 3);
			settings.SaveSetting("ratio", "0.5");
			settings.SaveSetting("colour", "green");
			settings.SaveSetting("enabled", true);
			settings.SaveSetting("stale", "x");
			settings.ClearSetting("stale");

			// A separate AppSettings over the same path reads the values back from the file, so
			// the saves must have reached the disk.
			AppSettings reread = new AppSettings(new FilePath(file));
			Assert.Equal(3, reread.GetSetting("retries", 7));
			// The value was saved as the string "0.5" and parses as a double because the default
			// is a double.
			Assert.Equal(0.5, reread.GetSetting("ratio", 1.0));
			Assert.Equal(Colour.Green, reread.GetSetting("colour", Colour.Red));
			Assert.True(reread.GetSetting("enabled", false));
			Assert.False(reread.HasSetting("stale"));
			// A path with no file behaves like an empty settings file and returns the default.
			Assert.Equal(7, new AppSettings(new FilePath(Path.Combine(folder, "missing.xml"))).GetSetting("retries", 7));
		}

		[Fact]
		public void AppSettingsParseErrorsFallBackToTheDefault()
		{
			AppSettings settings = new AppSettings(new FilePath(Path.Combine(folder, "settings.xml")));
			// "many" is neither an integer nor a Colour name.
			settings.SaveSetting("retries", "many");

			Assert.Equal(7, settings.GetSetting("retries", 7));
			Assert.Equal(Colour.Red, settings.GetSetting("retries", Colour.Red));
			// Not every type falls back to its default: parsing a DateTime from "many" throws
			// InvalidCastException.
			Assert.Throws<InvalidCastException>(() => settings.GetSetting("retries", DateTime.MinValue));
		}

		[Fact]
		public void AppSettingsInAStreamHoldOneDocumentAfterSaving()
		{
			FilePath file = new FilePath(Path.Combine(folder, "settings.xml"));
			// The file is written once through a file-backed instance, and its bytes seed the
			// stream-backed one.
			new AppSettings(file).SaveSetting("user", "first");
			byte[] saved = file.ReadBytes();
			MemoryStream stream = new MemoryStream();
			stream.Write(saved, 0, saved.Length);
			stream.Position = 0;
			AppSettings settings = new AppSettings(stream);
			settings.SaveSetting("user", "second");

			// After the rewind, a fresh reader finds "second". The save therefore rewrote the
			// stream as one document and did not append a second document after the first.
			stream.Position = 0;
			Assert.Equal("second", new AppSettings(stream).GetSetting("user", null));
		}

		[Fact]
		public void SettingsCacheReloadsWhenTheFileChanges()
		{
			FilePath file = new FilePath(Path.Combine(folder, "cached.xml"));
			new AppSettings(file).SaveSetting("mode", "day");
			// Refresh is called after the write so the FilePath reflects the file's current state
			// before the cache is built over it.
			file.Refresh();
			SettingsCache cache = new SettingsCache(file);
			Assert.Equal("day", cache.Settings.GetSetting("mode", null));

			new AppSettings(file).SaveSetting("mode", "night");
			// The cache is not asked to reload; the next Settings access notices the changed file
			// and returns the new value.
			Assert.Equal("night", cache.Settings.GetSetting("mode", null));
		}

		[Fact]
		public void SecondProgramInstanceIsRefused()
		{
			using (new SingleProgramInstance())
			{
				// The first guard is still held inside the using block, so a second construction
				// throws. Disposing the first guard at the end of the block releases it.
				Assert.Throws<SingleProgramInstance.AlreadyRunningException>(() => new SingleProgramInstance());
			}
		}

		/// <summary>
		/// A DbException subclass supplies a message and an error code without needing a database.
		/// </summary>
		private class FailedCommand : DbException
		{
			public FailedCommand() : base("duplicate key", 2627) { }
		}

		[Fact]
		public void DatabaseExceptionCarriesTheSqlAndTheErrorCode()
		{
			// The wrapper takes ErrorCode from the inner exception. Its Message holds both the
			// inner message and the SQL, and ToString adds an "Error Code:" line.
			DatabaseException e = new DatabaseException(new FailedCommand(), "INSERT INTO plates VALUES ('123ABC')");

			Assert.Equal(2627, e.ErrorCode);
			Assert.Contains("duplicate key", e.Message);
			Assert.Contains("INSERT INTO plates VALUES ('123ABC')", e.Message);
			Assert.Contains("Error Code: 2627", e.ToString());
		}
	}
}

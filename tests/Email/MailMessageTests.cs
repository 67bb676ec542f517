/*
 * Tests of the library's MailMessage. They cover MIME output and parsing for single-part,
 * multipart/alternative and multipart/mixed messages, transfer encodings and attachment file
 * names, and Date headers carrying the offset of the message's own day. They also cover rewriting
 * image links in multipart/related HTML, restoring a BinaryFormatter copy, conversion to
 * System.Net.Mail, and the address and media-type helpers. One test changes the TZ variable, so
 * the class sits in a collection that xUnit runs without parallel tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using LorsaDex.Email;
using Xunit;

namespace Tests.Email
{
	/// <summary>  Tests that change the local time zone run alone. </summary>
	[CollectionDefinition("Local time zone", DisableParallelization = true)]
	public class LocalTimeZone
	{
	}

	[Collection("Local time zone")]
	public class MailMessageTests
	{
		/// <summary>
		/// Two To addresses are given in one string separated by ";", and the Cc has a trailing
		/// comma. Address lists are therefore split, and empty entries are dropped. The Date has no
		/// offset of its own.
		/// </summary>
		private static MailMessage Notice()
		{
			MailMessage message = new MailMessage { From = new MailAddress("clerk@court.test"), Subject = "Hearing notice", Body = "Your hearing is at 9." };
			message.To.Add("owner@mail.test; second@mail.test");
			message.Cc.Add("records@court.test,");
			message.Date = new DateTime(2026, 3, 4, 9, 15, 30);
			return message;
		}

		/// <summary>
		/// Addresses are compared by value, and bodies are compared after TrimEnd because MIME
		/// output adds trailing line breaks.
		/// </summary>
		private static void AssertSameHeaders(MailMessage expected, MailMessage actual)
		{
			Assert.Equal(expected.From.Address, actual.From.Address);
			Assert.Equal(expected.To.Select(a => a.Address), actual.To.Select(a => a.Address));
			Assert.Equal(expected.Cc.Select(a => a.Address), actual.Cc.Select(a => a.Address));
			Assert.Equal(expected.Subject, actual.Subject);
			Assert.Equal(expected.Date, actual.Date);
			Assert.Equal(expected.Body.TrimEnd(), actual.Body.TrimEnd());
		}

		[Fact]
		public void SinglePartMessageGoesToMimeAndBack()
		{
			MailMessage message = Notice();
			string mime = message.ConvertToMIME();

			// Recipients are written separated by commas with no spaces.
			Assert.Contains("To: owner@mail.test,second@mail.test" + Environment.NewLine, mime);
			// The Date header is the formatted date followed by the local offset without its
			// colon, so "-05:00" becomes "-0500".
			Assert.Contains("Date: " + message.Date.Value.ToString(MailMessage.EMAIL_DATE_FORMAT) + " " + new DateTimeOffset(message.Date.Value).ToString("zzz").Replace(":", ""), mime);
			Assert.Contains("Content-Type: text/plain", mime);
			AssertSameHeaders(message, new MailMessage(mime));
		}

		[Fact]
		public void DateCarriesTheOffsetOfItsOwnDay()
		{
			string tz = Environment.GetEnvironmentVariable("TZ");
			Environment.SetEnvironmentVariable("TZ", "America/Chicago");	// Mono takes the local zone from TZ
			// The cache is cleared so TimeZoneInfo.Local picks up the new TZ, and it is cleared
			// again after the variable is restored.
			TimeZoneInfo.ClearCachedData();
			try
			{
				// one date either side of the daylight saving change, so that one is in the other season than today
				foreach (DateTime date in new[] { new DateTime(2027, 1, 10, 15, 14, 15), new DateTime(2027, 4, 10, 15, 14, 15) })
				{
					MailMessage message = Notice();
					message.Date = date;
					string mime = message.ConvertToMIME();

					// The January date uses -0600 and the April date uses -0500, so the offset
					// comes from the message's date and not from today.
					Assert.Contains(date.ToString(MailMessage.EMAIL_DATE_FORMAT) + (date.Month == 1 ? " -0600" : " -0500"), mime);
					Assert.Equal(date, new MailMessage(mime).Date);
				}
			}
			finally
			{
				Environment.SetEnvironmentVariable("TZ", tz);
				TimeZoneInfo.ClearCachedData();
			}
		}

		[Fact]
		public void MessageWithAViewIsMultipartAlternative()
		{
			MailMessage message = Notice();
			// The arguments are from, to, subject, HTML, encoding and plain text. The plain text
			// becomes Body and the HTML becomes an alternate view.
			MailMessage with_view = new MailMessage("clerk@court.test", "owner@mail.test", "Hearing notice", "<p>Your hearing is at <b>9</b>.</p>", TransferEncoding.QuotedPrintable, "Your hearing is at 9.");
			with_view.Date = message.Date;

			string mime = with_view.ConvertToMIME();
			MailMessage parsed = new MailMessage(mime);

			Assert.Contains("Content-Type: multipart/alternative;", mime);
			// The transfer encoding is written as its MIME token, never as the enum name.
			Assert.DoesNotContain("QuotedPrintable", mime);
			Assert.Equal("Your hearing is at 9.", parsed.Body.TrimEnd());
			AlternateView view = Assert.Single(parsed.AlternateViews);
			Assert.Equal("text/html", view.ContentType.MediaType);
			Assert.Equal("<p>Your hearing is at <b>9</b>.</p>", view.Body.TrimEnd());
			Assert.Equal(with_view.Date, parsed.Date);
		}

		[Fact]
		public void MessageWithAttachmentsIsMultipartMixed()
		{
			// This constructor also takes Cc and Bcc, and the Bcc survives the round trip through
			// MIME.
			MailMessage message = new MailMessage("clerk@court.test", "owner@mail.test", "cc@court.test", "audit@court.test", "Hearing notice", "<p>Notice</p>", TransferEncoding.QuotedPrintable, "Your hearing is at 9.");
			message.Date = new DateTime(2026, 3, 4, 9, 15, 30);
			byte[] pdf = Encoding.ASCII.GetBytes("%PDF-1.4 notice");
			message.AttachFile("notice.pdf", pdf);

			string mime = message.ConvertToMIME();
			MailMessage parsed = new MailMessage(mime);

			Assert.Contains("Content-Type: multipart/mixed;", mime);
			Assert.Contains("Content-Type: multipart/alternative;", mime);
			AssertSameHeaders(message, parsed);
			Assert.Equal("audit@court.test", parsed.Bcc.Single().Address);
			Assert.Equal("<p>Notice</p>", Assert.Single(parsed.AlternateViews).Body.TrimEnd());
			Attachment attachment = Assert.Single(parsed.Attachments);
			Assert.Equal("notice.pdf", attachment.Filename);
			Assert.Equal("application/pdf", attachment.ContentType.MediaType);
			// An attachment body is kept as base64 text.
			Assert.Equal(pdf, Convert.FromBase64String(attachment.Body));
		}

		[Fact]
		public void PartsKeepTheirTransferEncodingAndFileName()
		{
			AlternateView view = new AlternateView(new ContentType("text/plain"), "Hearing at 9", TransferEncoding.SevenBit);
			Assert.Equal(TransferEncoding.SevenBit, new AlternateView(view.ConvertToMIME()).TransferEncoding);

			// Parsing an attachment from raw MIME reads its file name from the Content-Disposition
			// header.
			Attachment attachment = new Attachment("Content-Type: text/plain\r\nContent-Transfer-Encoding: 7bit\r\n" +
				"Content-Disposition: attachment; filename=\"notice.txt\"; modification-date=\"Wed, 04 Mar 2026 09:15:30 -0600\"\r\n\r\nHearing at 9\r\n");
			Assert.Equal("notice.txt", attachment.Filename);
			Assert.Equal(TransferEncoding.SevenBit, new Attachment(attachment.ConvertToMIME()).TransferEncoding);
		}

		[Fact]
		public void RelatedHtmlPartPointsAtItsImagesAndKeepsItsCharacters()
		{
			MailMessage message = Notice();
			message.ContentType = new ContentType("multipart/related; type=\"text/html\"");
			message.AttachFile("notice.html", Encoding.UTF8.GetBytes("<p>Café</p><img src=\"http://court.test/plate.jpg\">"));
			message.AttachFile("plate.jpg", new byte[] { 0xFF, 0xD8, 0xFF });
			// The HTML is marked as UTF-8, and the image's BaseUri equals the src in the HTML.
			message.Attachments[0].ContentType = new ContentType("text/html; charset=utf-8");
			message.Attachments[1].BaseUri = new Uri("http://court.test/plate.jpg");

			// FixMultipartRelatedAttachments points the matching src at "cid:" plus the image's
			// ContentId and re-encodes the HTML. The "é" must survive as UTF-8.
			MailMessage.FixMultipartRelatedAttachments(ref message);

			string html = Encoding.UTF8.GetString(Convert.FromBase64String(message.Attachments[0].Body));
			Assert.Equal("<p>Café</p><img src=\"cid:" + message.Attachments[1].ContentId + "\">", html);
		}

		[Fact]
		public void StoredMessageIsRestoredFromItsBytes()
		{
			MailMessage message = Notice();
			message.AttachFile("photo.jpg", new byte[] { 0xFF, 0xD8, 0xFF });
			byte[] stored;
			using (MemoryStream ms = new MemoryStream())
			{
				new BinaryFormatter().Serialize(ms, message);
				stored = ms.ToArray();
			}

			// BuildFromDBSerialization reads the bytes that BinaryFormatter wrote.
			MailMessage restored = MailMessage.BuildFromDBSerialization(stored);

			AssertSameHeaders(message, restored);
			// The JPEG media type comes from the attachment's file name.
			Assert.Equal("image/jpeg", Assert.Single(restored.Attachments).ContentType.MediaType);
		}

		[Fact]
		public void MessageConvertsToSystemNetMail()
		{
			MailMessage message = new MailMessage("clerk@court.test", "owner@mail.test", "cc@court.test", null, "Hearing notice", "<p>Notice</p>", TransferEncoding.QuotedPrintable, "Your hearing is at 9.");
			message.AttachFile("notice.pdf", Encoding.ASCII.GetBytes("%PDF-1.4"));

			// In the explicit conversion, the plain text becomes Body and the HTML becomes the one
			// alternate view.
			System.Net.Mail.MailMessage converted = (System.Net.Mail.MailMessage)message;

			Assert.Equal("clerk@court.test", converted.From.Address);
			Assert.Equal("owner@mail.test", converted.To.Single().Address);
			Assert.Equal("cc@court.test", converted.CC.Single().Address);
			Assert.Equal("Your hearing is at 9.", converted.Body);
			Assert.Equal("notice.pdf", converted.Attachments.Single().Name);
			Assert.Equal("text/html", converted.AlternateViews.Single().ContentType.MediaType);
			Assert.Equal("text/html", ((System.Net.Mime.ContentType)new ContentType("text/html; charset=us-ascii")).MediaType);
		}

		[Fact]
		public void AddressesAndFileTypesAreChecked()
		{
			Assert.True(MailAddress.IsEmailAddressValid("clerk@court.test"));
			Assert.False(MailAddress.IsEmailAddressValid("clerk at court"));
			Assert.False(MailAddress.IsEmailAddressValid(""));
			Assert.Equal("application/pdf", ContentType.GetMediaTypeFromFilename("SCAN.PDF"));
			Assert.Equal("image/png", ContentType.GetMediaTypeFromFilename("plate.png"));
			// The extension match ignores case, and an unknown extension gives
			// "application/other".
			Assert.Equal("application/other", ContentType.GetMediaTypeFromFilename("data.bin"));
		}
	}
}

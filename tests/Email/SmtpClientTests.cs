/*
 * Sends through each SMTP client to the tests' local SmtpServer, which records connections,
 * commands, received messages and whether TLS was used. TelrinoSMTPClient keeps one connection
 * across sends, logs on, carries on after a refused message, keeps dot lines intact and writes a
 * wire log when a flag file exists. The client from GetSMTPClient("TELRINO_CLIENT") connects once
 * per message. The System.Net.Mail clients send with and without STARTTLS, and Send refuses a
 * message without a host or without From, To, Subject or Body.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using LorsaDex.Email;
using LorsaDex.Encryption;
using Xunit;

namespace Tests.Email
{
	/// <summary>  Sending through each client to the tests' SMTP server (one port: the tests run one at a time). </summary>
	[Collection("SMTP server")]
	public class SmtpClientTests
	{
		/// <summary>
		/// Each notice has two To recipients, so each send issues two RCPT TO commands.
		/// </summary>
		private static MailMessage Notice(string subject)
		{
			MailMessage message = new MailMessage("\"Court Clerk\" <clerk@court.test>", "owner@mail.test; second@mail.test", subject, "<p>Hearing at 9</p>", TransferEncoding.QuotedPrintable, "Hearing at 9");
			message.AttachFile("notice.pdf", Encoding.ASCII.GetBytes("%PDF-1.4 notice"));
			return message;
		}

		[Fact]
		public void TelrinoClientKeepsOneConnectionAndLogsOnWithAuthLogin()
		{
			// These three server options are set, and the client must still log on and send both
			// messages over a single connection.
			using (SmtpServer server = new SmtpServer(bare_last_line: true, require_auth: true, split_replies: true))
			{
				using (TelrinoSMTPClient client = new TelrinoSMTPClient(server.Host, server.Port))
				{
					client.SetAuthCredentials("clerk", "s3cret");
					client.Send(Notice("First"));
					client.Send(Notice("Second"));
				}

				Assert.Equal(1, server.Connections);
				// The server records the credentials the client sent during logon.
				Assert.Contains("user clerk", server.Commands);
				Assert.Contains("password s3cret", server.Commands);
				// Two messages to two recipients each give four RCPT TO commands.
				Assert.Equal(4, server.Commands.Count(c => c.StartsWith("RCPT TO:")));
				Assert.Equal(2, server.Messages.Count);
				Assert.Contains("Subject: Second", server.Messages[1]);
				Assert.Contains("filename=\"notice.pdf\"", server.Messages[1]);
			}
		}

		[Fact]
		public void TelrinoClientResetsARefusedMessageAndKeepsDotLines()
		{
			using (SmtpServer server = new SmtpServer())
			{
				using (TelrinoSMTPClient client = new TelrinoSMTPClient(server.Host, server.Port))
				{
					MailMessage refused = new MailMessage { From = new MailAddress("clerk@court.test"), Subject = "Refused", Body = "x" };
					refused.To.Add("nobody@refused.test");
					// The refusal surfaces as a TelrinoSmtpException whose message holds the reply
					// code. The same connection is then used for the next message.
					Assert.Contains("(550)", Assert.Throws<TelrinoSMTPClient.TelrinoSmtpException>(() => client.Send(refused)).Message);

					// The body has a line of only "." and a line starting with "..". The server
					// must receive them unchanged, so the client's dot-stuffing and the server's
					// removal of it must match.
					MailMessage fines = new MailMessage { From = new MailAddress("clerk@court.test"), Subject = "Fines", Body = "Total:\r\n.\r\n..50 due\r\nEnd" };
					fines.To.Add("owner@mail.test");
					client.Send(fines);
				}

				Assert.Equal(1, server.Connections);
				Assert.Contains("\r\nTotal:\r\n.\r\n..50 due\r\nEnd\r\n", Assert.Single(server.Messages));
			}
		}

		[Fact]
		public void TelrinoClientWritesTheWireLogWhenItsFlagFileExists()
		{
			// The flag file in the base directory turns on the wire log in Logs/SMTP. Both are
			// removed in the finally block so later sends are not logged.
			string flag = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "debug_log_smtp.txt");
			string logs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", "SMTP");
			File.WriteAllText(flag, "");
			try
			{
				using (SmtpServer server = new SmtpServer())
				using (TelrinoSMTPClient client = new TelrinoSMTPClient(server.Host, server.Port))
				{
					client.Send(Notice("Logged"));
				}

				string log = File.ReadAllText(Directory.GetFiles(logs, "smtp_log.*.txt").Single());
				// The log holds the server's replies, the client's commands and the message data.
				Assert.Contains("220 localhost ready", log);
				Assert.Contains("MAIL FROM: <clerk@court.test>", log);
				Assert.Contains("Subject: Logged", log);
			}
			finally
			{
				File.Delete(flag);
				Directory.Delete(logs, true);
			}
		}

		[Fact]
		public void TelrinoEaClientConnectsOncePerMessage()
		{
			using (SmtpServer server = new SmtpServer())
			{
				SMTPClient client = SMTPClient.GetSMTPClient("TELRINO_CLIENT");
				client.Host = server.Host;
				client.Port = server.Port;
				client.Send(Notice("First"));
				// The shorter Send takes from, to, subject and an HTML body.
				client.Send("clerk@court.test", "owner@mail.test", "Shortcut", "<p>Reminder</p>");

				// The string "TELRINO_CLIENT" gives a TelrinoSMTPClientEa, which opened a new
				// connection for each of the two sends.
				Assert.IsType<TelrinoSMTPClientEa>(client);
				Assert.Equal(2, server.Connections);
				Assert.Contains("Subject: Shortcut", server.Messages[1]);
				Assert.Contains("<p>Reminder</p>", server.Messages[1]);
				Assert.DoesNotContain("Your letter from Parking", server.Messages[1]);
			}
		}

		[Fact]
		public void DotNetClientSendsAttachmentsAndViews()
		{
			using (SmtpServer server = new SmtpServer())
			using (SMTPClient client = SMTPClient.GetSMTPClient(SMTPClients.DOTNET_CLIENT))
			{
				client.Host = server.Host;
				client.Port = server.Port;
				client.Send(Notice("Through System.Net.Mail"));

				// The plain System.Net.Mail client sends without switching to TLS.
				Assert.False(server.Encrypted);
				string message = Assert.Single(server.Messages);
				Assert.Contains("Subject: Through System.Net.Mail", message);
				Assert.Contains("notice.pdf", message);
				Assert.Contains("text/html", message);
			}
		}

		[Fact]
		public void DotNetSslClientSwitchesToTlsBeforeSending()
		{
			ServicePointManager.ServerCertificateValidationCallback = CertificatesEx.AllowAllCertificates;	// the test certificate is self-signed
			using (SmtpServer server = new SmtpServer())
			using (SMTPClient client = SMTPClient.GetSMTPClient(SMTPClients.DOTNET_CLIENT_SSL))
			{
				client.Host = server.Host;
				client.Port = server.Port;
				client.Send(Notice("Encrypted"));

				Assert.True(server.Encrypted);
				Assert.Contains("STARTTLS", server.Commands);
				Assert.Contains("Subject: Encrypted", Assert.Single(server.Messages));
			}
		}

		[Fact]
		public void SendRefusesAMessageItCannotSend()
		{
			// With no host set, Send throws before sending anything.
			Assert.Equal("SMTP server not set", Assert.Throws<SMTPClient.SMTPException>(() => new DotNetSMTPClient().Send(Notice("No host"))).Message);

			DotNetSMTPClient client = new DotNetSMTPClient("127.0.0.1");
			MailMessage no_from = Notice("x"); no_from.From = null;
			MailMessage no_to = new MailMessage { From = new MailAddress("clerk@court.test"), Subject = "x", Body = "x" };
			MailMessage no_subject = Notice(null);
			MailMessage no_body = new MailMessage { From = new MailAddress("clerk@court.test"), Subject = "x" }; no_body.To.Add("owner@mail.test");
			// Each message lacks one of From, To, Subject or Body, and every one is refused with
			// the same message.
			foreach (MailMessage message in new[] { no_from, no_to, no_subject, no_body })
			{
				Assert.Equal("Message does not meet minimum requirements", Assert.Throws<SMTPClient.SMTPException>(() => client.Send(message)).Message);
			}
		}
	}
}

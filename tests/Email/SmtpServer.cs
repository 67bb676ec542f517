using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Tests.Email
{
	/// <summary>  A small SMTP server for the tests, on 127.0.0.1 at the port of the tests' settings: it offers AUTH LOGIN
	/// and STARTTLS (with the test certificate), keeps to the order of a mail transaction, refuses recipients at
	/// refused.test, and records the commands and messages it receives. </summary>
	internal sealed class SmtpServer : IDisposable
	{
		/// <summary>
		/// The port comes from the SmtpPort app setting. With one fixed port, the tests that use
		/// this server run one at a time.
		/// </summary>
		private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(ConfigurationManager.AppSettings["SmtpPort"]));
		private readonly X509Certificate2 certificate = new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "localhost.pfx"), "test");
		private readonly bool bare_last_line;
		private readonly bool require_auth;
		private readonly bool split_replies;

		public readonly List<string> Commands = new List<string>();
		public readonly List<string> Messages = new List<string>();
		public int Connections;
		public bool Encrypted;

		/// <param name="bare_last_line">  End the EHLO reply with a bare "250", which the RFC allows. </param>
		/// <param name="require_auth">  Refuse MAIL (530) until the client has logged on. </param>
		/// <param name="split_replies">  Send each line of the EHLO reply in a packet of its own, a moment apart. </param>
		public SmtpServer(bool bare_last_line = false, bool require_auth = false, bool split_replies = false)
		{
			this.split_replies = split_replies;
			this.bare_last_line = bare_last_line;
			this.require_auth = require_auth;
			listener.Start();
			// Background threads do not keep the test process alive.
			new Thread(Accept) { IsBackground = true }.Start();
		}

		public string Host { get { return "127.0.0.1"; } }
		public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

		private void Accept()
		{
			try
			{
				// Dispose stops the listener, so AcceptTcpClient throws a SocketException, which
				// ends this loop.
				while (true)
				{
					TcpClient client = listener.AcceptTcpClient();
					Interlocked.Increment(ref Connections);
					new Thread(() => Serve(client)) { IsBackground = true }.Start();
				}
			}
			catch (SocketException)
			{
			}
		}

		private void Serve(TcpClient client)
		{
			using (client)
			{
				Stream stream = client.GetStream();
				StreamReader reader = new StreamReader(stream, Encoding.ASCII);
				StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
				writer.WriteLine("220 localhost ready");
				string line;
				bool authenticated = false, mail = false, recipients = false;
				while ((line = reader.ReadLine()) != null)
				{
					// Each connection is served on its own thread, so the shared lists are locked.
					lock (Commands) Commands.Add(line);
					switch (line.Split(' ')[0].ToUpperInvariant())
					{
						case "EHLO":
							// The split falls after each "\n" that is followed by more text, so
							// each line keeps its CRLF and is written on its own. STARTTLS is
							// offered only before encryption.
							foreach (string reply in Regex.Split("250-localhost\r\n250-AUTH LOGIN PLAIN\r\n" + (Encrypted ? "" : "250-STARTTLS\r\n") + (bare_last_line ? "250\r\n" : "250 8BITMIME\r\n"), "(?<=\n)(?=.)"))
							{
								if (split_replies) Thread.Sleep(200);
								writer.Write(reply);
							}
							break;
						case "STARTTLS":
							writer.WriteLine("220 ready to start TLS");
							SslStream ssl = new SslStream(stream);
							// Mono's SmtpClient offers TLS 1.0 only (SslProtocols.Default), .NET Framework's TLS 1.2
							ssl.AuthenticateAsServer(certificate, false, SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, false);
							Encrypted = true;
							// After the handshake, the reader and writer are rebuilt on the
							// SslStream. The old reader's buffer is dropped.
							stream = ssl;
							reader = new StreamReader(stream, Encoding.ASCII);
							writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
							break;
						case "AUTH":
							writer.WriteLine("334 VXNlcm5hbWU6");
							// AUTH LOGIN: the client answers each 334 prompt with base64 text,
							// first the user name, then the password.
							lock (Commands) Commands.Add("user " + Encoding.ASCII.GetString(Convert.FromBase64String(reader.ReadLine())));
							writer.WriteLine("334 UGFzc3dvcmQ6");
							lock (Commands) Commands.Add("password " + Encoding.ASCII.GetString(Convert.FromBase64String(reader.ReadLine())));
							writer.WriteLine("235 authenticated");
							authenticated = true;
							break;
						case "MAIL":
							if (require_auth && !authenticated) writer.WriteLine("530 authentication required");
							else if (mail) writer.WriteLine("503 nested MAIL command");
							else if (!Regex.IsMatch(line, "^MAIL FROM: ?<[^<>]*>$", RegexOptions.IgnoreCase)) writer.WriteLine("501 syntax: MAIL FROM: <address>");
							else { mail = true; writer.WriteLine("250 ok"); }
							break;
						case "RCPT":
							if (!mail) writer.WriteLine("503 need MAIL first");
							else if (!Regex.IsMatch(line, "^RCPT TO: ?<[^<>]*>$", RegexOptions.IgnoreCase)) writer.WriteLine("501 syntax: RCPT TO: <address>");
							else if (line.Contains("@refused.test")) writer.WriteLine("550 mailbox unavailable");
							else { recipients = true; writer.WriteLine("250 ok"); }
							break;
						case "RSET":
							mail = recipients = false;
							writer.WriteLine("250 ok");
							break;
						case "DATA":
							if (!recipients)
							{
								writer.WriteLine("503 need RCPT first");
								break;
							}
							writer.WriteLine("354 end with <CRLF>.<CRLF>");
							StringBuilder data = new StringBuilder();
							while ((line = reader.ReadLine()) != null && line != ".") data.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
							lock (Messages) Messages.Add(data.ToString());
							// After DATA, a new transaction needs MAIL and RCPT again.
							mail = recipients = false;
							writer.WriteLine("250 queued");
							break;
						case "QUIT":
							writer.WriteLine("221 bye");
							return;
						default:
							writer.WriteLine("500 command not recognized");
							break;
					}
				}
			}
		}

		public void Dispose()
		{
			listener.Stop();
		}
	}
}

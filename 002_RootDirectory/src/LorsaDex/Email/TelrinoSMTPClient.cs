/*
 * Speaks SMTP directly over a TcpClient, keeping one connection open across sends until Dispose
 * writes QUIT and closes it. The first send reads the 220 greeting, sends EHLO and, when the
 * server offers LOGIN and both credentials are set, runs AUTH LOGIN; each send then issues MAIL
 * FROM, RCPT TO per address, DATA, the dot-stuffed header and body, and the end marker. Commands
 * go out through WriteBuffer, replies come back whole through ReadBuffer, and GetSmtpResponse
 * reduces a reply to its code. When debug_log_smtp.txt exists in the application root, traffic
 * other than the encoded credentials is appended to a log file.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Net.Sockets;
using System.IO;
using LorsaDex.Data;
using LorsaDex.IO;
using LorsaDex.Diagnostics;

namespace LorsaDex.Email
{
	public class TelrinoSMTPClient : SMTPClient
	{
		private const string CRLF = "\r\n";
		private const string LF = "\n";
		private const string CMD_EHLO = "EHLO";
		private const string CMD_AUTH_LOGIN = "AUTH LOGIN";
		private const string CMD_FROM = "MAIL FROM: ";
		private const string CMD_TO = "RCPT TO:";
		private const string CMD_CC = "RCPT TO:";
		private const string CMD_BCC = "RCPT TO:";
		private const string CMD_DATA = "DATA";
		private const string CMD_END_OF_MESSAGE = "\r\n.\r\n";
		private const string CMD_QUIT = "QUIT";
		private const string CMD_RSET = "RSET";

		private FilePath log_file = null;
		private TcpClient smtpSocket = null;
		private NetworkStream ns = null;
		/// <summary>
		/// True from MAIL FROM until the end-of-message reply is read; an exception in between
		/// leaves it true, so the next send on this connection starts with RSET.
		/// </summary>
		private bool transaction_open = false;

		public TelrinoSMTPClient()
			: this(null, 25)
		{
		}

		public TelrinoSMTPClient(string host)
			: this(host, 25)
		{
		}

		public TelrinoSMTPClient(string host, int port)
			: base(host, port)
		{
			try
			{
				// Logging is switched on only by this file's presence; the log goes to
				// Logs\SMTP\smtp_log.<FileNameTimeStamp>.txt under the application root, and its
				// directory is created here so later appends have a place to write.
				FilePath debug_flag = new FilePath(FilePaths.AppRoot, "debug_log_smtp.txt");
				if (debug_flag.Exists == true)
				{
					this.log_file = new FilePath(new DirectoryPath(new DirectoryPath(FilePaths.AppRoot, "Logs"), "SMTP"), "smtp_log." + FilePaths.FileNameTimeStamp + ".txt");
					this.log_file.Directory.Create();
				}
			}
			catch (Exception ex)
			{
				SOLRAZOError.Throw("Unable to start smtp log", ex);
			}
		}


		#region SMTPClient Members

		protected override void _Send(MailMessage message)
		{
			if (this.smtpSocket == null)
			{
				this.smtpSocket = new TcpClient(Host, Port);
			}

			if (this.ns == null)
			{
				this.ns = this.smtpSocket.GetStream();

				if (GetSmtpResponse(ReadBuffer(ns)) != 220)
				{
					Dispose();	// the next send connects afresh
					throw new TelrinoSmtpException("Error connecting to Smtp server");
				}

				// EHLO names the sender address's host part as the client domain; with no host a
				// bare EHLO is sent.
				if (string.IsNullOrEmpty(message.From.Host))
				{
					WriteBuffer(ns, "EHLO\r\n");
				}
				else
				{
					WriteBuffer(ns, CMD_EHLO + " " + message.From.Host + CRLF);
				}

				string sOutput = ReadBuffer(ns);
				if (GetSmtpResponse(sOutput) != 250)
				{
					Dispose();	// the next send connects afresh
					throw new TelrinoSmtpException("Error initiating communication with Smtp server");
				}

				// Matches LOGIN as a whole word later on a line containing AUTH followed by a
				// space or '=', e.g. "250-AUTH PLAIN LOGIN" or "250-AUTH=LOGIN".
				if (Regex.IsMatch(sOutput, @"AUTH[ =][^\r\n]*\bLOGIN\b") && string.IsNullOrEmpty(AuthUsername) == false && string.IsNullOrEmpty(AuthPassword) == false)
				{
					SendCommandAndGetResponse(ns, CMD_AUTH_LOGIN + CRLF);
					// Username and password go as base64 of their ASCII bytes and are written with
					// logging off, so they never reach the log file.
					SendCommandAndGetResponse(ns, Convert.ToBase64String(Encoding.ASCII.GetBytes(AuthUsername)) + CRLF, false);
					SendCommandAndGetResponse(ns, Convert.ToBase64String(Encoding.ASCII.GetBytes(AuthPassword)) + CRLF, false);
				}
			}

			// A failed transaction is still open on a kept connection: reset it before the next MAIL
			if (this.transaction_open == true)
			{
				SendCommandAndGetResponse(ns, CMD_RSET + CRLF);
			}

			// Set before MAIL FROM so any throw from here to the end-of-message reply leaves the
			// flag true.
			this.transaction_open = true;
			if (SendCommandAndGetResponse(ns, CMD_FROM + "<" + message.From.Address + ">" + CRLF) != 250)
			{
				throw new TelrinoSmtpException("Error setting sender email address");
			}

			foreach (MailAddress ma in message.To)
			{
				// 251 is accepted along with 250, as SMTP allows for a recipient the server will
				// forward.
				int response = SendCommandAndGetResponse(ns, CMD_TO + "<" + ma.Address + ">" + CRLF);
				if (response != 250 && response != 251)
				{
					throw new TelrinoSmtpException("Error setting recipient email address (" + response.ToString() + ")");
				}
			}

			foreach (MailAddress ma in message.Cc)
			{
				int response = SendCommandAndGetResponse(ns, CMD_CC + "<" + ma.Address + ">" + CRLF);
				if (response != 250 && response != 251)
				{
					throw new TelrinoSmtpException("Error setting cc email address (" + response.ToString() + ")");
				}
			}

			foreach (MailAddress ma in message.Bcc)
			{
				int response = SendCommandAndGetResponse(ns, CMD_BCC + "<" + ma.Address + ">" + CRLF);
				if (response != 250 && response != 251)
				{
					throw new TelrinoSmtpException("Error setting bcc email address (" + response.ToString() + ")");
				}
			}

			if (SendCommandAndGetResponse(ns, CMD_DATA + CRLF) != 354)
			{
				throw new TelrinoSmtpException("Error starting email body");
			}

			Tuple<string, string> headerAndBody = message.ConvertHeaderToMIME();
			string mimeHeader = headerAndBody.Item1;
			string mimeBody = headerAndBody.Item2 != null ? message.ConvertBodyMIME(headerAndBody.Item2) : "";

			if (string.IsNullOrEmpty(mimeHeader) == false)
			{
				using (StringReader e = new StringReader(mimeHeader))
				{
					for (string line = null; (line = e.ReadLine()) != null; )
					{
						// Each line is split by SOLRAZOTranslateStringToArray with 996 before
						// sending; when that yields nothing a bare CRLF is written so the line
						// still appears.
						string[] lines = line.SOLRAZOTranslateStringToArray(996, false);
						if (lines != null && lines.Length > 0)
						{
							foreach (string s in lines)
							{
								// SMTP dot-stuffing: a piece starting with '.' gets another '.' so
								// the server cannot take it for the end-of-data marker.
								WriteBuffer(ns, (s.StartsWith(".") ? "." : "") + s + CRLF);
							}
						}
						else
						{
							WriteBuffer(ns, CRLF);
						}
					}
				}
			}

			if (string.IsNullOrEmpty(mimeBody) == false)
			{
				using (StringReader e = new StringReader(mimeBody))
				{
					for (string line = null; (line = e.ReadLine()) != null; )
					{
						string[] lines = line.SOLRAZOTranslateStringToArray(996, true);
						if (lines != null && lines.Length > 0)
						{
							foreach (string s in lines)
							{
								WriteBuffer(ns, (s.StartsWith(".") ? "." : "") + s + CRLF);
							}
						}
						else
						{
							WriteBuffer(ns, CRLF);
						}
					}
				}
			}

			// The flag is cleared once the reply is read because the transaction is over whatever
			// the code; a non-250 then throws.
			int resp = SendCommandAndGetResponse(ns, CMD_END_OF_MESSAGE);
			this.transaction_open = false;
			if (resp != 250)
			{
				throw new TelrinoSmtpException("Error setting email body: " + resp.ToString());
			}
		}

		public override void Dispose()
		{
			// Acts only on an open connection, so a second call does nothing; QUIT is written
			// without reading a reply, and the nulled fields make the next _Send reconnect and
			// redo EHLO.
			if (this.smtpSocket != null && this.ns != null)
			{
				WriteBuffer(this.ns, CMD_QUIT + CRLF);
				this.ns.Dispose();
				this.ns = null;
				this.smtpSocket.Close();
				this.smtpSocket = null;
			}
		}

		#endregion

		private string GetHeader()
		{
			FilePath header = new FilePath(FilePaths.AppRoot, "debug.smtp_header.txt");

			string contents = string.Empty;
			if (header.Exists == true)
			{
				contents = header.ReadAllText();
			}

			return contents;
		}

		private string GetBody()
		{
			FilePath body = new FilePath(FilePaths.AppRoot, "debug.smtp_body.txt");

			string contents = string.Empty;
			if (body.Exists == true)
			{
				contents = body.ReadAllText();
			}

			return contents;
		}

		private int SendCommandAndGetResponse(NetworkStream ns, string command, bool logCommand = true)
		{
			WriteBuffer(ns, command, logCommand);
			return GetSmtpResponse(ReadBuffer(ns));
		}

		private void WriteBuffer(NetworkStream ns, string sBuffer, bool logBuffer = true)
		{
			try
			{
				if (logBuffer && this.log_file != null)
				{
					lock (this.log_file)
					{
						this.log_file.Append(sBuffer);
					}
				}

				byte[] WriteBuffer = Encoding.ASCII.GetBytes(sBuffer);
				ns.Write(WriteBuffer, 0, WriteBuffer.Length);
			}
			catch (IOException ex)
			{
				throw new TelrinoSmtpException("Error sending data to smtp server: " + ex.Message);
			}
		}

		private string ReadBuffer(NetworkStream ns)
		{
			byte[] ReadBuffer = new byte[1024];

			int iCnt = 0;

			try
			{
				// Polls every 100 ms for up to 20000 ms of Environment.TickCount; the subtraction
				// stays correct across TickCount wrap-around.
				int waitForMessageStart = Environment.TickCount;
				while (ns.DataAvailable == false && Environment.TickCount - waitForMessageStart < 20000)
				{
					System.Threading.Thread.Sleep(100);
				}

				if (ns.DataAvailable == false)
				{
					throw new TelrinoSmtpException("No response received from smtp server");
				}

				// Read up to the end of the reply's last line ("nnn text"), which may come in several packets; only a line's end can end it
				while (iCnt == 0 || ReadBuffer[iCnt - 1] != '\n' || !Regex.IsMatch(Encoding.ASCII.GetString(ReadBuffer, 0, iCnt), @"(^|\n)\d{3}( [^\n]*)?\r?\n$"))
				{
					// The buffer starts at 1024 bytes and doubles when full, e.g. 1024 to 2048, so
					// long multiline replies fit.
					if (iCnt == ReadBuffer.Length)
					{
						Array.Resize(ref ReadBuffer, ReadBuffer.Length * 2);
					}
					// Reading single bytes consumes nothing past the reply's last newline, leaving
					// any following data in the stream.
					int iRead = ns.ReadByte();
					if (iRead < 0)
					{
						throw new TelrinoSmtpException("Error receiving data from smtp server");
					}
					ReadBuffer[iCnt++] = (byte)iRead;
				}
			}
			catch (IOException)
			{
				throw new TelrinoSmtpException("Error receiving data from smtp server");
			}

			string output = Encoding.ASCII.GetString(ReadBuffer, 0, iCnt);

			if (this.log_file != null)
			{
				lock (this.log_file)
				{
					this.log_file.Append(output);
				}
			}

			return (output);
		}

		private int GetSmtpResponse(string sResponse)
		{
			// The code is the text before the first space or hyphen: "250-SIZE 1000" has '-' at 3
			// and ' ' at 8, so "250" is parsed. No separator, one at position 0, or non-numeric
			// text gives 0.
			int iPos = sResponse.IndexOf(" ");
			int iPos2 = sResponse.IndexOf("-");

			if (iPos2 > 0 && (iPos < 0 || iPos2 < iPos))
			{
				iPos = sResponse.IndexOf("-");
			}

			int iRes = 0;

			try
			{
				if (iPos > 0)
				{
					iRes = int.Parse(sResponse.Substring(0, iPos));
				}
			}
			catch (Exception)
			{
			}

			return (iRes);
		}




		/// <summary>
		/// Thrown when an exception occurs while sending an email with the SMTP client.
		/// </summary>
		[Serializable]
		public class TelrinoSmtpException : SMTPClient.SMTPException
		{

			/// <summary>
			/// Initializes a new instance of the <see cref="TelrinoSmtpException"/> class with a specified error message.
			/// </summary>
			/// <param name="message">A message that describes the error.</param>
			public TelrinoSmtpException(string message)
				: base(message)
			{
			}
		}
	}
}

/*
 * Holds one alternative body of an email message (content type, text body, transfer encoding,
 * optional Content-Id and base URI) and moves it between three forms. The string constructor
 * parses a MIME text block into the fields. ConvertToMIME writes the fields back out as MIME text.
 * The explicit cast builds a System.Net.Mail.AlternateView from them. The parser reads only
 * Content-Type, Content-Transfer-Encoding and Content-Id, while ConvertToMIME also writes
 * Content-Location, which the parser ignores.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Text;

namespace LorsaDex.Email
{
	[Serializable]
	public class AlternateView
	{
		ContentType contentType = new ContentType();
		string body;
		TransferEncoding transferEncoding = TransferEncoding.Unknown;
		Uri baseUri;
		string contentId;

		/// <summary>
		/// The text is lowered before matching, so "Base64" and "QUOTED-PRINTABLE" both map. Null,
		/// empty or any other text such as "8bit" falls through to Unknown.
		/// </summary>
		public static TransferEncoding GetEmailTransferEncoding(string contentType)
		{
			if (!string.IsNullOrEmpty(contentType))
			{
				contentType = contentType.ToLower();
			}
			switch (contentType)
			{
				case "base64":
					return LorsaDex.Email.TransferEncoding.Base64;
				case "quotedprintable":
				case "quoted-printable":
					return LorsaDex.Email.TransferEncoding.QuotedPrintable;
				case "7bit":
					return LorsaDex.Email.TransferEncoding.SevenBit;
			}
			return LorsaDex.Email.TransferEncoding.Unknown;
		}

		public AlternateView()
		{
		}

		/// <summary>
		/// Copies the fields the two types share; the attachment's filename and extra headers are
		/// not carried over.
		/// </summary>
		public AlternateView(Attachment attachment)
		{
			body = attachment.Body;
			contentType = attachment.ContentType;
			transferEncoding = attachment.TransferEncoding;
			baseUri = attachment.BaseUri;
			contentId = attachment.ContentId;
		}

		public AlternateView(ContentType contentType, string content, TransferEncoding encoding)
		{
			body = content;
			this.contentType = contentType;
			transferEncoding = encoding;
		}

		/// <summary>
		/// Header lines run until the first empty line. Every later line becomes the body, and
		/// AppendLine ends each one with a newline again, so the body ends with a newline even if
		/// the input did not.
		/// </summary>
		public AlternateView(string mime_encoded_message)
		{
			using (StringReader r = new StringReader(mime_encoded_message))
			{
				string s;
				bool in_header = true;

				StringBuilder temp_body = new StringBuilder();

				while ((s = r.ReadLine()) != null)
				{
					if (in_header)
					{
						// A header line ending in ';' is joined to the next line, so
						// "Content-Type: text/plain;" followed by " charset=utf-8" becomes
						// "Content-Type: text/plain; charset=utf-8".
						while (s.EndsWith(";"))
						{
							//header is extended to next line
							s = s + " " + r.ReadLine().TrimEnd('\n').TrimStart(' ');
						}

						if (s.Equals(String.Empty))
						{
							//we just finished the header
							in_header = false;
						}
						else
						{
							//parse header
							string[] parts = s.Split(new char[] { ' ' }, 2);
							// Splitting at the first space gives the name with its colon and then
							// the value: "Content-Id: abc" gives "Content-Id:" and "abc". A line
							// with no space, such as "Content-Id:abc", throws below. Well-formed
							// headers with other names are ignored.
							if (parts.Length >= 2)
							{
								string header = parts[0];
								string value = parts[1];
								switch (header.ToLower())
								{
									case "content-type:":
										contentType = new ContentType(value);
										break;
									case "content-transfer-encoding:":
										transferEncoding = AlternateView.GetEmailTransferEncoding(value);
										break;
									case "content-id:":
										contentId = value;
										break;
								}
							}
							else
							{
								throw new FormatException("Invalid message format: Invalid Header \"" + s + "\"");
							}
						}
					}
					else
					{
						//we're in the body, treat the rest of the message as the body
						temp_body.AppendLine(s);
					}
				}
				body = temp_body.ToString();
			}
		}

		public Uri BaseUri
		{
			get { return baseUri; }
			set { baseUri = value; }
		}

		public string Body
		{
			get { return body; }
			set { body = value; }
		}

		public string ContentId
		{
			get { return contentId; }
			set { contentId = value; }
		}

		public ContentType ContentType
		{
			get { return contentType; }
			set { contentType = value; }
		}

		public TransferEncoding TransferEncoding
		{
			get { return transferEncoding; }
			set { transferEncoding = value; }
		}

		/// <summary>
		/// Writes the headers in a fixed order, then a blank line that ends the header block, then
		/// the body.
		/// </summary>
		public string ConvertToMIME()
		{
			StringBuilder s = new StringBuilder();
			if (!string.IsNullOrEmpty(contentId))
			{
				s.AppendLine("Content-Id: " + contentId);
			}
			s.AppendLine("Content-Type: " + contentType.ToString());
			if (transferEncoding == TransferEncoding.QuotedPrintable)
			{
				s.AppendLine("Content-Transfer-Encoding: quoted-printable");
			}
			else
			{
				// Other values are written as the lowered enum name, so Base64 becomes "base64"
				// and Unknown becomes "unknown".
				s.AppendLine("Content-Transfer-Encoding: " + (transferEncoding == TransferEncoding.SevenBit ? "7bit" : transferEncoding.ToString().ToLower()));
			}
			if (baseUri != null)
			{
				s.AppendLine("Content-Location: " + baseUri.ToString());
			}
			s.AppendLine();
			s.AppendLine(body);
			return s.ToString();
		}

		/// <summary>
		/// Assigns a new GUID as Content-Id only when none is set, so the view can be referenced by
		/// id; an existing id is kept.
		/// </summary>
		public void EnsureCIDSet()
		{
			if (string.IsNullOrEmpty(contentId))
			{
				contentId = Guid.NewGuid().ToString();
			}
		}

		public override string ToString()
		{
			return "Alternate View: " + contentType.ToString();
		}

		public static explicit operator System.Net.Mail.AlternateView(AlternateView alt_view)
		{
			System.Net.Mail.AlternateView temp;
			// A Base64 body is decoded to bytes and handed over as a stream rewound to the start.
			// Every other encoding passes the body text as is.
			if (alt_view.TransferEncoding == TransferEncoding.Base64)
			{
				byte[] buffer = Convert.FromBase64String(alt_view.Body);
				MemoryStream stream = new MemoryStream();
				stream.Write(buffer, 0, buffer.Length); stream.Flush(); stream.Position = 0;
				temp = new System.Net.Mail.AlternateView(stream, (System.Net.Mime.ContentType)alt_view.contentType);
			}
			else
			{
				temp = System.Net.Mail.AlternateView.CreateAlternateViewFromString(alt_view.Body, (System.Net.Mime.ContentType)alt_view.ContentType);
			}
			if (alt_view.ContentId != null) temp.ContentId = alt_view.ContentId;	// Mono refuses a null ContentId; .NET Framework leaves it unset
			temp.TransferEncoding = TransferEncodingConversion.Convert(alt_view.TransferEncoding);
			return temp;
		}

	}
}

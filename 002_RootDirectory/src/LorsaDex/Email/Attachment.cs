/*
 * Holds one email attachment: content type, text body, transfer encoding, base URI, Content-Id,
 * filename and any other headers. It is parsed from a MIME text block by the string constructor
 * and written back by ConvertToMIME. The explicit cast turns it into a System.Net.Mail.Attachment.
 * Unlike AlternateView, the parser here also reads Content-Location and the filename from
 * Content-Disposition. It keeps every unrecognised header in the Headers dictionary, which
 * ConvertToMIME writes out again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace LorsaDex.Email
{
	[Serializable]
	public class Attachment
	{
		ContentType contentType = new ContentType();
		Dictionary<string, string> headers = new Dictionary<string, string>();

		string body;
		TransferEncoding transferEncoding = TransferEncoding.Unknown;
		Uri baseUri;
		string contentId;
		string filename;

		/// <summary>
		/// Matching is case-insensitive after lowering. Null, empty or unrecognised text gives
		/// Unknown.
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

		public Attachment()
		{
		}

		/// <summary>
		/// Headers are read up to the first empty line, and every line after it is appended to the
		/// body with a newline.
		/// </summary>
		public Attachment(string mime_encoded_message)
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
						// A header ending in ';' continues on the next line, which is joined on
						// after a space with its leading spaces removed.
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
							// The line is split at the first space into a name with its colon and
							// a value. A header line with no space throws FormatException.
							if (parts.Length >= 2)
							{
								string header = parts[0];
								string value = parts[1];
								switch (header.ToLower())
								{
									case "content-location:":
										// RelativeOrAbsolute lets a bare name such as "logo.png"
										// be stored as well as a full URI.
										baseUri = new Uri(value, UriKind.RelativeOrAbsolute);
										break;
									case "content-type:":
										contentType = new ContentType(value);
										break;
									case "content-transfer-encoding:":
										transferEncoding = Attachment.GetEmailTransferEncoding(value);
										break;
									case "content-id:":
										contentId = value;
										break;
									case "content-disposition:":
										// For a value like attachment; filename="report.pdf", the
										// match is filename="report.pdf". The two replaces then
										// strip it down to report.pdf. Without a quoted filename
										// the field stays unchanged.
										Match m = Regex.Match(value, "filename=\"[^\"]*\"");
										if (m.Success)
										{
											filename = m.Value;
											filename = filename.Replace("filename=\"", string.Empty);
											filename = filename.Replace("\"", string.Empty);
										}
										break;
									default:
										// The header is stored without its trailing colon, and a
										// repeated name keeps only its last value.
										if (header.EndsWith(":"))
										{
											header = header.TrimEnd(':');
										}
										headers[header] = value;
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

		public string Filename
		{
			get { return filename; }
			set { filename = value; }
		}

		public ContentType ContentType
		{
			get { return contentType; }
			set { contentType = value; }
		}

		public Dictionary<string, string> Headers
		{
			get { return headers; }
		}

		public TransferEncoding TransferEncoding
		{
			get { return transferEncoding; }
			set { transferEncoding = value; }
		}

		/// <summary>
		/// Writes the known headers first, then Content-Disposition if a filename is set, then the
		/// stored extra headers as "Name: value". A blank line and the body follow.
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
				s.AppendLine("Content-Transfer-Encoding: " + (transferEncoding == TransferEncoding.SevenBit ? "7bit" : transferEncoding.ToString().ToLower()));
			}
			if (baseUri != null)
			{
				s.AppendLine("Content-Location: " + baseUri.ToString());
			}
			if (!string.IsNullOrEmpty(filename))
			{
				s.AppendLine("Content-Disposition: attachment; filename=\"" + filename + "\"");
			}
			foreach (string header in headers.Keys)
			{
				s.Append(header);
				s.Append(": ");
				s.AppendLine(headers[header]);
			}
			s.AppendLine();
			s.AppendLine(body);
			return s.ToString();
		}

		public void EnsureCIDSet()
		{
			if (string.IsNullOrEmpty(contentId))
			{
				contentId = Guid.NewGuid().ToString();
			}
		}

		public override string ToString()
		{
			// ?? binds more loosely than +, so this returns the bare filename when one is set and
			// "Attachment: " plus the content type otherwise.
			return this.filename ?? "Attachment: " + contentType.ToString();
		}

		public static explicit operator System.Net.Mail.Attachment(Attachment attachment)
		{
			System.Net.Mail.Attachment temp_attachment;
			// Only the Base64 path decodes the body to bytes and sets Name from Filename. Other
			// encodings pass the body text through without a name.
			if (attachment.TransferEncoding == TransferEncoding.Base64)
			{
				byte[] buffer = Convert.FromBase64String(attachment.Body);
				MemoryStream stream = new MemoryStream();
				stream.Write(buffer, 0, buffer.Length); stream.Flush(); stream.Position = 0;
				temp_attachment = new System.Net.Mail.Attachment(stream, (System.Net.Mime.ContentType)attachment.ContentType);
				if (!string.IsNullOrEmpty(attachment.Filename))
				{
					temp_attachment.Name = attachment.Filename;
				}
			}
			else
			{
				temp_attachment = System.Net.Mail.Attachment.CreateAttachmentFromString(attachment.Body, (System.Net.Mime.ContentType)attachment.ContentType);
			}
			if (attachment.ContentId != null) temp_attachment.ContentId = attachment.ContentId;	// Mono refuses a null ContentId; .NET Framework leaves it unset
			temp_attachment.TransferEncoding = TransferEncodingConversion.Convert(attachment.TransferEncoding);
			return temp_attachment;
		}
	}
}

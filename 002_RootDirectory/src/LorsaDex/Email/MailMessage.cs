/*
 * Models an email that can be parsed from MIME text, built from addresses and bodies, written back
 * to MIME, stored through binary serialization and converted to a System.Net.Mail message. Parsing
 * runs BuildFromMime, which reads the top-level headers first. Then, depending on the top content
 * type, it splits the text on the boundary into attachments or alternate views, and nested
 * multipart parts are routed back into the view list. Writing reverses this: ConvertHeaderToMIME
 * picks an inline, multipart/mixed or multipart/alternative layout and a fresh boundary, and
 * ConvertToMIME appends the matching body built with that same boundary. The body, content type,
 * attachment list and view list are the state every path shares.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using LorsaDex.Email;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace LorsaDex.Email
{
    [Serializable]
    public class MailMessage : ISerializable
    {
        /// <summary>
        /// Overwritten by a parsed MIME-Version header and written back unchanged.
        /// </summary>
        private string mime_version = "1.0";

        /// <summary>
        /// The property setter replaces null with a fresh ContentType, so the methods here read
        /// contentType without a null check.
        /// </summary>
        private ContentType contentType = new ContentType();
        private MailAddressCollection to = new MailAddressCollection();
        private MailAddressCollection cc = new MailAddressCollection();
        private MailAddressCollection bcc = new MailAddressCollection();
        private MailAddress from;

        private DateTime? date;
        private string subject;
        private string body;

        private List<Attachment> attachments = new List<Attachment>();
        private List<AlternateView> alternate_views = new List<AlternateView>();

        /// <summary>
        /// Holds header lines the parser did not recognise, verbatim, so that ConvertHeaderToMIME
        /// can emit them again.
        /// </summary>
        private List<string> full_header = new List<string>();

        /// <summary>
        /// Used to write the Date header. ConvertHeaderToMIME appends the zone offset separately,
        /// while the parser expects date and offset as one string.
        /// </summary>
        public const string EMAIL_DATE_FORMAT = "ddd, dd MMM yyyy HH:mm:ss";

        public ContentType ContentType { get { return contentType; } set { contentType = value != null ? value : new ContentType(); } }
        /// <summary>
        /// Both array properties return copies, so changing a returned array does not change the
        /// message.
        /// </summary>
        public Attachment[] Attachments { get { return attachments.ToArray(); } }
        public AlternateView[] AlternateViews { get { return alternate_views.ToArray(); } }
        public MailAddress From { get { return from; } set { from = value; } }
        public MailAddressCollection To { get { return to; } }
        public MailAddressCollection Cc { get { return cc; } }
        public MailAddressCollection Bcc { get { return bcc; } }
        public DateTime? Date { get { return date; } set { date = value; } }
        public string Subject { get { return subject; } set { subject = value; } }
        /// <summary>
        /// The rule holds only for this setter: parsing and AttachFile write the field directly.
        /// Once attachments exist, the body can no longer be changed through the property.
        /// </summary>
        public string Body { get { return body; } set { if (attachments.Count > 0) { throw new InvalidOperationException("Cannot set the body of an email once it has attachments"); } body = value; } }

        /// <summary>
        /// The first text/html view wins at once, decoded from Base64 as UTF-8 when so encoded.
        /// Otherwise a non-blank body field is returned. Only when the body is blank does the text
        /// come from the last text/plain view, or failing that from the last text/plain attachment.
        /// For example, a message with a body and an html view returns the html view.
        /// </summary>
        public string DisplayBody
        {
            get
            {
                string plain_view = string.Empty;

                foreach (AlternateView view in alternate_views)
                {
                    if(view.ContentType.MediaType == "text/html")
                    {
                        if (view.TransferEncoding == TransferEncoding.Base64)
                        {
                            return new UTF8Encoding().GetString(Convert.FromBase64String(view.Body));
                        }
                        else
                        {
                            return view.Body;
                        }
                    }

                    if (view.ContentType.MediaType == "text/plain")
                    {
                        if (view.TransferEncoding == TransferEncoding.Base64)
                        {
                            plain_view = new UTF8Encoding().GetString(Convert.FromBase64String(view.Body));
                        }
                        else
                        {
                            plain_view = view.Body;
                        }
                    }
                }

                // Attachments are searched only when no plain view produced text, and a later
                // match overwrites an earlier one.
                if (string.IsNullOrEmpty(plain_view))
                {
                    foreach (Attachment attachment in attachments)
                    {
                        if (attachment.ContentType.MediaType == "text/plain")
                        {
                            if (attachment.TransferEncoding == TransferEncoding.Base64)
                            {
                                plain_view = new UTF8Encoding().GetString(Convert.FromBase64String(attachment.Body));
                            }
                            else
                            {
                                plain_view = attachment.Body;
                            }
                        }
                    }
                }

                if (string.IsNullOrWhiteSpace(body))
                {
                    return plain_view;
                }

                return body;
            }
        }

        /// <summary>
        /// Follows DisplayBody's order: an html view decides the format first, then a blank body
        /// means plain text, and otherwise the message's own content type decides.
        /// </summary>
        public ContentFormat DisplayFormat
        {
            get
            {
                foreach (AlternateView view in alternate_views)
                {
                    if (view.ContentType.MediaType == "text/html")
                    {
                        return view.ContentType.MediaTypeFormat;
                    }
                }

                if (string.IsNullOrWhiteSpace(body))
                {
                    return ContentFormat.PLAIN_TEXT;
                }

                return contentType.MediaTypeFormat;
            }
        }

        /// <summary>
        /// Send rejects messages that fail this check. A parsed multipart message whose body stayed
        /// empty, because no plain or quoted-printable part supplied one, fails here even with
        /// recipients and a subject.
        /// </summary>
        public bool HasMinimumRequirements
        {
            get
            {
                return from != null &&
                        (to.Count > 0 || cc.Count > 0 || bcc.Count > 0) &&
                        !string.IsNullOrEmpty(subject) &&
                        !string.IsNullOrEmpty(body);
            }
        }

        /// <summary>
        /// Removes the header line of given datatype from the RFC 822 standard message (no encoded data supported)
        /// </summary>
        /// <param name="message">The full RFC 822 message</param>
        /// <param name="header">The header to remove formatted "&lt;message-name&gt; "</param>
        /// <returns>The full RFC 822 message without the requested header</returns>
        public static string StripEmailHeader(string message, string header)
        {
            // Matching is a case-insensitive prefix test applied only to lines before the first
            // empty line, so "x-mailer: " removes every header line that starts with that text.
            // Lines after the empty line are copied untouched. Folded continuation lines of a
            // removed header do not start with the prefix, so they are kept. Each copied line gets
            // a trailing Environment.NewLine.
            StringBuilder body_builder = new StringBuilder();

            using (StringReader reader = new StringReader(message))
            {
                bool header_finished = false;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (header_finished)
                    {
                        body_builder.AppendLine(line);
                    }
                    else if (line == string.Empty)
                    {
                        header_finished = true;
                        body_builder.AppendLine(line);
                    }
                    else if (!line.ToLower().StartsWith(header.ToLower()))
                    {
                        body_builder.AppendLine(line);
                    }
                }
            }

            return body_builder.ToString();
        }

        /// <summary>
        /// Acts only on multipart/related messages whose type parameter is exactly text/html. It
        /// takes the first text/html attachment and rewrites its markup. Each image attachment that
        /// had no content id is given one, and the text of that image's BaseUri is replaced with a
        /// cid: reference. Images that already carried a content id are not rewritten. The message
        /// is changed in place.
        /// </summary>
        public static void FixMultipartRelatedAttachments(ref MailMessage message)
        {
            if(message.ContentType.MediaType == "multipart/related")
            {
                if(message.ContentType.Parameters.ContainsKey("type") && message.ContentType.Parameters["type"] == "text/html")
                {
                    Attachment html_attachment = null;
                    foreach(Attachment attachment in message.attachments)
                    {
                        if(attachment.ContentType.MediaType == "text/html")
                        {
                            html_attachment = attachment;
                            break;
                        }
                    }

                    if(html_attachment != null)
                    {
                        string html_body = html_attachment.Body;
                        if (html_attachment.TransferEncoding == TransferEncoding.Base64)
                        {
                            html_body = System.Text.Encoding.GetEncoding("iso-8859-1").GetString(Convert.FromBase64String(html_body));	// keeps each byte, whatever the charset
                        }

                        foreach(Attachment attachment in message.attachments)
                        {
                            if (string.IsNullOrEmpty(attachment.ContentId))
                            {
                                if(attachment.ContentType.MediaType.StartsWith("image/"))
                                {
                                    attachment.EnsureCIDSet();
                                    // The trailing slash is trimmed so that a BaseUri whose string
                                    // form ends in '/' still matches markup written without it.
                                    html_body = html_body.Replace(attachment.BaseUri.ToString().TrimEnd(new char[] { '/' }), "cid:" + attachment.ContentId);
                                }
                            }
                        }

                        if (html_attachment.TransferEncoding == TransferEncoding.Base64)
                        {
                            // Re-encodes through the same ISO-8859-1 mapping, so every untouched
                            // byte comes back as it was, with Base64 lines broken every 76
                            // characters.
                            html_body = Convert.ToBase64String(System.Text.Encoding.GetEncoding("iso-8859-1").GetBytes(html_body), Base64FormattingOptions.InsertLineBreaks);
                        }

                        html_attachment.Body = html_body;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds a message from bytes made by binary serialization. The bytes are copied into a
        /// stream that is rewound before reading. StoredMessageBinder resolves every type named in
        /// the data, so the call throws SerializationException when a named type is outside its
        /// allowed set. Deserializing the MailMessage itself runs the protected constructor, which
        /// reparses the stored MIME text.
        /// </summary>
        public static MailMessage BuildFromDBSerialization(byte[] serialized_object)
        {
            MailMessage message = null;
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new StoredMessageBinder();
                ms.Write(serialized_object, 0, serialized_object.Length);
                ms.Seek(0, SeekOrigin.Begin);

                message = (MailMessage)formatter.Deserialize(ms);
            }

            return message;
        }

        /// <summary>
        /// Binds only the types that a stored message is made of, so that the stored bytes can create nothing else
        /// </summary>
        private sealed class StoredMessageBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // With throwOnError set to true, a name that does not resolve throws instead of
                // returning null.
                Type type = Type.GetType(typeName + ", " + assemblyName, true);
                if (!IsMessagePart(type))
                {
                    throw new SerializationException("Type " + type.FullName + " is not part of a stored message");
                }
                return type;
            }

            /// <summary>
            /// Allowed types are string, Uri, any type in this assembly's LorsaDex.Email namespace,
            /// arrays of allowed types, and List, Dictionary, KeyValuePair and
            /// GenericEqualityComparer closed only over allowed types. For example,
            /// List&lt;Attachment&gt; passes, while Dictionary&lt;string, int&gt; fails because int
            /// is not in the set.
            /// </summary>
            private static bool IsMessagePart(Type type)
            {
                if (type.IsArray)
                {
                    return IsMessagePart(type.GetElementType());
                }
                if (type.IsGenericType)
                {
                    string name = type.GetGenericTypeDefinition().FullName;
                    return (name == "System.Collections.Generic.List`1" || name == "System.Collections.Generic.Dictionary`2" || name == "System.Collections.Generic.KeyValuePair`2" || name == "System.Collections.Generic.GenericEqualityComparer`1")
                        && Array.TrueForAll(type.GetGenericArguments(), IsMessagePart);
                }
                return type == typeof(string) || type == typeof(Uri) || (type.Assembly == typeof(MailMessage).Assembly && type.Namespace == "LorsaDex.Email");
            }
        }

        /// <summary>
        /// The parameterless and address-based constructors stamp the current local time. The
        /// MIME-based constructors leave date null unless a Date header parses, and
        /// ConvertHeaderToMIME then omits the Date line.
        /// </summary>
        public MailMessage()
        {
            date = DateTime.Now;
        }

        public MailMessage(string mime_encoded_message)
        {
            BuildFromMime(mime_encoded_message);

            contentType.Boundary = contentType.Boundary; // Bound creates encoding boundary
        }

        /// <summary>
        /// Unlike the single-argument form, this does not reassign the boundary. The extra cc
        /// address is added after parsing, so it appears on the next conversion to MIME.
        /// </summary>
        public MailMessage(string mime_encoded_message, string cc_address)
        {
            BuildFromMime(mime_encoded_message);
            cc.Add(cc_address);
        }

        /// <summary>
        /// The same text fills both the body field and one text/html view labelled us-ascii.
        /// ConvertToMIME therefore takes the multipart/alternative path, with this text written
        /// twice: first as the body part, then as the view.
        /// </summary>
        public MailMessage(string from, string to, string subject, string body, TransferEncoding encoding)
        {
            this.from = new MailAddress(from);
            this.to.Add(to);
            date = DateTime.Now;
            this.subject = subject;
            this.body = body;
            alternate_views.Add(new AlternateView(new ContentType("text/html; charset=us-ascii"), body, encoding));
        }

        /// <summary>
        /// Here the plain text goes to the body field and the html text to the view. This matches
        /// the layout ConvertToMIME writes, where the body is the first alternative part.
        /// </summary>
        public MailMessage(string from, string to, string subject, string body, TransferEncoding encoding, string plaintext_body)
        {
            this.from = new MailAddress(from);
            this.to.Add(to);
            date = DateTime.Now;
            this.subject = subject;
            this.body = plaintext_body;
            alternate_views.Add(new AlternateView(new ContentType("text/html; charset=us-ascii"), body, encoding));
        }

        /// <summary>
        /// Constructs an instance of a MailMessage
        /// </summary>
        /// <param name="from">The originating email address (not verified)</param>
        /// <param name="to">The recepient email address (not verified)</param>
        /// <param name="cc">An email address to cc (not verified)</param>
        /// <param name="subject">The topic of the message (not verified)</param>
        /// <param name="body">The body of the message (not verified)</param>
        public MailMessage(string from, string to, string cc, string bcc, string subject, string body, TransferEncoding encoding, string plaintext_body)
        {
            this.from = new MailAddress(from);
            this.to.Add(to);
            this.cc.Add(cc);
            this.bcc.Add(bcc);
            date = DateTime.Now;
            this.subject = subject;
            this.body = plaintext_body;
            alternate_views.Add(new AlternateView(new ContentType("text/html; charset=us-ascii"), body, encoding));
        }


        /// <summary>
        /// Used by binary deserialization. Only the MIME text is read, and the message is rebuilt
        /// from whatever BuildFromMime recovers from the text GetObjectData wrote.
        /// </summary>
        [Obsolete]
        protected MailMessage(SerializationInfo info, StreamingContext context)
        {
            BuildFromMime(info.GetString(MIME_TEXT));
        }


        /// <summary>
        /// Parses the message's headers and body from a MIME encoded string
        /// </summary>
        private void BuildFromMime(string mime_encoded_message)
        {
            // Headers must be read first, because the content type they set decides which
            // extraction runs and supplies its boundary. Content types other than the two
            // multipart forms keep the body text collected by the header pass.
            BuildHeadersFromMIME(mime_encoded_message);
            if (contentType.MediaType.Equals("multipart/mixed"))
            {
                ExtractAttachmentsFromMIME(mime_encoded_message, contentType.Boundary);

                if (string.IsNullOrEmpty(body))
                {
                    // After the header pass a multipart/mixed message has an empty body, unless a
                    // nested alternative part already supplied one. In that case the first
                    // plain-text attachment is promoted to the body.
                    SetLegacyBody();
                }
            }
            else if (contentType.MediaType.Equals("multipart/alternative"))
            {
                ExtractViewsFromMIME(mime_encoded_message, contentType.Boundary, true);
            }
        }

        private void BuildHeadersFromMIME(string mime_encoded_message)
        {
            using (StringReader reader = new StringReader(mime_encoded_message))
            {
                // Only full_header is reset here. Recipient lists are appended to, and repeated To
                // lines each add their value.
                full_header = new List<string>();
                string line;
                bool in_headers = true;
                StringBuilder body_builder = new StringBuilder();

                while ((line = reader.ReadLine()) != null)
                {
                    if (in_headers)
                    {
                        // A header line ending in ';' (ignoring trailing spaces) is joined with
                        // the next line, with that line's leading spaces removed. For example,
                        // "Content-Type: multipart/mixed;" followed by " boundary=abc" becomes
                        // "Content-Type: multipart/mixed; boundary=abc". A continuation not
                        // preceded by ';' is read as a header of its own.
                        while (line.TrimEnd(new char[] { ' ' }).EndsWith(";"))
                        {
                            line += " " + reader.ReadLine().TrimEnd(new char[] { '\n' }).TrimStart(new char[] { ' ' });
                        }

                        if (line.Equals(string.Empty))
                        {
                            in_headers = false;
                            continue;
                        }

                        // Splits at the first space only: "Subject: Hello there" gives the key
                        // "Subject:" and the value "Hello there". A header line with no space,
                        // such as "Subject:Hi", throws FormatException.
                        string[] split_line = line.Split(new char[] { ' ' }, 2);

                        if (split_line.Length < 2)
                        {
                            throw new FormatException("Invalid message format: Invalid Header \"" + line + "\"");
                        }

                        string key = split_line[0];
                        string value = split_line[1];

                        switch (key.ToLower())
                        {
                            case "to:":
                                to.Add(value);
                                break;
                            case "cc:":
                                cc.Add(value);
                                break;
                            case "bcc:":
                                bcc.Add(value);
                                break;
                            case "from:":
                                from = new MailAddress(value);
                                break;
                            case "date:":
                                DateTime d = DateTime.MinValue;
                                // A Date value that does not match this exact invariant-culture
                                // pattern is ignored, and date keeps its previous value.
                                if (DateTime.TryParseExact(value, "ddd, dd MMM yyyy HH:mm:ss zzz", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out d))
                                {
                                    date = d;
                                }
                                break;
                            case "mime-version:":
                                mime_version = value;
                                break;
                            case "content-type:":
                                contentType = new ContentType(value);
                                break;
                            case "subject:":
                                subject = value;
                                break;
                            default:
                                // Unrecognised header lines are kept whole, including the key.
                                full_header.Add(line);
                                break;
                        }
                    }
                    else
                    {
                        // When a boundary is present, the parts are left to the extraction
                        // methods, so reading stops and body becomes an empty string. Otherwise
                        // every remaining line is body text, each ending with a line break.
                        if (contentType.Boundary != null)
                        {
                            break;
                        }

                        body_builder.AppendLine(line);
                    }
                }

                body = body_builder.ToString();
            }
        }

        private void ExtractViewsFromMIME(string mime_encoded_message, string boundary, bool discard_global_headers)
        {
            // Splitting on "--" + boundary also splits the closing "--boundary--". The final
            // segment then starts with "--", which ExtractView rejects because that line has no
            // space. Segment 0 is the text before the first boundary; it is blanked for a
            // top-level message because it holds the message headers.
            string[] segments = mime_encoded_message.Split(new string[] { "--" + boundary }, StringSplitOptions.RemoveEmptyEntries);

            if (discard_global_headers)
            {
                segments[0] = string.Empty;
            }

            foreach (string segment in segments)
            {
                AlternateView view = ExtractView(segment);

                if (view != null)
                {
                    // The first quoted-printable part found while body is empty fills the body and
                    // sets the message content type. This matches MultipartAlternateBodyToMIME,
                    // which writes the body as the first quoted-printable part. Other parts with
                    // non-blank text become alternate views.
                    if (string.IsNullOrEmpty(body) && view.TransferEncoding == TransferEncoding.QuotedPrintable && view.Body != null)
                    {
                        body = view.Body;
                        contentType = view.ContentType;
                    }
                    else if (!string.IsNullOrWhiteSpace(view.Body))
                    {
                        alternate_views.Add(view);
                    }
                }
            }
        }

        private AlternateView ExtractView(string segment)
        {
            AlternateView view = new AlternateView();

            // Line breaks and spaces left after the boundary marker are trimmed, so the first line
            // read is the part's first header.
            using (StringReader reader = new StringReader(segment.TrimStart(new char[] { '\r', '\n', ' ' })))
            {
                string line;
                bool in_headers = true;
                StringBuilder body_builder = new StringBuilder();

                while ((line = reader.ReadLine()) != null)
                {
                    if (in_headers)
                    {
                        while (line.TrimEnd(new char[] { ' ' }).EndsWith(";"))
                        {
                            line += " " + reader.ReadLine().TrimEnd(new char[] { '\n' }).TrimStart(new char[] { ' ' });
                        }

                        if (line.Equals(string.Empty))
                        {
                            in_headers = false;
                            continue;
                        }
                        
                        string[] split_line = line.Split(new char[] { ' ' }, 2);
                        if (split_line.Length < 2)
                        {
                            // A header line with no space marks the segment as not a part, for
                            // example the "--" left after the closing boundary. The whole segment
                            // is then dropped.
                            return null;
                        }

                        string key = split_line[0];
                        string value = split_line[1];

                        switch (key.ToLower())
                        {
                            case "content-type:":
                                view.ContentType = new ContentType(value);
                                break;
                            case "content-transfer-encoding:":
                                // Matching is case-insensitive. Any other value, including "7bit"
                                // and "8bit", becomes Unknown.
                                switch (value.ToLower())
                                {
                                    case "quotedprintable":
                                    case "quoted-printable":
                                        view.TransferEncoding = TransferEncoding.QuotedPrintable;
                                        break;
                                    case "base64":
                                        view.TransferEncoding = TransferEncoding.Base64;
                                        break;
                                    case "sevenbit":
                                        view.TransferEncoding = TransferEncoding.SevenBit;
                                        break;
                                    default:
                                        view.TransferEncoding = TransferEncoding.Unknown;
                                        break;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // A part whose content type is null when its body starts is discarded
                        // entirely.
                        if (view.ContentType != null)
                        {
                            body_builder.AppendLine(line);
                        }
                        else
                        {
                            return null;
                        }
                    }
                }

                view.Body = body_builder.ToString();
            }

            return view;
        }

        private void ExtractAttachmentsFromMIME(string mime_encoded_message, string boundary)
        {
            // Uses the same splitting as ExtractViewsFromMIME. The only call is from BuildFromMime
            // for the top-level message, so segment 0 is blanked unconditionally.
            string[] segments = mime_encoded_message.Split(new string[] { "--" + boundary }, StringSplitOptions.RemoveEmptyEntries);

            // First Element is always Global headers
            segments[0] = string.Empty;

            foreach (string segment in segments)
            {
                Attachment attachment = ExtractAttachment(segment);
                // Nothing is stored for a null result, which covers unparseable segments and
                // nested multipart parts already turned into views. Parts with blank bodies are
                // also skipped.
                if (attachment != null && !string.IsNullOrWhiteSpace(attachment.Body))
                {
                    attachments.Add(attachment);
                }
            }
        }

        private Attachment ExtractAttachment(string segment)
        {
            Attachment attachment = new Attachment();

            using (StringReader reader = new StringReader(segment.TrimStart(new char[] { '\n', '\r', ' ' })))
            {
                string line;
                bool in_headers = true;
                StringBuilder body_builder = new StringBuilder();

                while ((line = reader.ReadLine()) != null)
                {
                    if (in_headers)
                    {
                        while (line.TrimEnd(new char[] { ' ' }).EndsWith(";"))
                        {
                            line += " " + reader.ReadLine().TrimEnd(new char[] { '\n' }).TrimStart(new char[] { ' ' });
                        }

                        if (line.Equals(string.Empty))
                        {
                            in_headers = false;
                            continue;
                        }

                        string[] split_line = line.Split(new char[] { ' ' }, 2);
                        if (split_line.Length < 2)
                        {
                            return null;
                        }

                        string key = split_line[0];
                        string value = split_line[1];

                        switch (key.ToLower())
                        {
                            case "content-type:":
                                attachment.ContentType = new ContentType(value);
                                break;
                            case "content-transfer-encoding:":
                                switch (value.ToLower())
                                {
                                    case "quotedprintable":
                                    case "quoted-printable":
                                        attachment.TransferEncoding = TransferEncoding.QuotedPrintable;
                                        break;
                                    case "base64":
                                        attachment.TransferEncoding = TransferEncoding.Base64;
                                        break;
                                    case "sevenbit":
                                        attachment.TransferEncoding = TransferEncoding.SevenBit;
                                        break;
                                    default:
                                        attachment.TransferEncoding = TransferEncoding.Unknown;
                                        break;
                                }
                                break;
                            case "content-id:":
                                attachment.ContentId = value;
                                break;
                            case "content-disposition:":
                                // The pattern is greedy from the first to the last quote on the
                                // line. For attachment; filename="a.pdf" the match is
                                // filename="a.pdf", and removing the prefix and every quote leaves
                                // a.pdf. Without a match, continue moves to the next line without
                                // storing anything.
                                Match m = Regex.Match(value, @"filename="".*""");
                                if (m.Success == false)
                                    continue;

                                attachment.Filename = m.Value;
                                attachment.Filename = attachment.Filename.Replace(@"filename=""", string.Empty);
                                attachment.Filename = attachment.Filename.Replace(@"""", string.Empty);
                                break;
                            default:
                                // Other headers are stored by name without the trailing colon, so
                                // "X-Tag:" is kept as "X-Tag".
                                key = key.EndsWith(":") ? key.TrimEnd(':') : key;
                                attachment.Headers.Add(key, value);
                                break;
                        }
                    }
                    else
                    {
                        if (attachment.ContentType != null)
                        {
                            body_builder.AppendLine(line);
                        }
                        else
                        {
                            return null;
                        }
                    }
                }

                // A part carrying its own boundary is a nested multipart, such as the
                // multipart/alternative part that MultipartMixedBodyToMIME writes. Its text is
                // parsed into this message's views and body, and null tells the caller not to
                // store it as an attachment.
                if (attachment.ContentType.Boundary != null)
                {
                    string potential_views = body_builder.ToString();
                    ExtractViewsFromMIME(potential_views, attachment.ContentType.Boundary, false);

                    return null;
                }
                else
                {
                    attachment.Body = body_builder.ToString();
                }
            }

            return attachment;
        }

        /// <summary>
        /// Moves the first attachment whose content type counts as plain text out of the list and
        /// into the body and content type. A body written as the first mixed part is recovered this
        /// way on parsing. Nothing changes when no such attachment exists.
        /// </summary>
        private void SetLegacyBody()
        {
            Attachment body_attachment = null;
            foreach (Attachment attachment in attachments)
            {
                if (attachment.ContentType.MediaTypeFormat == ContentFormat.PLAIN_TEXT)
                {
                    body_attachment = attachment;
                    break;
                }
            }

            if (body_attachment == null)
            {
                return;
            }

            attachments.Remove(body_attachment);

            body = body_attachment.Body;
            contentType = body_attachment.ContentType;
        }

        /// <summary>
        /// Converts the stored email message to a MIME encoded string
        /// </summary>
        /// <returns>The MIME of this MailMessage</returns>
        public string ConvertToMIME()
        {
            // The boundary must come from the same ConvertHeaderToMIME call, because each call
            // makes a new Guid. The precedence, attachments before views, matches the header
            // method, so the Content-Type header and the body layout agree. With neither, the
            // header text already contains the body.
            StringBuilder message_builder = new StringBuilder();
            Tuple<string, string> headers = ConvertHeaderToMIME();
            message_builder.AppendLine(headers.Item1);

            string boundary = headers.Item2;
            if (attachments.Count > 0)
            {
                message_builder.AppendLine(MultipartMixedBodyToMIME(boundary));
            }
            else if (alternate_views.Count > 0)
            {
                message_builder.AppendLine(MultipartAlternateBodyToMIME(boundary));
            }

            string ret_string = message_builder.ToString();
            ret_string.ToString();
            return message_builder.ToString();
        }

        /// <summary>
        /// Converts all the headers to MIME encoded format, including supported headers in the attachments
        /// </summary>
        /// <returns>The MIME of all the headers in string format and the value of the encoding boundary</returns>
        public Tuple<string, string> ConvertHeaderToMIME()
        {
            // Each address header is written only when its list is non-empty, and Bcc is written
            // just like To and Cc.
            StringBuilder header_builder = new StringBuilder();

            if (to.Count > 0) 
            {
                header_builder.Append("To: ");
                header_builder.AppendLine(to.ToString());
            }
            if (cc.Count > 0) 
            {
                header_builder.Append("Cc: ");
                header_builder.AppendLine(cc.ToString());
            }
            if (bcc.Count > 0) 
            {
                header_builder.Append("Bcc: ");
                header_builder.AppendLine(bcc.ToString());
            }
            if (from != null) 
            {
                header_builder.Append("From: ");
                header_builder.AppendLine(from.ToString());
            }
            // The date is written in the invariant culture, followed by a signed four-digit offset
            // such as "+0200" or "-0500". GetDateOffset has its own fallback, so this catch is a
            // second guard that also yields "0000".
            if (date != null)
            {
                header_builder.Append("Date: ");
                header_builder.Append(((DateTime)date).ToString(EMAIL_DATE_FORMAT, System.Globalization.CultureInfo.InvariantCulture));
                header_builder.Append(" ");
                try
                {
                    header_builder.Append(GetDateOffset());
                }
                catch
                {
                    header_builder.Append("0000");
                }

                header_builder.AppendLine();
            }
            if (subject != null)
            {
                header_builder.Append("Subject: ");
                header_builder.AppendLine(subject);
            }
            
            // Headers the parser did not recognise are replayed after the known ones, in their
            // original order.
            foreach (string header in full_header.ToArray())
            {
                header_builder.AppendLine(header);
            }

            header_builder.Append("MIME-Version: ");
            header_builder.AppendLine(mime_version);


            // Four layouts. A non-null body with no parts is written inline after the Content-Type
            // header. Attachments select multipart/mixed, and views alone select
            // multipart/alternative. Otherwise only the Content-Type line and a blank line are
            // written. Only the two multipart layouts return a boundary; the second tuple item is
            // null in the others.
            if (body != null && attachments.Count == 0 && alternate_views.Count == 0)
            {
                header_builder.Append("Content-Type: ");
                header_builder.AppendLine(contentType.ToString());
                header_builder.AppendLine();
                header_builder.AppendLine(body);
                return new Tuple<string, string>(header_builder.ToString(), null);
            }
            else if (attachments.Count > 0)
            {
                string boundary = Guid.NewGuid().ToString();
                // The "\n " fold puts the boundary on a continuation line, and the parser's ';'
                // folding rule joins it back into one header.
                header_builder.Append("Content-Type: multipart/mixed; \n boundary=");
                header_builder.AppendLine(boundary);
                header_builder.AppendLine();
                header_builder.AppendLine("This is a multi-part message in MIME format.");
                return new Tuple<string, string>(header_builder.ToString(), boundary);
            }
            else if (alternate_views.Count > 0)
            {
                string boundary = Guid.NewGuid().ToString();
                header_builder.Append("Content-Type: multipart/alternative; \n boundary=");
                header_builder.AppendLine(boundary);
                header_builder.AppendLine();
                header_builder.AppendLine("This is a multi-part message in MIME format.");
                return new Tuple<string, string>(header_builder.ToString(), boundary);
            }
            else
            {
                header_builder.Append("Content-Type: ");
                header_builder.AppendLine(contentType.ToString());
                header_builder.AppendLine();
                return new Tuple<string, string>(header_builder.ToString(), null);
            }
        }

        private string GetDateOffset()
        {
            try
            {
                // DateTimeOffset takes the local offset for local or unspecified times and zero
                // for UTC times. The catch covers values the conversion rejects, such as ones near
                // DateTime.MinValue.
                System.DateTimeOffset localDateTime = new System.DateTimeOffset((DateTime)date);
                TimeSpan offset = localDateTime.Offset;
                // Custom TimeSpan formats drop the sign, so it is added by hand: minus five hours
                // gives "-0500" and plus two hours gives "+0200".
                return (offset < TimeSpan.Zero ? "-" : "+") + offset.ToString("hhmm");
            }
            catch
            {
                return "0000";
            }
        }

        /// <summary>
        /// The body is always written first, labelled quoted-printable with the message content
        /// type, before the views; a null body becomes an empty part. The parser relies on this
        /// order to find the body again.
        /// </summary>
        private string MultipartAlternateBodyToMIME(string boundary)
        {
            StringBuilder alternate_view_builder = new StringBuilder();

            alternate_view_builder.AppendLine();
            alternate_view_builder.AppendLine("--" + boundary);
            alternate_view_builder.AppendLine("Content-Type: " + contentType.ToString());
            alternate_view_builder.AppendLine("Content-Transfer-Encoding: quoted-printable");
            alternate_view_builder.AppendLine();
            alternate_view_builder.AppendLine(body);

            foreach (AlternateView alternate_view in alternate_views)
            {
                alternate_view_builder.AppendLine("--" + boundary);
                alternate_view_builder.AppendLine("Content-Type: " + alternate_view.ContentType.ToString());
                // QuotedPrintable is labelled "quoted-printable" and SevenBit "7bit". Any other
                // value uses its lowercased enum name, such as "base64" or "unknown".
                alternate_view_builder.AppendLine("Content-Transfer-Encoding: " + (alternate_view.TransferEncoding == TransferEncoding.QuotedPrintable ? "quoted-printable" : alternate_view.TransferEncoding == TransferEncoding.SevenBit ? "7bit" : alternate_view.TransferEncoding.ToString().ToLower()));
                alternate_view_builder.AppendLine();
                alternate_view_builder.AppendLine(alternate_view.Body);
            }

            alternate_view_builder.AppendLine("--" + boundary + "--");
            return alternate_view_builder.ToString();
        }

        private string MultipartMixedBodyToMIME(string boundary)
        {
            StringBuilder mixed_body_builder = new StringBuilder();

            // With views, the body and views go inside a nested multipart/alternative part under a
            // second fresh boundary. Without views, the body is written directly as the first
            // mixed part. On parsing, ExtractAttachment detects the nested part by its boundary.
            if (alternate_views.Count > 0)
            {
                mixed_body_builder.AppendLine();
                mixed_body_builder.AppendLine("--" + boundary);

                string boundary_alternative = Guid.NewGuid().ToString();
                mixed_body_builder.Append("Content-Type: multipart/alternative; \n boundary=");
                mixed_body_builder.AppendLine(boundary_alternative);
                mixed_body_builder.AppendLine();
                mixed_body_builder.AppendLine(MultipartAlternateBodyToMIME(boundary_alternative));
            }
            else
            {
                mixed_body_builder.AppendLine();
                mixed_body_builder.AppendLine("--" + boundary);
                mixed_body_builder.AppendLine("Content-Type: " + contentType.ToString());
                mixed_body_builder.AppendLine("Content-Transfer-Encoding: quoted-printable");
                mixed_body_builder.AppendLine();
                mixed_body_builder.AppendLine(body);
            }

            foreach (Attachment attachment in attachments)
            {
                mixed_body_builder.AppendLine();
                mixed_body_builder.AppendLine("--" + boundary);
                mixed_body_builder.Append(attachment.ConvertToMIME());
            }

            mixed_body_builder.AppendLine("--" + boundary + "--");
            return mixed_body_builder.ToString();
        }


        /// <summary>
        /// Uses the same precedence as ConvertToMIME, for callers that write headers themselves.
        /// With no parts, only the closing delimiter is returned, or an empty string when the
        /// boundary is blank. This matches ConvertHeaderToMIME, which returns a null boundary and
        /// writes the body inline in that case.
        /// </summary>
        public string ConvertBodyMIME(string boundary)
        {
            if (attachments.Count > 0)
            {
                return MultipartMixedBodyToMIME(boundary);
            }
            else if (alternate_views.Count > 0)
            {
                return MultipartAlternateBodyToMIME(boundary);
            }
            else
            {
                return string.IsNullOrWhiteSpace(boundary) ? string.Empty : "--" + boundary + "--";
            }
        }

        /// <summary>
        /// After this call the Body setter throws, since attachments now exist. The media type is
        /// derived from the filename, and the data is stored as Base64 with a line break every 76
        /// characters.
        /// </summary>
        public void AttachFile(string filename, byte[] file_data)
        {
            Attachment attachment = new Attachment();
            attachment.ContentType.MediaType = ContentType.GetMediaTypeFromFilename(filename);
            attachment.TransferEncoding = TransferEncoding.Base64;
            attachment.Filename = filename;
            attachment.Body = Convert.ToBase64String(file_data, Base64FormattingOptions.InsertLineBreaks);
            attachments.Add(attachment);
        }

        // Serialization Methods

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The deserialization constructor reads back only this MIME text. Each conversion
            // makes new boundaries, so the stored text differs between serializations of the same
            // message.
            info.AddValue(MIME_TEXT, this.ConvertToMIME());
            info.AddValue(ATTACHMENTS, attachments);
            info.AddValue(ALT_VIEWS, alternate_views);
            info.AddValue(BODY, body);
            // Everything stored here must pass StoredMessageBinder's type checks when
            // BuildFromDBSerialization reads it back.
            info.AddValue(BODY_CONTENT_TYPE, contentType);
        }

        private const string MIME_TEXT = "MIME_TEXT";
        private const string ATTACHMENTS = "ATTACHMENTS";
        private const string ALT_VIEWS = "ALT_VIEWS";
        private const string BODY = "BODY";
        private const string BODY_CONTENT_TYPE = "BODY_CONTENT_TYPE";

        /// <summary>
        /// Converts through the explicit casts on the address, attachment, view and content type
        /// classes. Only a text/html message gets an extra alternate view, built from the
        /// DisplayBody text encoded with Encoding.Default. Every other content type copies Body
        /// directly.
        /// </summary>
        public static explicit operator System.Net.Mail.MailMessage(MailMessage message)
        {
            System.Net.Mail.MailMessage temp = new System.Net.Mail.MailMessage();
            temp.From = (System.Net.Mail.MailAddress)message.From;

            foreach (MailAddress to in message.To)
            {
                temp.To.Add((System.Net.Mail.MailAddress)to);
            }

            foreach (MailAddress cc in message.Cc)
            {
                temp.CC.Add((System.Net.Mail.MailAddress)cc);
            }

            foreach (MailAddress bcc in message.Bcc)
            {
                temp.Bcc.Add((System.Net.Mail.MailAddress)bcc);
            }

            temp.Subject = message.Subject;

            if (message.ContentType.MediaType == "text/plain")
            {
                temp.Body = message.Body;
            }
            else if (message.ContentType.MediaType == "text/html")
            {
                byte[] stringBytes = System.Text.Encoding.Default.GetBytes(message.DisplayBody);
                // The stream is rewound and left open because the AlternateView reads it later,
                // when the message is sent, and disposing the view closes it.
                MemoryStream stream = new MemoryStream();
                stream.Write(stringBytes, 0, stringBytes.Length);
                stream.Flush();
                stream.Position = 0;
                temp.AlternateViews.Add(new System.Net.Mail.AlternateView(stream, (System.Net.Mime.ContentType)message.ContentType));
            }
            else
            {
                temp.Body = message.Body;
            }

            foreach (Attachment attachment in message.Attachments)
            {
                temp.Attachments.Add((System.Net.Mail.Attachment)attachment);
            }

            // The message's own views are added after the html view built above.
            foreach (AlternateView altview in message.AlternateViews)
            {
                temp.AlternateViews.Add((System.Net.Mail.AlternateView)altview);
            }

            return temp;
        }
    }
}

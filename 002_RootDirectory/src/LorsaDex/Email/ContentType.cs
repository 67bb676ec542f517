using System;
using System.Linq;
using System.Net.Mime;
using System.Runtime.Serialization;
using System.Collections.Specialized;

namespace LorsaDex.Email
{
	[Serializable]
	public class ContentType : ISerializable
	{
		/// <summary>
		/// Each constant is a complete header value that System.Net.Mime.ContentType can parse, as
		/// the default constructor does with the plain-text one.
		/// </summary>
		public const string CT_PLAIN_TEXT_ASCII = "text/plain; charset=\"us-ascii\"";
		public const string CT_HTML_ASCII = "text/html; charset=\"us-ascii\"";
		public const string CT_MULTI_MIXED_ASCII = "multipart/mixed; charset=\"us-ascii\"";
		public const string CT_MULTI_ALTERNATE_ASCII = "multipart/alternative; charset=\"us-ascii\"";

		/// <summary>
		/// Every constructor replaces this instance, so the value from this initializer is never
		/// the one kept.
		/// </summary>
		private System.Net.Mime.ContentType contentType = new System.Net.Mime.ContentType();
		private const string CONTENT_TYPE = "CONTENT_TYPE";

		/// <summary>
		/// Matches on the lowercased file name suffix only. For example "Report.PDF" gives
		/// application/pdf, while "photo.jpeg" has no listed suffix and gives application/other.
		/// </summary>
		public static string GetMediaTypeFromFilename(string filename)
		{
			// A null or empty name gets the same fallback type as an unknown suffix.
			if (string.IsNullOrEmpty(filename))
			{
				return "application/other";
			}
			else if (filename.ToLower().EndsWith(".rtf"))
			{
				return "application/rtf";
			}
			else if (filename.ToLower().EndsWith(".pdf"))
			{
				return "application/pdf";
			}
			else if (filename.ToLower().EndsWith(".doc"))
			{
				return "application/msword";
			}
			else if (filename.ToLower().EndsWith(".jpg"))
			{
				return "image/jpeg";
			}
			else if (filename.ToLower().EndsWith(".gif"))
			{
				return "image/gif";
			}
			else if (filename.ToLower().EndsWith(".png"))
			{
				return "image/png";
			}
			else if (filename.ToLower().EndsWith(".eml"))
			{
				return "text/plain";
			}
			else
			{
				return "application/other";
			}

		}

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ContentType"/> class as US-ASCII plain text.
		/// </summary>
		public ContentType()
		{
			this.contentType = new System.Net.Mime.ContentType(ContentType.CT_PLAIN_TEXT_ASCII);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ContentType"/> class and parses the MediaType and Parameters in the <paramref name="contentType"/> value.
		/// </summary>
		/// <param name="contentType">A <see cref="T:System.String"/> that contains the MediaType and Parameters values.</param>
		public ContentType(string contentType)
		{
			// Parsing is done by System.Net.Mime.ContentType, which throws for a null, empty or
			// malformed header string.
			this.contentType = new System.Net.Mime.ContentType(contentType);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ContentType"/> class and parses the MediaType and Parameters in the <paramref name="contentType"/> value.
		/// </summary>
		/// <param name="contentType">A <see cref="System.Net.Mime.ContentType"/> that contains the MediaType and Parameters values.</param>
		public ContentType(System.Net.Mime.ContentType contentType)
		{
			// Stores the given instance without copying, so later changes through either object
			// are seen by both.
			this.contentType = contentType;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ContentType"/> class from serialized data.
		/// </summary>
		/// <param name="info">A <see cref="SerializationInfo"/>  containing the information required to serialize the new <see cref="ContentType"/>  instance.</param>
		/// <param name="context">A <see cref="StreamingContext"/>  containing the source of the serialized stream associated with the new <see cref="ContentType"/>  instance.</param>
		protected ContentType(SerializationInfo info, StreamingContext context)
		{
			// Only the header string is stored, so the whole value is rebuilt by parsing it again;
			// the key must match the one written in GetObjectData.
			this.contentType = new System.Net.Mime.ContentType(info.GetString(ContentType.CONTENT_TYPE));
		}

		#endregion

		#region Instance Properties

		/// <summary>
		/// Gets or sets the boundary value in the Content-Type header represented by this instance.
		/// </summary>
		/// <returns>Returns <see cref="T:System.String"/>.The value of the Boundary property.</returns>
		public string Boundary
		{
			get
			{
				return this.contentType.Boundary;
			}
			set
			{
				this.contentType.Boundary = value;
			}
		}

		/// <summary>
		/// Gets or sets Content-Type header's charset value.
		/// </summary>
		/// <returns>Returns <see cref="T:System.String"/>.The value of the CharSet property.</returns>
		public string CharSet
		{
			get
			{
				return this.contentType.CharSet;
			}
			set
			{
				this.contentType.CharSet = value;
			}
		}

		/// <summary>
		/// Gets or sets the media type value in the Content-Type header represented by this instance.
		/// </summary>
		/// <returns>Returns <see cref="T:System.String"/>.The value of the MediaType property.</returns>
		public string MediaType
		{
			get
			{
				return this.contentType.MediaType;
			}
			set
			{
				this.contentType.MediaType = value;
			}
		}

		/// <summary>
		/// Gets or sets the name parameter value in the Content-Type header represented by this instance.
		/// </summary>
		/// <returns>Returns <see cref="T:System.String"/>.The value of the Name property.</returns>
		public string Name
		{
			get
			{
				return this.contentType.Name;
			}
			set
			{
				this.contentType.Name = value;
			}
		}

		/// <summary>
		/// Gets a collection of type <see cref="T:System.Collections.Specialized.StringDictionary"/> that contain the parameters included in the Content-Type header represented by this instance.
		/// </summary>
		/// <returns>Returns <see cref="T:System.Collections.Specialized.StringDictionary"/>.A <see cref="T:System.Collections.Specialized.StringDictionary"/> containing the Content-Type header parameters.</returns>
		public StringDictionary Parameters
		{
			get
			{
				return this.contentType.Parameters;
			}
		}

		public ContentFormat MediaTypeFormat
		{
			get
			{
				// Exact string comparison on the media type alone; parameters such as charset do
				// not affect the result, and any unlisted type maps to OTHER.
				switch (this.contentType.MediaType)
				{
					case "text/html":
						return ContentFormat.HTML;
					case "text/plain":
						return ContentFormat.PLAIN_TEXT;
					case "multipart/alternative":
						return ContentFormat.MULTI_ALT;
					case "multipart/mixed":
						return ContentFormat.MULTI_MIXED;
					case "application/pdf":
						return ContentFormat.PDF;
					default:
						return ContentFormat.OTHER;
				}
			}
		}

		#endregion

		#region Instance Methods

		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="ContentType"/> instance.
		/// </summary>
		/// <returns>
		/// Returns <see cref="T:System.Boolean"/>.true if <paramref name="obj"/> is equal to this instance; otherwise, false.
		/// </returns>
		/// <param name="obj">An <see cref="T:System.Object"/> to compare with this <see cref="ContentType"/> instance. </param>
		/// <filterpriority>2</filterpriority>
		public override bool Equals(object obj)
		{
			return this.contentType.Equals(obj);
		}

		/// <summary>
		/// Serves as a hash function for a <see cref="ContentType"/> instance.
		/// </summary>
		/// <returns>
		/// Returns <see cref="T:System.Int32"/>.A hash code for the current <see cref="ContentType"/> instance.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		public override int GetHashCode()
		{
			return this.contentType.GetHashCode();
		}

		/// <summary>
		/// Returns a string representation of this <see cref="ContentType"/> instance.
		/// </summary>
		/// <returns>
		/// Returns <see cref="T:System.String"/>.A <see cref="System.String"/> that represents this <see cref="T:System.Net.Mime.ContentType"/> instance.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		public override string ToString()
		{
			return this.contentType.ToString();
		}

		/// <summary>
		/// Sets the SerializationInfo object with the serialized content type.
		/// </summary>
		/// <param name="info">The object to be serialized.</param>
		/// <param name="context">The source and destination of the serialized stream.</param>
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The full header text, with all its parameters, is the only value written.
			info.AddValue(ContentType.CONTENT_TYPE, this.contentType.ToString());
		}

		/// <summary>
		/// Wraps the given instance without copying, like the matching constructor.
		/// </summary>
		public static implicit operator ContentType(System.Net.Mime.ContentType contentType)
		{
			return new ContentType(contentType);
		}

		/// <summary>
		/// Hands out the wrapped instance itself, so changes made to the result alter this object
		/// too; a null wrapper throws NullReferenceException here.
		/// </summary>
		public static implicit operator System.Net.Mime.ContentType(ContentType contentType)
		{
			return contentType.contentType;
		}

		#endregion
	}
}

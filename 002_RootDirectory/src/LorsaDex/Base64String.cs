/*
 * Holds bytes as Base64 text, encoded once in the constructor; both the string cast and ToString
 * return that same text.
 */
using System;

namespace LorsaDex
{
	/// <summary>  Bytes held as Base64 text. </summary>
	[Serializable]
	public class Base64String
	{
		private readonly string value;

		public Base64String(byte[] data)
		{
			this.value = Convert.ToBase64String(data);
		}

		/// <summary>
		/// Encodes whatever bytes file.ReadBytes returns, through the byte array constructor.
		/// </summary>
		public Base64String(IO.FilePath file)
			: this(file.ReadBytes()) { }

		public static explicit operator string(Base64String s)
		{
			return s.value;
		}

		public override string ToString()
		{
			return this.value;
		}
	}
}

/*
 * Small helpers that copy, read and write streams. Copying and reading start at the stream's
 * current position and run to its end.
 */
using System.IO;

namespace LorsaDex.IO
{
	public class StreamEx
	{
		public static void CopyStream(Stream input, Stream output)
		{
			byte[] buffer = new byte[4096];
			int bytesRead;
			while ((bytesRead = input.Read(buffer, 0, buffer.Length)) != 0)
			{
				output.Write(buffer, 0, bytesRead);
			}
		}

		/// <summary>
		/// Writes the text with StreamWriter's default UTF-8 encoding and rewinds. The writer is
		/// left undisposed, so the returned stream stays open.
		/// </summary>
		public static Stream CreateStream(string data)
		{
			MemoryStream ms = new MemoryStream();
			StreamWriter sw = new StreamWriter(ms);
			sw.Write(data);
			sw.Flush();
			ms.Position = 0;
			return ms;
		}

		public static string ReadString(Stream stream)
		{
			return new StreamReader(stream).ReadToEnd();
		}

		public static byte[] ReadBytes(Stream stream)
		{
			MemoryStream temp = new MemoryStream();
			StreamEx.CopyStream(stream, temp);
			return temp.ToArray();
		}

		public static void WriteBytes(Stream stream, byte[] data)
		{
			StreamEx.WriteBytes(stream, data, 0, data.Length);
		}

		public static void WriteBytes(Stream stream, byte[] buffer, int offset, int count)
		{
			stream.Write(buffer, offset, count);
		}

	}
}

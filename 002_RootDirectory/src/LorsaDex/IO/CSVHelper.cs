using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LorsaDex.IO
{
	public static class CSVHelper
	{
		/// <summary>  Split a CSV line into its fields; a quoted field may hold commas, and "" stands for a quote inside it. </summary>
		public static string[] SplitCSVLine(string line)
		{
			List<string> fields = new List<string>();
			StringBuilder field = new StringBuilder();
			bool quoted = false;

			// Quotes are dropped and may open mid-field. For example, x,"a,b","""" gives x | a,b |
			// ". An empty line gives one empty field, and a trailing comma gives a trailing empty
			// field.
			for (int i = 0; i < line.Length; i++)
			{
				char c = line[i];
				if (quoted)
				{
					if (c != '"') field.Append(c);
					else if (i + 1 < line.Length && line[i + 1] == '"') field.Append(line[++i]);
					else quoted = false;
				}
				else if (c == '"') quoted = true;
				else if (c == ',')
				{
					fields.Add(field.ToString());
					field.Clear();
				}
				else field.Append(c);
			}
			fields.Add(field.ToString());

			return fields.ToArray();
		}

		/// <summary>  Join the fields into a CSV line, quoting those that hold a comma, a quote or a line break. </summary>
		public static string FormatCSVLine(params string[] fields)
		{
			// A null field becomes an empty one.
			return string.Join(",", fields.Select(field =>
				(field != null && field.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0) ? "\"" + field.Replace("\"", "\"\"") + "\"" : field));
		}
	}
}

/*
 * Wraps an exception raised while running a SQL command as a DbException that keeps the source
 * message, the command text and, when the source is itself a DbException, its error code. Message
 * builds a multi-line report from the stored message and command. Serialization writes these three
 * values under fixed keys, and the internal constructor reads them back by the same keys.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using System.Data.Common;

namespace LorsaDex.Data
{
	[Serializable]
	public sealed class DatabaseException : DbException, ISerializable
	{
		private const string SERIALIZATION_KEY_MESSAGE = "message";
		private const string SERIALIZATION_KEY_SQL = "sql";
		private const string SERIALIZATION_KEY_ERROR_CODE = "error_code";

		private int? error_code;
		private string sql;

		public DatabaseException(Exception e, string sql) : base(e.Message)
		{
			// Any source that is not a DbException leaves the code null, so ErrorCode falls back
			// to the base value.
			error_code = (e is DbException) ? (e as DbException).ErrorCode : (int?)null;
			this.sql = sql;
		}

		internal DatabaseException(SerializationInfo info, StreamingContext context)
			: base(info.GetValue(SERIALIZATION_KEY_MESSAGE, typeof(string)) as string)
		{
			this.sql = info.GetValue(SERIALIZATION_KEY_SQL, typeof(string)) as string;
			this.error_code = info.GetValue(SERIALIZATION_KEY_ERROR_CODE, typeof(int?)) as int?;
		}

		public override int ErrorCode
		{
			get
			{
				if (!error_code.HasValue)
					return base.ErrorCode;

				return error_code.Value;
			}
		}

		public override string Message
		{
			get
			{
				var message_builder = new StringBuilder();
				message_builder.AppendLine("The database returned the following error:");
				message_builder.AppendLine();

				message_builder.AppendLine("Database Response: ");
				message_builder.AppendLine(base.Message);
				message_builder.AppendLine();

				message_builder.AppendLine("Database Command: ");
				message_builder.AppendLine(sql);

				return message_builder.ToString();
			}
		}

		public override string ToString()
		{
			var builder = new StringBuilder();

			builder.AppendLine(Message);

			// A code of zero or below is omitted from the text.
			if (ErrorCode > 0)
			{
				builder.Append("Error Code: ");
				builder.AppendLine(ErrorCode.ToString());
			}

			builder.AppendLine(StackTrace);

			return builder.ToString();
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The raw base message is stored rather than the built report, so a round trip does
			// not nest the report headings.
			info.AddValue(SERIALIZATION_KEY_MESSAGE, base.Message);
			info.AddValue(SERIALIZATION_KEY_SQL, sql);
			info.AddValue(SERIALIZATION_KEY_ERROR_CODE, error_code, typeof(int?));
		}
	}
}

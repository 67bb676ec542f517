using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace LorsaDex.Diagnostics
{
    public class LogFileParser
    {
        [Serializable]
        public struct LogFileEntry
        {
            public DateTime Timestamp;
            public MessageTypes MessageType;
            public String Message;
        }

        /// <summary>
        /// Splits log text into entries. A line starting "&lt;yyyy-MM-dd HH:mm:ss&gt; (TYPE)" with
        /// the type padded to 7 characters opens an entry. Any other line joins the entry above it.
        /// The text is split only on Environment.NewLine.
        /// </summary>
        public static LogFileEntry[] ParseLogFile(String log_file_data)
        {
            var open_file_lines = new List<string>();

            // Build up a list of error messages in case we have multi-line messages
            var lines = log_file_data.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            var open_line = new StringBuilder();
            foreach (var line in lines)
            {
                // Check to see if this appears to be a message type by matching the regex on the first 32 chars
                if (line.Length >= 32 && Regex.IsMatch(line.Substring(0, 32), @"^\<\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\> \((MESSAGE|WARNING|(ERROR\s{2}))\)"))
                {
                    open_file_lines.Add(open_line.ToString());
                    open_line = new StringBuilder();
                    open_line.AppendLine(line);
                }
                else
                {
                    open_line.AppendLine(line);
                }
            }
            open_file_lines.Add(open_line.ToString());
            // With no header line at all, this removes the only collected string, so the result is
            // empty.
            open_file_lines.RemoveAt(0);    // what stands before the first entry is no entry

            var log_entries = new List<LogFileEntry>(open_file_lines.Count);

            foreach (var log_entry in open_file_lines)
            {
                if (string.IsNullOrEmpty(log_entry))
                    continue;

                var new_log_entry = new LogFileEntry();

                // Get the time of the item
                new_log_entry.Timestamp = DateTime.ParseExact(log_entry.Substring(1, 19), "yyyy-MM-dd HH:mm:ss", System.Globalization.DateTimeFormatInfo.CurrentInfo);
                // Offsets follow SOLRAZOMessage.ToString. The timestamp is at 1-19, the
                // 7-character padded type at 23-29, and the text from 32.
                new_log_entry.MessageType = EnumEx.Parse<MessageTypes>(log_entry.Substring(23, 7).Trim(), MessageTypes.MESSAGE).Value;
                // The message keeps its continuation lines and the trailing line break added by
                // AppendLine.
                new_log_entry.Message = log_entry.Substring(32);

                log_entries.Add(new_log_entry);
            }

            return log_entries.ToArray();
        }
    }
}

/*
 * Collects the text of every message the worker writes, so that a mail can carry the log.
 * PopulateMailMessage adds the recipient taken from the XML "to" attribute and puts the collected
 * lines, one per line, in place of the placeholder in the body.
 */
using System;
using System.Xml;
using System.Text;
using System.Collections.Generic;

namespace LorsaDex.Diagnostics
{
    public class Email : BaseLog
    {
        public const string MESSAGE_LOG = "{MESSAGE_LOG}";

        private readonly string to;
        private readonly List<string> messages = new List<string>();

        public Email(XmlElement xml, MessageDistributionLevel level)
            : base(level, true)
        {
            to = xml.GetAttribute("to");
        }

        public void PopulateMailMessage(ref LorsaDex.Email.MailMessage message)
        {
            message.To.Add(to);

            var log_messages = new StringBuilder();
            string[] mm;
            // A snapshot taken under the lock lets the worker keep adding while the body is built.
            lock (messages) mm = messages.ToArray();
            for (int i = 0; i < mm.Length; i++)
            {
                string mine = mm[i];
                log_messages.AppendLine(mine);
            }
            message.Body = message.Body.Replace(MESSAGE_LOG, log_messages.ToString());
        }

        public override void Close()
        {
            if (to != null)
            {
                // Thrown before the worker stops, so the notice can still reach this log's queue
                // and be collected in the last drain.
                SOLRAZOMessage.Throw("Email sent to: " + to);
            }

            base.Close();
        }

        protected override void WriteMessage(SOLRAZOMessage message)
        {
            lock (messages)
            {
                messages.Add(message.ToString());
            }
        }
    }
}

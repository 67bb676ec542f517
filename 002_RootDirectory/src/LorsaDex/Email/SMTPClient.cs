/*
 * Abstract base for SMTP senders. It holds the host, the port (25 unless set) and the credentials,
 * and a factory picks a concrete subclass from an enum value or its name. Send checks the host and
 * the message before handing off to the subclass's _Send. Subclasses read credentials through the
 * protected properties and implement Dispose.
 */
using System;
using System.Net.Mail;
using System.Net.Mime;

namespace LorsaDex.Email
{
    public abstract class SMTPClient : IDisposable
    {

        [Serializable]
        public class SMTPException : ApplicationException
        {
            public SMTPException(string message) : base(message) { }
        }

        private string host;
        private int port = 25;

        private string auth_username;
        private string auth_password;

        public static SMTPClient GetSMTPClient(string client_name)
        {
            // The name is parsed with a null default. If parsing yields null, .Value throws
            // InvalidOperationException before the switch is reached.
            return GetSMTPClient(EnumEx.Parse<SMTPClients>(client_name, default(SMTPClients?)).Value);
        }

        public static SMTPClient GetSMTPClient(SMTPClients client)
        {
            switch (client)
            {
                case SMTPClients.DOTNET_CLIENT:
                    return new DotNetSMTPClient();
                case SMTPClients.DOTNET_CLIENT_SSL:
                    return new DotNetSMTPClientSSL();
                // TELRINO_CLIENT creates TelrinoSMTPClientEa and TELRINO_CLIENT_PERSIST creates
                // TelrinoSMTPClient. Enum values without a case reach the throw below.
                case SMTPClients.TELRINO_CLIENT:
                    return new TelrinoSMTPClientEa();
                case SMTPClients.TELRINO_CLIENT_PERSIST:
                    return new TelrinoSMTPClient();
            }

            throw new IndexOutOfRangeException("Unknown SMTP client");
        }

        public SMTPClient() : this(null, 25) { }

        public SMTPClient(string host) : this(host, 25) { }

        public SMTPClient(string host, int port)
        {
            Host = host;
            Port = port;
        }

        public string Host { get { return host; } set { host = value; } }
        public int Port { get { return port; } set { port = value; } }
        protected string AuthUsername { get { return auth_username; } }
        protected string AuthPassword { get { return auth_password; } }

        public virtual void SetAuthCredentials(string username, string password)
        {
            auth_username = username;
            auth_password = password;
        }

        public void Send(string from, string to, string subject, string body)
        {
            // The five-argument constructor puts the body text both into the body field and into
            // an html view.
            Send(new MailMessage(from, to, subject, body, TransferEncoding.QuotedPrintable));
        }

        public void Send(MailMessage message)
        {
            // The checks run in order, so a missing host is reported before an incomplete message,
            // and _Send runs only when both pass.
            if (string.IsNullOrEmpty(Host))
            {
                throw new SMTPException("SMTP server not set");
            }

            if (!message.HasMinimumRequirements)
            {
                throw new SMTPException("Message does not meet minimum requirements");
            }
            
            _Send(message);
        }

        public abstract void Dispose();

        protected abstract void _Send(MailMessage message);
    }
}

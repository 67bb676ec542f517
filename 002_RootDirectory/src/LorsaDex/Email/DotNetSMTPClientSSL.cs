/*
 * Sends mail through System.Net.Mail.SmtpClient with SSL on, on port 587 unless another is given,
 * building that client on the first send and reusing it until Dispose releases it.
 */
using System.Net;
using System.Net.Mail;
using System.Net.Security;
using System.ServiceModel;

namespace LorsaDex.Email
{
	public class DotNetSMTPClientSSL : SMTPClient
	{
		private System.Net.Mail.SmtpClient smtp_client = null;

		public DotNetSMTPClientSSL()
			: this(null, 587)
		{
		}

		public DotNetSMTPClientSSL(string host)
			:
			this(host, 587)
		{
		}

		public DotNetSMTPClientSSL(string host, int port)
			: base(host, port)
		{
		}


		#region SMTPClient Members

		protected override void _Send(MailMessage message)
		{
			if (this.smtp_client == null)
			{
				// Settings are fixed at first send: SSL, direct network delivery and a 30000 ms
				// (30 second) timeout per Send; host, port or credential changes need Dispose
				// first.
				this.smtp_client = new SmtpClient(this.Host, this.Port);
				this.smtp_client.Credentials = new NetworkCredential(this.AuthUsername, this.AuthPassword);
				this.smtp_client.EnableSsl = true;
				this.smtp_client.DeliveryMethod = SmtpDeliveryMethod.Network;
				this.smtp_client.Timeout = 30000;
			}

			this.smtp_client.Send((System.Net.Mail.MailMessage)message);
		}

		public override void Dispose()
		{
			if (this.smtp_client != null)
			{
				this.smtp_client.Dispose();
				this.smtp_client = null;
			}
		}

		#endregion
	}
}

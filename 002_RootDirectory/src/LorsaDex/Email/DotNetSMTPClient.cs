/*
 * Sends mail through System.Net.Mail.SmtpClient, on port 25 unless another is given, building that
 * client on the first send and reusing it until Dispose releases it.
 */
using System.Net;
using System.Net.Mail;

namespace LorsaDex.Email
{
	public class DotNetSMTPClient : SMTPClient
	{
		private System.Net.Mail.SmtpClient smtp_client = null;

		public DotNetSMTPClient()
			: this(null, 25)
		{
		}

		public DotNetSMTPClient(string host)
			: this(host, 25)
		{
		}

		public DotNetSMTPClient(string host, int port)
			: base(host, port)
		{
		}


		#region SMTPClient Members

		protected override void _Send(MailMessage message)
		{
			// Host, port and credentials are read only here, so later changes take effect only
			// after Dispose.
			if (this.smtp_client == null)
			{
				this.smtp_client = new SmtpClient(this.Host, this.Port);
				this.smtp_client.Credentials = new NetworkCredential(this.AuthUsername, this.AuthPassword);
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

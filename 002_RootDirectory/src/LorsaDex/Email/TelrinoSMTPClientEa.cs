namespace LorsaDex.Email
{
	/// <summary>
	/// An easier to use version of the TelrinoSmtpClient
	/// </summary>
	public class TelrinoSMTPClientEa : SMTPClient
	{
		#region SMTPClient Members

		public TelrinoSMTPClientEa()
			: this(null, 25)
		{
		}

		public TelrinoSMTPClientEa(string host)
			: this(host, 25)
		{
		}

		public TelrinoSMTPClientEa(string host, int port)
			: base(host, port)
		{
		}

		protected override void _Send(MailMessage message)
		{
			// A new client is created, given the credentials and disposed for every message, so no
			// client is shared between sends.
			using (TelrinoSMTPClient client = new TelrinoSMTPClient(Host, Port))
			{
				client.SetAuthCredentials(AuthUsername, AuthPassword);
				client.Send(message);
			}
		}

		public override void Dispose()
		{
			// No need to do anything here since the telrino_client will
			// always use it's own connection interally and close it for you
		}

		#endregion
	}
}

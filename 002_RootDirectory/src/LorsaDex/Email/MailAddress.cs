using System;
using System.Text.RegularExpressions;

namespace LorsaDex.Email
{
	/// <see cref="System.Net.Mail.MailAddress"/>
	[Serializable]
	public class MailAddress : System.Net.Mail.MailAddress
	{
		public const string VALID_EMAIL_REGEX = "[a-zA-Z0-9._%+\\-']+@[a-zA-Z0-9.-]+";

		/// <summary>
		/// Returns whether the supplied email address is valid.
		/// </summary>
		/// <param name="email"></param>
		/// <returns></returns>
		[System.Diagnostics.DebuggerNonUserCode()]
		public static bool IsEmailAddressValid(string email)
		{
			try
			{
				if (string.IsNullOrEmpty(email))
				{
					return false;
				}

				// The pattern is not anchored, so it only asks for a user@domain run somewhere in
				// the string; the MailAddress constructor below makes the full check.
				Regex email_regex = new Regex(MailAddress.VALID_EMAIL_REGEX);
				// If the regex does not match that means this can't be a valid email address at all
				// This gives us an easier way of handling user names that contain characters not allowed in valid email addresses
				if (email_regex.IsMatch(email) == false)
				{
					return false;
				}

				// This will throw an exception if the email address is an invalid format
				MailAddress ma = new MailAddress(email);

				return true;
			}
			catch (FormatException)
			{
				return false;
			}
		}

		/// <summary>
		/// Copies address and display name from the given instance; a null argument throws
		/// NullReferenceException before the base constructor runs.
		/// </summary>
		public MailAddress(System.Net.Mail.MailAddress address)
			: base(address.Address, address.DisplayName)
		{
		}

		public MailAddress(string address)
			: base(address)
		{
		}

		public MailAddress(string address, string displayName)
			: base(address, displayName)
		{
		}

		public MailAddress(string address, string displayName, System.Text.Encoding displayNameEncoding)
			: base(address, displayName, displayNameEncoding)
		{
		}

		public System.Net.Mail.MailAddress ToMailAddress()
		{
			return new MailAddress(this.Address, this.DisplayName);
		}
	}
}

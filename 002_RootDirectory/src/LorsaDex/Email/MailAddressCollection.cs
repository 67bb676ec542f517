using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LorsaDex.Email
{
	/// <summary>
	/// Class to handle a collection of MailAddress objects
	/// </summary>
	[Serializable]
	public class MailAddressCollection : List<MailAddress>
	{
		/// <summary>
		/// Add an email address to the collection.
		/// </summary>
		/// <param name="address">
		/// May contain multiple addresses separated by commas or semicolons, 
		/// as allowed by Outlook, but not allowed by the MailAddress class.
		/// </param>
		public void Add(string address)
		{
			if (string.IsNullOrEmpty(address))
			{
				return;
			}

			// Get rid of semicolons - they're valid in email client software,
			// but not within MailAddress.
			address = address.Replace(';', ',');
			// Empty pieces, as from ",," or a trailing comma, are skipped; any other piece goes to
			// MailAddress as is, and a malformed one throws with earlier pieces already added.
			foreach (string email in address.Split(','))
			{
				if (string.IsNullOrEmpty(email) == false)
				{
					this.Add(new MailAddress(email));
				}
			}
		}

		public override string ToString()
		{
			StringBuilder output = new StringBuilder();
			foreach (MailAddress ma in this)
			{
				output.Append(ma.ToString());
				// A comma goes between entries only, never after the last one.
				if (ma != this[this.Count - 1])
				{
					output.Append(',');
				}
			}
			return output.ToString();
		}
	}
}

/*
 * Error-typed counterpart of the message class. The Throw overloads hand error messages to every
 * registered handler, and the Show overloads display a dialog with the error icon. Exception
 * overloads of Throw append the exception's text on a new line and default to the APP level.
 */
using System;
using System.Windows.Forms;

namespace LorsaDex.Diagnostics
{
	public class SOLRAZOError : SOLRAZOMessage
	{
		public static void Throw(string message)
		{
			MessageHandler.ThrowMessage(new SOLRAZOMessage(message, MessageTypes.ERROR));
		}

		public static void Throw(string message, MessageDistributionLevel dist_level)
		{
			MessageHandler.ThrowMessage(new SOLRAZOMessage(message, MessageTypes.ERROR, dist_level));
		}

		public static void Throw(string message, Exception e)
		{
			Throw(message, e, MessageDistributionLevel.APP);
		}

		public static void Throw(string message, Exception e, MessageDistributionLevel dist_level)
		{
			Throw(message + Environment.NewLine + e.ToString(), dist_level);
		}

		public static DialogResult Show(string message)
		{
			// A null third argument binds to the Exception overload, so this shows with OK and the
			// error icon.
			return Show(message, string.Empty, null);
		}

		public static DialogResult Show(string message, string title)
		{
			return Show(message, title, null, MessageBoxButtons.OK);
		}

		public static DialogResult Show(string message, string title, MessageBoxButtons buttons)
		{
			return SOLRAZOMessage.Show(message, title, null, buttons, MessageBoxIcon.Error);
		}

		public static DialogResult Show(string title, Exception e)
		{
			return Show(e.Message, title, e);
		}

		public static DialogResult Show(string message, string title, Exception e)
		{
			return Show(message, title, e, MessageBoxButtons.OK);
		}

		public static DialogResult Show(string message, string title, Exception e, MessageBoxButtons buttons)
		{
			// An ApplicationException is shown as a warning rather than as an error.
			if (e is ApplicationException)
			{
				return SOLRAZOWarning.Show(message, title, e, buttons);
			}
			else
			{
				return SOLRAZOMessage.Show(message, title, e, buttons, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The constructors only build a message; nothing is distributed until it is passed to
		/// MessageHandler.ThrowMessage.
		/// </summary>
		public SOLRAZOError(string message)
			: base(message, MessageTypes.ERROR) { }

		public SOLRAZOError(string message, Exception e)
			: base(message + Environment.NewLine + e.ToString(), MessageTypes.ERROR) { }
	}
}

using System;
using System.Windows.Forms;

namespace LorsaDex.Diagnostics
{
	public class SOLRAZOWarning : SOLRAZOMessage
	{
		public static void Throw(string message)
		{
			// No distribution level is passed here, unlike the matching SOLRAZOError overloads.
			MessageHandler.ThrowMessage(new SOLRAZOMessage(message, MessageTypes.WARNING));
		}

		public static void Throw(string message, Exception e)
		{
			// The exception's full text follows the message on a new line.
			Throw(message + Environment.NewLine + e.ToString());
		}

		/// <summary>
		/// Displays a message box.
		/// </summary>
		/// <param name="message">The message to display</param>
		/// <exception cref="System.InvalidOperationException"/>
		public static DialogResult Show(string message)
		{
			// The null argument binds to the Exception overload, since null cannot convert to
			// MessageBoxButtons.
			return Show(message, string.Empty, null);
		}
		/// <summary>
		/// Displays a message box.
		/// </summary>
		/// <param name="message">The message to display</param>
		/// <param name="title">The caption text to display</param>
		/// <exception cref="System.InvalidOperationException"/>
		public static DialogResult Show(string message, string title)
		{
			return Show(message, title, null, MessageBoxButtons.OK);
		}
		/// <summary>
		/// Displays a message box.
		/// </summary>
		/// <param name="message">The message to display</param>
		/// <param name="title">The caption text to display</param>
		/// <param name="buttons">One of the MessageBoxButtons values that specifies which buttons to display in the message box</param>
		/// <exception cref="System.InvalidOperationException"/>
		public static DialogResult Show(string message, string title, MessageBoxButtons buttons)
		{
			return SOLRAZOMessage.Show(message, title, null, buttons, MessageBoxIcon.Warning);
		}
		/// <summary>
		/// Displays a message box.
		/// </summary>
		/// <param name="title">The caption text to display</param>
		/// <param name="e">Exception causing this message</param>
		/// <exception cref="System.InvalidOperationException"/>
		public static DialogResult Show(string title, Exception e)
		{
			// The exception's message becomes the body, so e must not be null.
			return Show(e.Message, title, e);
		}
		/// <summary>
		/// Displays a message box.
		/// </summary>
		/// <param name="message">The message to display</param>
		/// <param name="title">The caption text to display</param>
		/// <param name="e">Exception causing this message</param>
		/// <exception cref="System.InvalidOperationException"/>
		public static DialogResult Show(string message, string title, Exception e)
		{
			return Show(message, title, e, MessageBoxButtons.OK);
		}
		/// <summary>
		/// Displays a message box.
		/// </summary>
		/// <param name="message">The message to display</param>
		/// <param name="title">The caption text to display</param>
		/// <param name="e">Exception causing this message</param>
		/// <param name="buttons">One of the MessageBoxButtons values that specifies which buttons to display in the message box</param>
		/// <exception cref="System.InvalidOperationException"/>
		public static DialogResult Show(string message, string title, Exception e, MessageBoxButtons buttons)
		{
			// No exception-type check here; every call shows the warning icon.
			return SOLRAZOMessage.Show(message, title, e, buttons, MessageBoxIcon.Warning);
		}

		public SOLRAZOWarning(string message)
			: base(message, MessageTypes.WARNING) { }

		public SOLRAZOWarning(string message, Exception e)
			: base(message + Environment.NewLine + e.ToString(), MessageTypes.WARNING) { }
	}
}

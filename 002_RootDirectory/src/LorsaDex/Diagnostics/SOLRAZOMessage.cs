using System;
using System.Windows.Forms;

namespace LorsaDex.Diagnostics
{
	/// <summary>
	/// A log message with text, type, distribution level and a log flag. Instances order by
	/// creation.
	/// </summary>
	[Serializable] // needed for app domain throwing exceptions
	public class SOLRAZOMessage : IComparable<SOLRAZOMessage>
	{
		#region Concurrent Display
		/// <summary>
		/// Register the function that handles display messages
		/// </summary>
		/// <param name="message_display"></param>
		public static void RegisterMessageDisplayer(MessageDisplayer message_display)
		{
			// This takes the same lock Show holds, so swapping the displayer waits for any open
			// message to close.
			lock (message_display_lock)
			{
				_message_display = message_display;
			}
		}

		/// <summary>
		/// Returns to using the default displayer
		/// </summary>
		public static void RestoreDefaultMessageDisplayer()
		{
			lock (message_display_lock)
			{
				_message_display = DefaultMessageDisplayer;
			}
		}

		/// <summary>
		/// The default displayer ignores source_exception.
		/// </summary>
		private static DialogResult DefaultMessageDisplayer(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, Exception source_exception)
		{
			return System.Windows.Forms.MessageBox.Show(message, title, buttons, icon, defaultButton);
		}

		/// <summary>
		/// True only while Show is inside the displayer call.
		/// </summary>
		public static bool ShowingMessage
		{
			get
			{
				lock (showing_message_lock)
				{
					return showing_message;
				}
			}

			private set
			{
				lock (showing_message_lock)
				{
					showing_message = value;
				}
			}
		}
		#endregion

		#region Diagnostic Messages
		/// <summary>
		/// Hands a MESSAGE-type message to MessageHandler. Nothing is thrown as an exception here.
		/// </summary>
		public static void Throw(string text)
		{
			MessageHandler.ThrowMessage(new SOLRAZOMessage(text, MessageTypes.MESSAGE));
		}
		
		public static void Throw(string text, MessageDistributionLevel dist_level)
		{
			MessageHandler.ThrowMessage(new SOLRAZOMessage(text, MessageTypes.MESSAGE, dist_level));
		}

		public static void Throw(string text, bool log)
		{
			MessageHandler.ThrowMessage(new SOLRAZOMessage(text, MessageTypes.MESSAGE, log));
		}
		#endregion


		#region Show
		/// <summary>
		/// Displays a message box.
		/// </summary>
		/// <param name="message">The message to display</param>
		/// <exception cref="System.InvalidOperationException"/>
		public static DialogResult Show(string message)
		{
			// Every Show overload ends in the six-argument one. The defaults are no exception, OK,
			// Asterisk and Button1.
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
			return Show(message, title, null);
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
			return Show(message, title, null, buttons);
		}
		/// <summary>
		/// Displays a message box.
		/// </summary>
		/// <param name="message">The message to display</param>
		/// <param name="title">The caption text to display</param>
		/// <param name="buttons">One of the MessageBoxButtons values that specifies which buttons to display in the message box</param>
		/// <exception cref="System.InvalidOperationException"/>
		public static DialogResult Show(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return Show(message, title, null, buttons, icon);
		}
		/// <summary>
		/// Displays a message box.
		/// </summary>
		/// <param name="message">The message to display</param>
		/// <param name="title">The caption text to display</param>
		/// <param name="buttons">One of the MessageBoxButtons values that specifies which buttons to display in the message box</param>
		/// <exception cref="System.InvalidOperationException"/>
		public static DialogResult Show(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			return Show(message, title, null, buttons, icon, defaultButton);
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
			return Show(message, title, e, buttons, MessageBoxIcon.Asterisk);
		}
		/// <summary>
		/// Displays a message box.
		/// </summary>
		/// <param name="message">The message to display</param>
		/// <param name="title">The caption text to display</param>
		/// <param name="e">Exception causing this message</param>
		/// <param name="buttons">One of the MessageBoxButtons values that specifies which buttons to display in the message box</param>
		/// <param name="icon"></param>
		/// <exception cref="System.InvalidOperationException"/>
		public static DialogResult Show(string message, string title, Exception e, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return Show(message, title, e, buttons, icon, MessageBoxDefaultButton.Button1);
		}
		/// <summary>
		/// Displays a message box.
		/// </summary>
		/// <param name="message">The message to display</param>
		/// <param name="title">The caption text to display</param>
		/// <param name="e">Exception causing this message</param>
		/// <param name="buttons">One of the MessageBoxButtons values that specifies which buttons to display in the message box</param>
		/// <param name="icon"></param>
		/// <exception cref="System.InvalidOperationException"/>
		public static DialogResult Show(string message, string title, Exception e, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			// The lock is held for the whole display, so Show calls from different threads run one
			// at a time.
			lock (message_display_lock)
			{
				try
				{
					ShowingMessage = true;

					// Invoke the message display
					return _message_display.Invoke(message, title, buttons, icon, defaultButton, e);
				}
				finally
				{
					// The flag is cleared even if the displayer throws.
					ShowingMessage = false;
				}
			}
		}
		#endregion


		public delegate DialogResult MessageDisplayer(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, Exception source_exception);

		private static int counter_seed = 0;
		private static readonly object counter_seed_lock = new object();
		/// <summary>
		/// Each read returns a value one higher than the last, under the lock.
		/// </summary>
		private static int NextCounter
		{
			get
			{
				lock (counter_seed_lock)
				{
					counter_seed++;
					return counter_seed;
				}
			}
		}

		private static MessageDisplayer _message_display = DefaultMessageDisplayer;
		private static readonly object message_display_lock = new object();

		private static bool showing_message = false;
		private static readonly object showing_message_lock = new object();

		protected MessageTypes type;
		/// <summary>
		/// Set at construction. CompareTo uses it, so two messages with equal timestamps still sort
		/// in creation order.
		/// </summary>
		private readonly int counter = NextCounter;
		/// <summary>
		/// The time the message was created, not when it is written.
		/// </summary>
		protected DateTime timestamp = DateTime.Now;
		protected string text = string.Empty;
		protected MessageDistributionLevel dist_level = MessageDistributionLevel.APP;
		private bool log = true;

		/// <summary>
		/// Constructors that take no type leave the default (zero) value of MessageTypes.
		/// </summary>
		public SOLRAZOMessage()
		{
			text = string.Empty;
		}

		public SOLRAZOMessage(bool log)
		{
			this.log = log;
		}

		public SOLRAZOMessage(bool log, MessageDistributionLevel dist_level)
		{
			this.log = log;
			this.dist_level = dist_level;
		}

		public SOLRAZOMessage(string text)
		{
			// Don't allow null text
			this.text = text ?? string.Empty;
		}
		
		public SOLRAZOMessage(string text, MessageDistributionLevel dist_level)
		{
			// Don't allow null text
			this.text = text ?? string.Empty;
			this.dist_level = dist_level;
		}

		public SOLRAZOMessage(string text, bool log)
		{
			// Don't allow null text
			this.text = text ?? string.Empty;
			this.log = log;
		}

		public SOLRAZOMessage(string text, MessageTypes type)
		{
			// Don't allow null text
			this.text = text ?? string.Empty;

			this.type = type;
		}

		public SOLRAZOMessage(string text, MessageTypes type, MessageDistributionLevel dist_level)
		{
			// Don't allow null text
			this.text = text ?? string.Empty;

			this.type = type;
			this.dist_level = dist_level;
		}

		public SOLRAZOMessage(string text, MessageTypes type, bool log)
		{
			// Don't allow null text
			this.text = text ?? string.Empty;

			this.type = type;
			this.log = log;
		}

		public DateTime TimeStamp
		{
			get { return timestamp; }
		}

		public string Text
		{
			get { return text; }
		}
		public MessageTypes Type
		{
			get { return type; }
		}
		public MessageDistributionLevel DistributionLevel
		{
			get { return dist_level; }
		}

		public bool Log
		{
			get { return log; }
			set { log = value; }
		}

		/// <summary>
		/// LogFileParser reads this layout back at fixed offsets. Changing the brackets, spacing or
		/// padding to 7 breaks parsing.
		/// </summary>
		public override string ToString()
		{
			return "<" + timestamp.ToString("yyyy-MM-dd HH:mm:ss") + "> (" + type.ToString().PadRight(7) + ") " + text;
		}

		/// <summary>
		/// other must not be null.
		/// </summary>
		public int CompareTo(SOLRAZOMessage other)
		{
			return counter.CompareTo(other.counter);
		}
	}
}

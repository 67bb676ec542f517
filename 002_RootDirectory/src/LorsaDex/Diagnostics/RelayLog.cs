/*
 * Implements the message log by handing each thrown message to a private-level handler it owns;
 * Flush and Close do nothing, and Dispose removes that handler.
 */
using System;


namespace LorsaDex.Diagnostics
{
	public class RelayLog : IMessageLog, IDisposable
	{
		private readonly MessageHandler message_handler = new MessageHandler(MessageDistributionLevel.PRIVATE);


		public SOLRAZOMessage[] PendingMessages { get { return message_handler.PendingMessages; } }

		public void ThrowPrivateMessage(SOLRAZOMessage message)
		{
			message_handler.ThrowPrivateMessage(message);
		}

		public void Flush() { }

		public void Close() { }

		public void Dispose()
		{
			message_handler.Remove();
		}
	}
}

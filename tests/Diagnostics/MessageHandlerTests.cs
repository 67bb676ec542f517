/*
 * Tests of how thrown messages reach MessageHandler instances. A handler gets a message when the
 * message's distribution level falls within the handler's level. A handler keeps nothing it has
 * marked handled, nothing while disabled and nothing after removal. RelayLog also takes private
 * messages. Handlers stay registered across the process, so each test removes its own handlers,
 * and messages are matched by a GUID tag.
 */
using System;
using System.Linq;
using LorsaDex.Diagnostics;
using Xunit;

namespace Tests.Diagnostics
{
	[Collection("Message handlers")]
	public class MessageHandlerTests
	{
		/// <summary>
		/// Keeps only the messages carrying this test's tag, so messages thrown by other tests do
		/// not count.
		/// </summary>
		private static SOLRAZOMessage[] Mine(SOLRAZOMessage[] messages, string tag)
		{
			return messages.Where(m => m.Text.Contains(tag)).ToArray();
		}

		[Fact]
		public void ThrownMessagesReachEachHandlerAtOrUnderTheirLevel()
		{
			string tag = Guid.NewGuid().ToString();
			MessageHandler app = new MessageHandler(MessageDistributionLevel.APP);
			MessageHandler global = new MessageHandler(MessageDistributionLevel.GLOBAL);
			MessageHandler none = new MessageHandler(MessageDistributionLevel.NONE);
			try
			{
				SOLRAZOMessage.Throw("message " + tag);
				SOLRAZOWarning.Throw("warning " + tag, new InvalidOperationException("cause"));
				SOLRAZOError.Throw("error " + tag, MessageDistributionLevel.GLOBAL);

				SOLRAZOMessage[] received = Mine(app.PendingMessages, tag);
				// The APP handler gets all three messages in the order they were thrown, including
				// the one sent at GLOBAL level.
				Assert.Equal(new[] { MessageTypes.MESSAGE, MessageTypes.WARNING, MessageTypes.ERROR }, received.Select(m => m.Type).ToArray());
				// The warning's text includes the message of the exception it was thrown with.
				Assert.Contains("cause", received[1].Text);
				// Reading PendingMessages empties the queue, so a second read finds nothing.
				Assert.Empty(Mine(app.PendingMessages, tag));
				// The GLOBAL handler gets only the error thrown at GLOBAL level, and the NONE
				// handler gets nothing.
				Assert.Equal(new[] { "error " + tag }, Mine(global.PendingMessages, tag).Select(m => m.Text));
				Assert.Empty(Mine(none.PendingMessages, tag));
			}
			finally
			{
				app.Remove();
				global.Remove();
				none.Remove();
			}
		}

		[Fact]
		public void HandledEventsDisabledAndRemovedHandlersKeepNothing()
		{
			string tag = Guid.NewGuid().ToString();
			MessageHandler handler = new MessageHandler(MessageDistributionLevel.APP);
			try
			{
				string seen = null;
				// Setting Handled in the event stops the message from being queued on this
				// handler.
				handler.MessageEvent += args => { if (args.Message.Text.Contains(tag)) { seen = args.Message.Text; args.Handled = true; } };
				SOLRAZOMessage.Throw("handled " + tag);
				Assert.Equal("handled " + tag, seen);
				Assert.Empty(Mine(handler.PendingMessages, tag));
				handler.Remove();

				handler = new MessageHandler(MessageDistributionLevel.APP) { Disabled = true };
				SOLRAZOMessage.Throw("disabled " + tag);
				Assert.Empty(Mine(handler.PendingMessages, tag));

				// Disabled is cleared before removal, so the next check shows that removal alone
				// stops delivery.
				handler.Disabled = false;
				handler.Remove();
				SOLRAZOMessage.Throw("removed " + tag);
				Assert.Empty(Mine(handler.PendingMessages, tag));
			}
			finally
			{
				// This runs Remove a second time on a handler that was already removed, and the
				// test needs that call not to throw.
				handler.Remove();
			}
		}

		[Fact]
		public void RelayLogCollectsEveryLevel()
		{
			string tag = Guid.NewGuid().ToString();
			using (RelayLog relay = new RelayLog())
			{
				SOLRAZOMessage.Throw("private " + tag, MessageDistributionLevel.PRIVATE);
				// ThrowPrivateMessage hands a message straight to this relay, and it is queued
				// after the PRIVATE-level message.
				relay.ThrowPrivateMessage(new SOLRAZOWarning("direct " + tag));

				Assert.Equal(new[] { "private " + tag, "direct " + tag }, Mine(relay.PendingMessages, tag).Select(m => m.Text));
			}
		}
	}
}

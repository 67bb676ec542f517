/*
 * Keeps a static list of every live handler and hands each thrown message to those whose level
 * admits it. A handler queues what it receives unless it is disabled or an event subscriber marks
 * the message handled. A log drains the queue through PendingMessages, which returns the messages
 * in creation order and empties the queue.
 */
using System;
using System.Collections.Generic;

namespace LorsaDex.Diagnostics
{
	public class MessageHandler : MarshalByRefObject
	{
		private static List<MessageHandler> all_handlers = new List<MessageHandler>();

		public static void ThrowMessage(SOLRAZOMessage message)
		{
			lock (all_handlers)
			{
				foreach (MessageHandler handler in all_handlers)
				{
					// NONE opts a handler out. Otherwise a handler takes a message only when its
					// own level is not above the message's level, and the list lock keeps handlers
					// from joining or leaving mid-delivery.
					if (handler.DistributionLevel != MessageDistributionLevel.NONE && handler.DistributionLevel <= message.DistributionLevel)
					{
						handler.ThrowPrivateMessage(message);
					}
				}
			}
		}

		public class MessageEventArgs : System.EventArgs
		{
			private SOLRAZOMessage message;
			private bool handled;

			public MessageEventArgs(SOLRAZOMessage message)
			{
				this.message = message;
			}

			public SOLRAZOMessage Message
			{
				get { return message; }
			}

			public bool Handled
			{
				get { return handled; }
				set { handled = value; }
			}
		}

		public delegate void MessageEventHandler(MessageEventArgs args);

		public event MessageEventHandler MessageEvent;

		/// <summary>
		/// Handlers made with the parameterless constructor keep this APP level.
		/// </summary>
		private MessageDistributionLevel dist_level = MessageDistributionLevel.APP;
		private readonly object dist_level_lock = new object();

		private readonly List<SOLRAZOMessage> pending_messages = new List<SOLRAZOMessage>();
		private bool disabled;

		public MessageHandler()
		{
			lock (all_handlers)
			{
				all_handlers.Add(this);
			}
		}

		public MessageHandler(MessageDistributionLevel dist_level)
		{
			DistributionLevel = dist_level;

			lock (all_handlers)
			{
				all_handlers.Add(this);
			}
		}

		public bool Disabled
		{
			get
			{
				lock (pending_messages)
				{
					return disabled;
				}
			}

			set
			{
				lock (pending_messages)
				{
					disabled = value;

					// Disabling also drops what is already queued; Clear takes the same lock
					// again, which a Monitor allows.
					if (disabled)
					{
						Clear();
					}
				}
			}
		}

		public MessageDistributionLevel DistributionLevel
		{
			get
			{
				lock (dist_level_lock)
				{
					return dist_level;
				}
			}

			set
			{
				lock (dist_level_lock)
				{
					dist_level = value;
				}
			}
		}

		public SOLRAZOMessage[] PendingMessages
		{
			get
			{
				SOLRAZOMessage[] messages = null;

				lock (pending_messages)
				{
					// The sort uses the message's creation counter, so messages come out in the
					// order they were made, not the order they arrived.
					pending_messages.Sort();

					messages = pending_messages.ToArray();

					// Clearing under the same lock as the copy means a message added meanwhile
					// lands in this batch or the next, never in neither.
					pending_messages.Clear();
				}

				return messages;
			}
		}

		public SOLRAZOMessage[] Messages
		{
			get
			{
				SOLRAZOMessage[] messages = null;

				lock (pending_messages)
				{
					pending_messages.Sort();

					messages = pending_messages.ToArray();
				}

				return messages;
			}
		}

		public void ThrowPrivateMessage(SOLRAZOMessage message)
		{
			lock (pending_messages)
			{
				if (disabled)
				{
					return;
				}
			}

			if (MessageEvent != null)
			{
				var args = new MessageEventArgs(message);
				MessageEvent(args);

				// A handled message stays out of the queue, so a subscriber can consume it itself.
				if (args.Handled)
				{
					return;
				}
			}

			lock (pending_messages)
			{
				pending_messages.Add(message);
			}
		}

		public void Clear()
		{
			lock (pending_messages)
			{
				pending_messages.Clear();
			}
		}

		/// <summary>
		/// Until this runs, the static list keeps the handler reachable and still receiving
		/// messages.
		/// </summary>
		public void Remove()
		{
			lock (all_handlers)
			{
				all_handlers.Remove(this);
			}
		}
	}
}

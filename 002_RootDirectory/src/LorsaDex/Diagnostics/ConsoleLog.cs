/*
 * Writes each message to the console on its own line, prefixed with its type's description and a
 * colon unless it is a plain message.
 */
using System;

namespace LorsaDex.Diagnostics
{
	public class ConsoleLog : BaseLog
	{
		public ConsoleLog()
			: base(MessageDistributionLevel.APP, true) { }

		protected override void WriteMessage(SOLRAZOMessage message)
		{
			if (message.Type != MessageTypes.MESSAGE)
			{
				Console.Write(Constants.EnumDescriptionAttribute.GetDescription(message.Type));
				Console.Write(": ");
			}

			Console.WriteLine(message.Text);
		}
	}
}

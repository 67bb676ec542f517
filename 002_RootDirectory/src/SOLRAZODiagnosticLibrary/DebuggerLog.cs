using Diags = System.Diagnostics;

namespace LorsaDex.Diagnostics
{
	public class DebuggerLog : BaseLog
	{
		public DebuggerLog()
			: base(MessageDistributionLevel.APP, true) { }

		protected override void ProcessMessages()
		{
			base.ProcessMessages();
		}

		protected override void WriteMessage(SOLRAZOMessage message)
		{
		}
	}
}

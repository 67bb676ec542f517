using Diags = System.Diagnostics;

namespace LorsaDex.Diagnostics
{
	public class DebuggerLog : BaseLog
	{
		/// <summary>
		/// Starts its worker at once at APP level.
		/// </summary>
		public DebuggerLog()
			: base(MessageDistributionLevel.APP, true) { }

		protected override void ProcessMessages()
		{
			base.ProcessMessages();
		}

		protected override void WriteMessage(SOLRAZOMessage message)
		{
			// The default trace listener hands the text to the attached debugger
			Diags.Trace.WriteLine(message.ToString());
		}
	}
}

/*
 * Tests of how messages are shown as boxes. The default displayer opens a Windows Forms box,
 * blocks until a button is pressed and returns that button, with ShowingMessage set while the box
 * is open. A registered displayer is used instead until RestoreDefaultMessageDisplayer is called.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LorsaDex.Diagnostics;
using Xunit;

namespace Tests.Diagnostics
{
	/// <summary>  Message boxes: the default Windows Forms displayer needs a display (the tests run under xvfb-run). </summary>
	[Collection("Message boxes")]
	public class MessageBoxTests
	{
		[Fact]
		public void DefaultDisplayerShowsAWindowsFormsBoxAndReturnsTheButtonPressed()
		{
			DialogResult result = DialogResult.None;
			// Show blocks until the box closes, so it runs on its own thread while the test looks
			// for the box.
			Thread shower = new Thread(() => result = SOLRAZOWarning.Show("Disk nearly full", "Backup", MessageBoxButtons.YesNo));
			shower.Start();

			// Press "No" as a user would
			Form box = null;
			// The box is found by its title among the open forms, polling every 100 ms for up to
			// about ten seconds.
			for (int i = 0; i < 100 && box == null; i++)
			{
				Thread.Sleep(100);
				box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Backup");
			}
			Assert.NotNull(box);
			Assert.True(SOLRAZOMessage.ShowingMessage);
			// Invoke runs the click on the thread that owns the box, since Windows Forms controls
			// must be used from that thread.
			box.Invoke((MethodInvoker)(() => box.Controls.OfType<Button>().Single(b => b.Text == "No").PerformClick()));
			shower.Join();

			Assert.Equal(DialogResult.No, result);
			Assert.False(SOLRAZOMessage.ShowingMessage);
		}

		[Fact]
		public void RegisteredDisplayerIsAskedInstead()
		{
			string shown = null;
			MessageBoxIcon icon = MessageBoxIcon.None;
			SOLRAZOMessage.RegisterMessageDisplayer((message, title, buttons, box_icon, default_button, source) =>
			{
				shown = title + ": " + message + " (" + source.Message + ")";
				icon = box_icon;
				// The fake displayer records the title, text, source message and icon. It answers
				// Retry for RetryCancel buttons and OK for anything else.
				return buttons == MessageBoxButtons.RetryCancel ? DialogResult.Retry : DialogResult.OK;
			});
			try
			{
				DialogResult result = SOLRAZOError.Show("Cannot save", "Save", new System.IO.IOException("disk full"), MessageBoxButtons.RetryCancel);

				Assert.Equal(DialogResult.Retry, result);
				Assert.Equal("Save: Cannot save (disk full)", shown);
				// SOLRAZOError.Show passes the Error icon to the displayer, and its exception
				// arrives as the source.
				Assert.Equal(MessageBoxIcon.Error, icon);
			}
			finally
			{
				// The default is restored so later tests get real boxes again.
				SOLRAZOMessage.RestoreDefaultMessageDisplayer();
			}
		}
	}
}

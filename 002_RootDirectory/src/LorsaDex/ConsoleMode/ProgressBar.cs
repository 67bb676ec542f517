/*
 * Draws a text progress bar on the current console row and polls a task to show one bar per named
 * step. MonitorTask prints each step name and starts the bar at the cursor column after it. It
 * redraws every 200 ms. When the name changes or the task completes, it blanks the bar and prints
 * Done.
 */
using System;
using System.Text;

namespace LorsaDex.ConsoleMode {
	public class ProgressBar {
		#region Members
		private int total_width;
		private int start_pos;
		#endregion
		#region Static methods
		public static void MonitorTask( IProgressBarTask task ) {
			string old_task = string.Empty;
			ProgressBar bar = new ProgressBar();
			while( !task.Completed ) {
				if( old_task != task.CurrentTaskName ) {
					if( !string.IsNullOrEmpty( old_task ) ) {
						bar.Clear();
						Console.WriteLine( "Done" );
					}
					old_task = task.CurrentTaskName;
					if( !string.IsNullOrEmpty( old_task ) ) {
						Console.Write( old_task + "..." );
						// BarWidth depends on this column, so it must be set before Draw.
						bar.CursorRowStartPosition = Console.CursorLeft;
					}
				}
				if( !string.IsNullOrEmpty( old_task ) ) {
					bar.Draw( task.PercentDone );
				}
				System.Threading.Thread.Sleep( 200 );
			}
			bar.Clear();
			if( !string.IsNullOrEmpty( old_task ) ) {
				Console.WriteLine( "Done" );
			}
		}
		#endregion
		#region Constructors
		public ProgressBar() {
			start_pos = 0;
			total_width = Console.WindowWidth - 1;
		}
		#endregion
		#region Methods
		public void Draw( int percent ) {
			try {
				if( percent >= 0 && percent <= 100 ) {
					// For example, with BarWidth 50 and 30 percent, 1500/100 gives 15 stars and 35
					// spaces. Values outside 0 to 100 draw nothing.
					int width = ( percent * BarWidth ) / 100;
					StringBuilder sb = new StringBuilder();
					sb.Append( '[' );
					for( int i = 0; i < width; i++ ) {
						sb.Append( '*' );
					}
					for( int i = width; i < BarWidth; i++ ) {
						sb.Append( ' ' );
					}
					sb.Append( ']' );
					sb.Append( " " + percent.ToString("##0") + "%" );
					Console.Write( sb.ToString() );
					// Moving the cursor back to the start column lets the next draw overwrite this
					// one.
					Console.SetCursorPosition( start_pos, Console.CursorTop );
				}
			} catch( Exception ex ) {
				Console.Clear();
				Console.WriteLine( ex.Message );
				Console.WriteLine( ex.StackTrace );
			}
		}
		public void Clear() {
			try {
				// The extra 7 covers the two brackets plus the label's space, up to three digits
				// and the percent sign.
				for( int i = 0; i < BarWidth + 7; i++ ) {
					Console.Write( ' ' );
				}
				Console.SetCursorPosition( start_pos, Console.CursorTop );
			} catch( Exception ex ) {
				Console.Clear();
				Console.WriteLine( ex.Message );
				Console.WriteLine( ex.StackTrace );
			}
		}
		#endregion
		#region Parameters
		public int CursorRowStartPosition {
			get {
				return start_pos;
			}
			set {
				start_pos = value;
			}
		}
		public int BarWidth {
			get {
				return ( total_width - start_pos - 7 );
			}
		}
		#endregion
	}
}

/*
 * Reports a task's current name, completion state and percent done.
 */
namespace LorsaDex.ConsoleMode
{
	public interface IProgressBarTask
	{
		string CurrentTaskName { get; }
		bool Completed { get; }
		int PercentDone { get; }
	}
}

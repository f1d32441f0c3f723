/*
 * A keyed gate with an adjustable threshold and counters for entries, queued, executing and exited
 * tasks. It hands out a task controller for each context, optionally with a resource controller.
 */
namespace LorreNor.GenericPlatform
{
	internal interface ITaskBarrier<TContext>
	{
		string Key { get; }
		int Threshold { get; set; }
		long EntryCount { get; }
		int QueueCount { get; }
		int ExecutingCount { get; }
		long ExitCount { get; }
		bool CanExecuteImmediately();
		ITaskController<TContext> CreateTaskController(TContext context, ResourceController<TContext> resourceController = default(ResourceController<TContext>));
	}
}

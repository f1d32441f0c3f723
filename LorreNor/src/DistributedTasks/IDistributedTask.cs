using System;

namespace LorreNor.DistributedTasks
{
	/// <summary>
	/// Represents a distributed task.
	/// </summary> 
	public interface IDistributedTask
	{
		/// <summary>
		/// By default, and initially it is set to <see cref="IDistributedTask.InstanceId"/> after adding a task into DTS.
		/// </summary>
		string Id { get; }

		/// <summary>
		/// If set, after, to identifier the task in one procedure.
		/// </summary>
		Guid InstanceId { get; }

		/// <summary>
		/// If set, after, to identifier the task after a server restart.
		/// </summary>
		string InstanceName { get; }

		/// <summary>
		/// Gets the name of the distributed task type.
		/// </summary>
		string DistributedTaskTypeName { get; }

		/// <summary>
		/// A status of the <see cref="IDistributedTask"/>.
		/// </summary>
		int Status { get; }

		/// <summary>
		/// Gets a set of policies used to execute the task.
		/// </summary>
		IDistributedTaskPolicy[] Policies { get; }

		/// <summary>
		/// A set of messages collected during task execution on server side.
		/// </summary>
		DistributedTaskMessage[] Messages { get; }
		
		/// <summary>
		/// Tries to return an exception captured during execution of the task on server side.
		/// </summary>
		/// <param name="exception">A captured exception. Null if not occur.</param>
		/// <returns>True if exception has been captured, false otherwise.</returns>
		bool TryGetException(out Exception exception);
	}
}

namespace LorreNor.DistributedTasks
{
	/// <summary>
	/// Represents a transport provider for DTS providing basic operations.
	/// </summary>
	public interface IDistributedTaskTransportProvider
	{
		/// <summary>
		/// Adds a new task to the DTS. The new task is assigned new unique identifiers by DTS and locked for further usage. If task is locked at the moment, error should be thrown.
		/// </summary>
		/// <param name="data">Task data including a set of parameters, email, user id, task name, etc.</param>
		/// <returns>The actual state of operation in DTS including result, errors or messages.</returns>
		DistributedTaskTransportResult Add(DistributedTaskData data);

		/// <summary>
		/// Gets a task or a set of task form DTS. Task locking is optional. Only one of any specified identifier is used.<para/>
		/// Filter cannot be null.When several parameters are set,
		/// DTS behave depending on the situation. Id takes higher priority,
		/// then InstanceId, then InstanceName.
		/// </summary>
		/// <param name="filter">Task filter including Id, InstanceId or InstanceName. All other parameters are ignored.</param>
		DistributedTaskTransportResult Get(DistributedTaskFilter filter);

		/// <summary>
		/// Removes a task or a set of task form DTS. Only one of any specified identifier is used.<para/>
		/// Filter cannot be null.When several parameters are set,
		/// DTS behave depending on the situation. Id takes higher priority,
		/// then InstanceId, then InstanceName.
		/// </summary>
		/// <param name="filter">Task filter including Id, InstanceId or InstanceName. All other parameters are ignored.</param>
		DistributedTaskTransportResult Remove(DistributedTaskFilter filter);

		/// <summary>
		/// Gets brief information about a task or a set of task form DTS. Only one of any specified identifier is used.<para/>
		/// </summary>
		/// <param name="filter">Task filter including Id, InstanceId or InstanceName. All other parameters are ignored.</param>
		DistributedTaskInfo[] GetInfos(DistributedTaskInfoFilter filter);
	}
}

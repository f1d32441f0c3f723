using System;

namespace LorreNor.DistributedTasks
{
	/// <summary>
	/// Represents a component allows to registry and run some parameterized tasks,
	/// related with specified communication channel(s).
	/// </summary>
	public interface IDistributedTaskService
	{
		/// <summary>
		/// Adds a <see cref="IDistributedTask"/> into this <see cref="IDistributedTaskService"/>. 
		/// </summary>
		/// <param name="serviceProvider">The component serivce provider. It allows to use the other components.</param>
		/// <param name="distributedTaskDefinition">The task definition.</param>
		/// <returns>Result of the operation.</returns>
		DtsResultInfo<IDistributedTask> Add(IServiceProvider serviceProvider, DistributedTaskDefinitionBase distributedTaskDefinition);

		/// <summary>
		/// Enqueues a new task into the DTS. Returns just information about operation result. After the request has been successfully delivered the operation is blocked until the remote task is completed on the server side.
		/// </summary>
		/// <param name="serviceProvider">Execution environment for the <see cref="IDistributedTaskService"/> implementation.</param>
		/// <param name="settings">Parameters and options controlling task execution algorithm.</param>
		/// <returns>An object available to retrieve information about operation result.</returns>
		AsyncDtsResultInfo<IDistributedTask> AddAsync(IServiceProvider serviceProvider, DistributedTaskDefinitionBase settings);

		/// <summary>
		/// Gets the task or list of tasks with specified instance id.
		/// </summary>
		/// <param name="serviceProvider">The component serivce provider. It allows to use the other components.</param>
		/// <param name="filter">The transport filter with task identification data.</param>
		/// <returns>Result of the operation.</returns>
		DtsResultInfo<IDistributedTask> Get(IServiceProvider serviceProvider, DistributedTaskFilter filter);

		/// <summary>
		/// Gets the task or list of tasks. By default, instance's identifier is used as unique task identifier.<para />
		/// Either <see cref="DistributedTaskFilter.Id"/>, <see cref="DistributedTaskFilter.InstanceId"/>, <see cref="DistributedTaskFilter.InstanceName"/> or any combination of these filter properties must be provided.
		/// </summary>
		/// <param name="serviceProvider">Execution environment for the <see cref="IDistributedTaskService"/> implementation.</param>
		/// <param name="filter">The task identifier.</param>
		/// <returns>An object available to retrieve information about operation result.</returns>
		AsyncDtsResultInfo<IDistributedTask> GetAsync(IServiceProvider serviceProvider, DistributedTaskFilter filter);

		/// <summary>
		/// Removes a <see cref="IDistributedTask"/> or <see cref="IDistributedTask"/>s.
		/// </summary>
		/// <param name="serviceProvider">The component serivce provider. It allows to use the other components.</param>
		/// <param name="filter">The transport filter with task identification data.</param>
		/// <returns>Result of the operation.</returns>
		DtsResultInfo<IDistributedTask> Remove(IServiceProvider serviceProvider, DistributedTaskFilter filter);

		/// <summary>
		/// Removes the task or list of tasks. By default, instance's identifier is used as unique task identifier.<para />
		/// Either <see cref="DistributedTaskFilter.Id"/>, <see cref="DistributedTaskFilter.InstanceId"/>, <see cref="DistributedTaskFilter.InstanceName"/> or any combination of these filter properties must be provided.
		/// </summary>
		/// <param name="serviceProvider">Execution environment for the <see cref="IDistributedTaskService"/> implementation.</param>
		/// <param name="filter">The task identifier.</param>
		/// <returns>An object available to retrieve information about operation result.</returns>
		AsyncDtsResultInfo<IDistributedTask> RemoveAsync(IServiceProvider serviceProvider, DistributedTaskFilter filter);

		/// <summary>
		/// Gets the task or list of tasks. By default, instance's identifier is used as unique task identifier.<para />
		/// Either <see cref="DistributedTaskFilter.Id"/>, <see cref="DistributedTaskFilter.InstanceId"/>, <see cref="DistributedTaskFilter.InstanceName"/> or any combination of these filter properties must be provided.
		/// </summary>
		/// <param name="serviceProvider">Execution environment for the <see cref="IDistributedTaskService"/> implementation.</param>
		/// <param name="filter">The task identifier.</param>
		/// <returns>An object available to retrieve information about operation result.</returns>
		DtsResultInfo<DistributedTaskInfo[]> GetInfos(IServiceProvider serviceProvider, DistributedTaskInfoFilter filter);

		/// <summary>
		/// Gets the task or list of tasks. By default, instance's identifier is used as unique task identifier.<para />
		/// Either <see cref="DistributedTaskFilter.Id"/>, <see cref="DistributedTaskFilter.InstanceId"/>, <see cref="DistributedTaskFilter.InstanceName"/> or any combination of these filter properties must be provided.
		/// </summary>
		/// <param name="serviceProvider">Execution environment for the <see cref="IDistributedTaskService"/> implementation.</param>
		/// <param name="filter">The task identifier.</param>
		/// <returns>An object available to retrieve information about operation result.</returns>
		AsyncDtsResultInfo<DistributedTaskInfo[]> GetInfosAsync(IServiceProvider serviceProvider, DistributedTaskInfoFilter filter);
	}
}

using System;
using LorreNor.Shared;

namespace LorreNor.DistributedTasks
{
	/// <summary>
	/// Represents a descriptor for a distributed task client-side executor.
	/// </summary>
	public interface IDistributedTaskClientExecutorDescriptor
	{
		/// <summary>
		/// Gets the metadata of the executor instance to be created.
		/// </summary>
		IDistributedTaskExecutorMetadata Metadata { get; }

		/// <summary>
		/// Creates an instance of the task executor.
		/// </summary>
		/// <returns>Instance of distributed task client-side executor.</returns>
		DistributedTaskClientExecutorBase CreateInstance();

		/// <summary>
		/// Creates an instance of the task executor with service provider.
		/// </summary>
		/// <param name="serviceProvider">A service provider.</param>
		/// <returns>Instance of distributed task client-side executor with specified service provider.</returns>
		DistributedTaskClientExecutorBase CreateInstance(IServiceProvider serviceProvider);

		/// <summary>
		/// Creates an instance of the task executor with defined construction arguments.
		/// </summary>
		/// <param name="parameters">Parameters to be passed to constructor.</param>
		/// <returns>Instance of distributed task client-side executor with specified parameters.</returns>
		DistributedTaskClientExecutorBase CreateInstance(object[] parameters);
	}
}

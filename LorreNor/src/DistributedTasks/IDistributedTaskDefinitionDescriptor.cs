using System;
using System.Collections.Generic;

namespace LorreNor.DistributedTasks
{
	/// <summary>
	/// The interface of the DTS description descriptor.
	/// </summary>
	public interface IDistributedTaskDefinitionDescriptor
	{
		/// <summary>
		/// Gets the metadata of the distributed task definition instance to be created.
		/// </summary>
		IDistributedTaskDefinitionMetadata Metadata { get; }

		/// <summary>
		/// Gets the descriptor of associated distributed task client-side executor.
		/// </summary>
		IDistributedTaskClientExecutorDescriptor ClientExecutorDescriptor { get; }

		/// <summary>
		/// Gets the descriptor of associated distributed task server-side executor.
		/// </summary>
		IDistributedTaskServerExecutorDescriptor ServerExecutorDescriptor { get; }

		/// <summary>
		/// Gets the set of distributed task definition descriptors, associated with this distributed task definition. 
		/// For each of them associated client and server executors should be created for this channel.
		/// </summary>
		IEnumerable<IDistributedTaskChannelDescriptor> GetChannelDescriptors();

		/// <summary>
		/// Creates an instance of the distributed task definition.
		/// </summary>
		/// <returns>Instance of distributed task definition.</returns>
		DistributedTaskDefinitionBase CreateInstance();

		/// <summary>
		/// Creates an instance of the distributed task definition with service provider.
		/// </summary>
		/// <param name="serviceProvider">A service provider.</param>
		/// <returns>Instance of distributed task definition with specified service provider.</returns>
		DistributedTaskDefinitionBase CreateInstance(IServiceProvider serviceProvider);

		/// <summary>
		/// Creates an instance of the distributed task definition with defined construction arguments.
		/// </summary>
		/// <param name="parameters">Parameters to be passed to constructor.</param>
		/// <returns>Instance of distributed task definition with specified parameters.</returns>
		DistributedTaskDefinitionBase CreateInstance(object[] parameters);
	}
}

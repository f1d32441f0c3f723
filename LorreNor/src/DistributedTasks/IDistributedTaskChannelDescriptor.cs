using System;
using System.Collections.Generic;
using LorreNor.Shared;

namespace LorreNor.DistributedTasks
{
	/// <summary>
	/// The interface of the distributed task channel descriptor.
	/// </summary> 
	public interface IDistributedTaskChannelDescriptor
	{
		/// <summary>
		/// Gets the metadata of the channel instance to be created.
		/// </summary>
		IDistributedTaskChannelMetadata Metadata { get; }

		/// <summary>
		/// Gets the set of distributed task definition descriptors are related with this transport channel type. 
		/// For each of them associated client and server executors should be created for this channel.
		/// </summary>
		IEnumerable<IDistributedTaskDefinitionDescriptor> GetDefinitionDescriptors();

		/// <summary>
		/// Creates an instance of the transport channel.
		/// </summary>
		IDistributedTaskChannel CreateInstance();

		/// <summary>
		/// Creates an instance of the transport channel with service provider.
		/// </summary>
		/// <param name="serviceProvider">A service provider.</param>
		IDistributedTaskChannel CreateInstance(IServiceProvider serviceProvider);

		/// <summary>
		/// Creates an instance of the transport channel with defined construction arguments.
		/// </summary>
		/// <param name="parameters">Parameters to be passed to constructor.</param>
		IDistributedTaskChannel CreateInstance(object[] parameters);
	}
}

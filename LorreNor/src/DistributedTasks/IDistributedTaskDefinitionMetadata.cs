using LorreNor.Catalog;
using System.Collections.Generic;

namespace LorreNor.DistributedTasks
{
	/// <summary>
	/// Represents metadata of the distributed task definition.
	/// </summary>
	public interface IDistributedTaskDefinitionMetadata
	{
		/// <summary>
		/// The name of the distributed task definition. This name is a part of a channels attribute name, 
		/// so all the channel attributes are assumed to be specialized for the distributed task definition by using the name of the distributed task definition as a prefix, 
		/// followed by '.' sign and the original channel attributes.
		/// </summary>
		/// <remarks>The names of distributed task definitions should be unique within an instance of <see cref="IDistributedTaskService"/>. It is a part of attribute.</remarks>
		string Name { get; }

		/// <summary>
		/// A full type name of the distributed task definition.
		/// </summary>
		string TypeFullName { get; }

		/// <summary>
		/// An assembly qualified type name of the distributed task definition.
		/// Required for type creation on reflection level.
		/// </summary>
		string TypeAssemblyQualifiedName { get; }

		/// <summary>
		/// Gets the metadata of server-side executor of the distributed task.
		/// </summary>
		IDistributedTaskExecutorMetadata ServerExecutorMetadata { get; }

		/// <summary>
		/// Gets the metadata of client-side executor of the distributed task.
		/// </summary>
		IDistributedTaskExecutorMetadata ClientExecutorMetadata { get; }
		
		/// <summary>
		/// Gets the full address of a distributed task definition as a composition of assembly name, domain and catalog name and the name of distributed task definition.
		/// </summary>
		/// <returns>A full address of distributed task definition.</returns>
		CatalogAddress GetAddress();

		/// <summary>
		/// Gets the descriptor of associated distributed task definition descriptors.
		/// </summary>
		IEnumerable<IDistributedTaskChannelMetadata> GetChannelMetadata();
	}
}

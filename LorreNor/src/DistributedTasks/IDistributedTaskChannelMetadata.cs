using System.Collections.Generic;
using LorreNor.Catalog;

namespace LorreNor.DistributedTasks
{
	/// <summary>
	/// Represents metadata of the distributed task transport channel.
	/// </summary>
	public interface IDistributedTaskChannelMetadata
	{
		/// <summary>
		/// Gets the name of the distributed task transport channel. The name should be unique.
		/// </summary>
		string ChannelName { get; }

		/// <summary>
		/// A full type name of the distributed task transport channel.
		/// </summary>
		string TypeFullName { get; }

		/// <summary>
		/// An assembly qualified type name of the distributed task transport channel.
		/// Required for type creation on reflection level.
		/// </summary>
		string TypeAssemblyQualifiedName { get; }

		/// <summary>
		/// Specifies the place where transport channel is created.
		/// </summary>
		DistributedTaskChannelType ChannelType { get; }

		/// <summary>
		/// Gets the full address of a transport channel as a composition of assembly name, domain and catalog name and transport channel name itself.
		/// </summary>
		/// <returns>A full address of transport channel.</returns>
		CatalogAddress GetAddress();

		/// <summary>
		/// Gets the descriptor of associated distributed task definition descriptors.
		/// </summary>
		IEnumerable<IDistributedTaskDefinitionMetadata> GetDefinitionMetadata();
	}
}

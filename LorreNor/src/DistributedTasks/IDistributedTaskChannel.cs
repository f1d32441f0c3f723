using LorreNor.Shared;
using System.Collections.Generic;



namespace LorreNor.DistributedTasks
{
	/// <summary>
	/// Abstraction of the communication channel used by a distributed task service.<para/>
	/// Has two different logical levels: service on server handles an incoming request, and service on client handles an outgoing request. <para/>
	/// Server works at the same time as platform server and works with some storage of tasks.
	/// </summary>
	public interface IDistributedTaskChannel
	{
		/// <summary>
		/// Gets the name of current channel.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Returns the set of known attribute names.
		/// </summary>
		/// <returns>The set of known attribute names.</returns>
		string[] GetKnownAttributes();

		/// <summary>
		/// Initializes the channel provider with a service specific configuration object.<para />
		/// Custom channel inheritors should use this method to process any custom attributes.
		/// </summary>
		/// <param name="services">A set of available services.</param>
		/// <param name="attributes">A channel specific configuration attributes collection.</param>
		void Initialize(IReadOnlyServiceCollection services, Dictionary<string, string> attributes);

		/// <summary>
		/// De-initializes the channel provider and release all acquired resources.
		/// </summary>
		void Deinitialize();
	}
}

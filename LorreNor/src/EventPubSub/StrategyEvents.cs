using System;

namespace LorreNor.EventPubSub
{
	/// <summary>
	/// Contains strategy events defined in EventPubSub component.
	/// </summary>
	public static class StrategyEvents
	{
		/// <summary>
		/// Event which is bound to the strategy event of the Background thread of the
		/// EventPubSubService is done garbage collecting. Note that the strategy is executed within 
		/// Background thread.
		/// </summary>
		public const String GarbageCollecting = "EventPubSub.GarbageCollecting";

		/// <summary>
		/// Event which is bound to the error handling strategy event. Error handling strategy chain is
		/// executed under the Background thread, so event handlers are executed under the same thread.
		/// </summary>
		public const String ErrorHandling = "EventPubSub.ErrorHandling";
	}
}

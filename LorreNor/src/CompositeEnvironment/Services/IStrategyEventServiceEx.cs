using LorreNor.Shared;

namespace LorreNor.CompositeEnvironment.Services
{
	// An internal context for events itself. It contains an extra feature just for adding an event.
	internal interface IStrategyEventServiceEx
	{
		/// <summary>
		/// Adds event bindings to the service; only internal setup code sees this, not ordinary
		/// consumers.
		/// </summary>
		void AddBinds(StrategyEventSettings[] setupEvents);
	}
}

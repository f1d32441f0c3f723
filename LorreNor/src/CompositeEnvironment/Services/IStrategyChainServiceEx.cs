using LorreNor.Shared;

namespace LorreNor.CompositeEnvironment.Services
{
	// An internal context for chains itself. It contains an extra feature just for adding a chain.
	internal interface IStrategyChainServiceEx
	{
		/// <summary>
		/// Adds chain settings to the service; only internal setup code sees this, not ordinary
		/// consumers.
		/// </summary>
		void AddChains(StrategyChainSettings[] setupChains);
	}
}

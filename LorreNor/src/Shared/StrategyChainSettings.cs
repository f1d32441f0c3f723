/*
 * Holds, in read-only fields set once in the constructor, a strategy chain's name, its strategy
 * settings and the source it was configured from.
 */
using System;
using System.Diagnostics;

namespace LorreNor.Shared
{
	/// <summary>
	/// Контейнер для конфигурации цепочки стратегий
	/// </summary>
	[Serializable]
	[DebuggerDisplay("{this.chainName}  File: {this.configSource}")]
	internal sealed class StrategyChainSettings
	{
		private readonly string configSource;
		private readonly string chainName;
		private readonly StrategySettings[] strategies;

		public StrategyChainSettings(string configSource, string chainName, StrategySettings[] strategies)
		{
			this.configSource = configSource;
			this.chainName = chainName;
			// The array is stored and later returned by reference, not copied, so changes made to
			// its elements through any holder show through Strategies.
			this.strategies = strategies;
		}

		/// <summary>
		/// Имя цепочки стратегий
		/// </summary>
		public string ChainName
		{
			get { return chainName; }
		}


		/// <summary>
		/// Параметры предопределенных стратегий
		/// </summary>
		public StrategySettings[] Strategies
		{
			get { return strategies; }
		}


		public string ConfigSource
		{
			get { return configSource; }
		}
	}
}

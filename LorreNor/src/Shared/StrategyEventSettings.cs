using System;
using System.Diagnostics;

namespace LorreNor.Shared
{
	/// <summary>
	/// Конфигурация цепочки для определенного события
	/// </summary>
	[Serializable]
	[DebuggerDisplay("{this.name}: {this.chainName} [{this.direction}]")]
	internal sealed class StrategyEventSettings
	{
		private readonly ApplyDirection direction;
		private readonly string chainName;
		private readonly string name;

		/// <summary>
		/// There is no validation. The name and chainName may be null, and the chain name is not
		/// checked against the known chains.
		/// </summary>
		public StrategyEventSettings(string name, string chainName, ApplyDirection direction)
		{
			this.name = name;
			this.chainName = chainName;
			this.direction = direction;
		}


		/// <summary>
		/// Имя события
		/// </summary>
		public string Name
		{
			get { return name; }
		}


		/// <summary>
		/// Имя связанной с событием цепочки стратегий
		/// </summary>
		public string ChainName
		{
			get { return chainName; }
		}


		/// <summary>
		/// Направление выполнения цепоки стратегий связанной с событием
		/// </summary>
		public ApplyDirection Direction
		{
			get { return direction; }
		}
	}
}

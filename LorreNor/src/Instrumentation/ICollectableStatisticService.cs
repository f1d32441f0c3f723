using System.Collections.Generic;

namespace LorreNor.Instrumentation
{
	/// <summary>
	/// Collects counters written between collections; each collect starts a new interval.
	/// </summary>
	public interface ICollectableStatisticService
	{
		/// <summary>
		/// type groups events; value is added to the current interval.
		/// </summary>
		void WriteEvent(string name, int type, long value);
		// collect накопленные данные, переключив накопление в следующий интервал
		Dictionary<int, IList<AggregateStatisticEvent>> CollectEvent(Dictionary<int, int> topCounts);
	}
}

using System.ServiceModel;

namespace LorreNor.Instrumentation
{
	/// <summary>
	/// XML element and attribute names of statistic events; keep them fixed for readers of existing
	/// data.
	/// </summary>
	static class StatisticXmlFormat
	{
		#region Constants

		/// <summary>
		/// StatisticEventElement
		/// </summary>
		public const string StatisticEventElement = "SC";
		/// <summary>
		/// EventCreateTimeAttribute
		/// </summary>
		public const string EventCreateTimeAttribute = "ct";
		/// <summary>
		/// EventNameAttribute
		/// </summary>
		public const string EventNameAttribute = "n";
		/// <summary>
		/// EventTypeAttribute
		/// </summary>
		public const string EventTypeAttribute = "t";
		/// <summary>
		/// EventValueAttribute
		/// </summary>
		public const string EventValueAttribute = "v";
		#endregion
	}
}

using System;
using LorreNor.Instrumentation;

namespace LorreNor.RealtimeMonitoring
{
	/// <summary>
	/// Параметры форматера мониторируемого объекта
	/// </summary>
	public struct RealtimeMonitoringMessageItemFormaterSettings
	{
		/// <summary>
		/// Limits nesting depth when expanding an object.
		/// </summary>
		public Int32 MaxDepths;
		public Boolean ApplyAttributes;
		public RealtimeMonitoringExpandDetailsSetting ExpandDetailsSetting;
	}
}

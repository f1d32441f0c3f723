/*
 * Declares the sink that profiling records write into, with one method for each shape of value:
 * scalar, array, dictionary, key-value pair or property list.
 */
using LorreNor.Instrumentation;
using System;
using System.Collections.Generic;

namespace UniversalPlatform.LogFormatter
{
	internal interface IProfilingRecordWriter
	{
		/// <summary>
		/// Each method takes the parent index that the written entry is placed under.
		/// </summary>
		void WriteScalar(int parentIndex, string name, string itemType, object value);
		void WriteArray(int parentIndex, string name, string itemType, Array values);
		void WriteDictionary(int parentIndex, string name, string itemType, IDictionary<IRealtimeMonitoringNamedItem, IRealtimeMonitoringKeyValuePair> values);
		void WriteKeyValue(int parentIndex, string name, string itemType, IRealtimeMonitoringNamedItem key, IRealtimeMonitoringNamedItem value);
		void WriteProperties(int parentIndex, string name, string itemType, List<IRealtimeMonitoringNamedItem> values);
	}
}

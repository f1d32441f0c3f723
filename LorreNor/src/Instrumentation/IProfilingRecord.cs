/*
 * A profiling record writes itself through an IProfilingRecordWriter under a parent index. The
 * writer has one method for each shape of value (scalar, array, dictionary, key-value pair and
 * property list), and each call carries a name and an item type. The parent index places every
 * written item under its parent in the output.
 */
using System;
using System.Collections.Generic;
using UniversalPlatform.Profiling;

namespace LorreNor.Instrumentation
{
	interface IInternalProfilingRecord
	{
		void Write(IProfilingRecordWriter writer, int parentIndex);
	}

	interface IProfilingRecordWriter
	{
		void WriteScalar(int parentIndex, String name, String itemType, object value);
		void WriteArray(int parentIndex, String name, String itemType, Array values);
		void WriteDictionary(int parentIndex, String name, String itemType, IDictionary<IRealtimeMonitoringNamedItem, IRealtimeMonitoringKeyValuePair> values);
		void WriteKeyValue(int parentIndex, String name, String itemType, IRealtimeMonitoringNamedItem key, IRealtimeMonitoringNamedItem value);
		void WriteProperties(int parentIndex, String name, String itemType, List<IRealtimeMonitoringNamedItem> values);
	}
}

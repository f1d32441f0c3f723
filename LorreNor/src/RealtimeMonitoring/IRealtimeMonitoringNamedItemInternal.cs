/*
 * A named monitoring item whose alert text and item type can be set.
 */
using System;
using LorreNor.Instrumentation;

namespace LorreNor.RealtimeMonitoring
{
	interface IRealtimeMonitoringNamedItemInternal : IRealtimeMonitoringNamedItem
	{
		String Alert { get; set; }
		String ItemType { get; set; }
	}
}

/*
 * Tries to turn a monitored object on a message into a named item, guided by depth, attribute and
 * detail-expansion settings.
 */
using System;
using LorreNor.Instrumentation;

namespace LorreNor.RealtimeMonitoring
{
	interface IRealtimeMonitoringMessageItemFormater
	{
		bool TryFormat(IRealtimeMonitoringMessage message, String name, Object monitoringItem, RealtimeMonitoringMessageItemFormaterSettings settings, out IRealtimeMonitoringNamedItem result);
	}
}

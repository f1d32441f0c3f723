/*
 * A named sink for monitoring items. It takes configuration updates, tries to connect within a
 * timeout, and tries to send a given count of items from a queue; IsOnline says whether messages
 * can be sent.
 */
using System;
using System.Collections.Generic;
using LorreNor.Instrumentation;

namespace LorreNor.RealtimeMonitoring
{
	interface IRealtimeMonitoringProvider
	{
		String Name { get; }

		/// <summary>
		/// Определяет доступность провайдера (можно ли отправить сообщения)
		/// </summary>
		Boolean IsOnline { get; }

		void UpdateConfiguration(RealtimeMonitoringConfiguration currentConfiguration);
        bool TryConnect(int timeout);
		bool TrySendQueue(IList<IRealtimeMonitoringNamedItem> sendQueue, int count);
	}
}

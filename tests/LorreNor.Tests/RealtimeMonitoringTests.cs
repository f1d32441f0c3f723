/*
 * Exercises three parts of realtime monitoring. SnapshotProducer turns an object's public
 * properties into a named snapshot and honours ignore levels set on members. CounterSnapshotItem
 * parses one counter element from XML. RealtimeMonitoringConfiguration replaces its active
 * configuration when new XML arrives for the same key.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using LorreNor.Instrumentation;
using LorreNor.RealtimeMonitor;
using LorreNor.RealtimeMonitoring;
using Xunit;

namespace LorreNor.Tests
{
	public class RealtimeMonitoringTests
	{
		public sealed class QueueState
		{
			/// <summary>
			/// Marked with level 5, which is above what the snapshot call asks for, so this
			/// property is expected to be left out while Name stays.
			/// </summary>
			[RealtimeMonitoringIgnore(5)]
			public string Details { get { return "details"; } }
			public string Name { get { return "inbox"; } }
		}

		[Fact]
		public void SnapshotSkipsOnlyTheMemberAboveTheRequestedLevel()
		{
			IRealtimeMonitoringNamedItem snapshot;
			Assert.True(SnapshotProducer.TrySnapshotValue(out snapshot, "queue", new QueueState(), 3, 2));
			var names = ((RealtimeMonitoringProperties)snapshot).Values.Select(v => v.Name).ToArray();
			Assert.Equal(new[] { "Name" }, names);
		}

		[Fact]
		public void CounterSnapshotItemReadsItsAttributesAndValue()
		{
			var id = Guid.NewGuid();
			// The counter id and base value come from the id and b attributes, and the value, 42,
			// from the element text.
			using (var reader = XmlReader.Create(new StringReader("<C id=\"" + id + "\" b=\"7\">42</C>")))
			{
				CounterSnapshotItem item;
				Assert.True(CounterSnapshotItem.TryParse(reader, out item));
				Assert.Equal(id, item.CounterId);
				Assert.Equal(42, item.Value);
				Assert.Equal(7, item.BaseValue);
			}
		}

		[Fact]
		public void New_xml_data_for_the_same_key_replaces_the_active_configuration()
		{
			var kind = RealtimeMonitoringConfiguration.SettingSourceKind.Empty;
			RealtimeMonitoringConfiguration.UpdateXmlConfiguration(kind, "test-update", "test-update", 1000000, kind, "<RmConfiguration><Settings name=\"first\" /></RmConfiguration>");
			Assert.True(RealtimeMonitoringConfiguration.GetCurrentConfiguration().ContainsSettings("first"));

			// The same kind and key as the first update, with new XML; the current configuration
			// is then expected to hold the second settings.
			RealtimeMonitoringConfiguration.UpdateXmlConfiguration(kind, "test-update", "test-update", 1000000, kind, "<RmConfiguration><Settings name=\"second\" /></RmConfiguration>");
			Assert.True(RealtimeMonitoringConfiguration.GetCurrentConfiguration().ContainsSettings("second"));
		}
	}
}

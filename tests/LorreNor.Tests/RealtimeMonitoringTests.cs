using System;
using System.IO;
using System.Xml;
using LorreNor.RealtimeMonitor;
using Xunit;

namespace LorreNor.Tests
{
	public class RealtimeMonitoringTests
	{
		[Fact]
		public void CounterSnapshotItemReadsItsAttributesAndValue()
		{
			var id = Guid.NewGuid();
			using (var reader = XmlReader.Create(new StringReader("<C id=\"" + id + "\" b=\"7\">42</C>")))
			{
				CounterSnapshotItem item;
				Assert.True(CounterSnapshotItem.TryParse(reader, out item));
				Assert.Equal(id, item.CounterId);
				Assert.Equal(42, item.Value);
				Assert.Equal(7, item.BaseValue);
			}
		}
	}
}

/*
 * Builds an AuditRecord with an event, a user and tracked values, and passes it to the record's
 * event controller together with a writer that only records what it is given. The test then checks
 * the record kind, id, attributes and running index. A value that is not a record is refused.
 */
using System.Collections.Generic;
using System.Linq;
using LorreNor.Instrumentation;
using UniversalPlatform.LogFormatter;
using AuditRecord = LorreNor.Instrumentation.AuditRecord;
using Xunit;

namespace LorreNor.Tests.Impl
{
	// Security audit: an audit record written into the secure log by its event controller.
	public class AuditRecordTests
	{
		/// <summary>
		/// Keeps the last kind and id, and each attribute by name; a later call for the same name
		/// replaces the earlier one.
		/// </summary>
		sealed class RecordingWriter : IProfilingWriter
		{
			public string Kind, Id;
			public readonly Dictionary<string, string[]> Attributes = new Dictionary<string, string[]>();
			public bool Ended;
			public void StartRecord(string kind, ProfilingRecordIdMode idMode, string id, params string[] parentIds) { Kind = kind; Id = id; }
			public void AddAttribute(string name, string value) { Attributes[name] = new[] { value }; }
			public void AddAttributeArray(string name, IEnumerable<string> values) { Attributes[name] = values.ToArray(); }
			public void AddReference(string kind, string id) { }
			public void EndRecord() { Ended = true; }
		}

		[Fact]
		public void Record_is_written_with_its_event_user_and_tracked_values()
		{
			var record = new AuditRecord("Catalog", "Update", "SaveItem", "S-1-5-21-1", "ivanov", "tax", "Налоговая", "c-1");
			record.SetRelatedUsers(new[] { "petrov" });
			// Of the two values only "7701000000" is written; the blank " " is dropped.
			record.Add("inn", new[] { "7701000000", " " });
			var writer = new RecordingWriter();
			// Write raises the index by one and uses the new value as the record id, so 5 becomes
			// 6 and the id is "6".
			long index = 5;

			Assert.True(AuditRecord.EventController.Write(null, writer, 0, 0, record, ref index));

			Assert.Equal(6, index);
			Assert.Equal("AE", writer.Kind);
			Assert.Equal("6", writer.Id);
			Assert.True(writer.Ended);
			Assert.Equal("Catalog", writer.Attributes["kind"][0]);
			Assert.Equal("SaveItem", writer.Attributes["en"][0]);
			Assert.Equal("ivanov", writer.Attributes["un"][0]);
			Assert.Equal(new[] { "petrov" }, writer.Attributes["ru"]);
			Assert.Equal(new[] { "7701000000" }, writer.Attributes["inn"]);
		}

		[Fact]
		public void Controller_does_not_write_other_events()
		{
			long index = 0;
			// Anything that is not an AuditRecord gives false and leaves the index at 0.
			Assert.False(AuditRecord.EventController.Write(null, new RecordingWriter(), 0, 0, "not a record", ref index));
			Assert.Equal(0, index);
		}
	}
}

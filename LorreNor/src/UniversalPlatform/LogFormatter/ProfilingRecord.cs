/*
 * Turns one realtime monitoring message into a framed block of profiling log records. The block
 * holds a header record with the message's fields and any added attributes, nested "P" records for
 * structured content, and a closing record carrying the same index. When the message implements
 * IInternalProfilingRecord, it walks its own content and calls back into the nested Writer. That
 * Writer numbers each "P" record and links it to a parent id, so the records form a tree under the
 * header.
 */
using System;
using System.Linq;
using LorreNor.RealtimeMonitoring;
using System.Collections.Generic;
using LorreNor.Instrumentation;

namespace UniversalPlatform.LogFormatter
{
  /// <summary>
  /// プロファイリング記録
  /// </summary>
  internal class ProfilingRecord : ProfilingAbstractRecord
  {
    private readonly IRealtimeMonitoringMessage message;

    /// <summary>
    /// The record always targets the Profiling destination with record type "PN".
    /// </summary>
    public ProfilingRecord(IRealtimeMonitoringMessage message)
      : base(ProfilingLogDestination.Profiling, "PN")
    {
      this.message = message;
    }

    /// <summary>
    /// Unlike the base layout, this override does not write counters set with SetCounter. It writes
    /// only the message fields and the attributes added with Add.
    /// </summary>
    internal override void WriteInternal(ProfilingWriter writer, long messageIndex)
    {
      try { }
      finally
      {
        writer.StartBlock();
        writer.StartRecord(this.RecordType, ProfilingRecordIdMode.NotUse, messageIndex.ToString(), Array.Empty<string>());
        writer.AddAttribute("ml", message.MessageLevel.ToString());
        writer.AddAttribute("mt", message.MessageType);
        // Duration uses the invariant "c" TimeSpan form, for example 00:00:01.5000000, and
        // EventTime uses the round-trip "O" form.
        writer.AddAttribute("d", message.Duration.ToString("c"));
        writer.AddAttribute("t", message.EventTime.ToString("O"));
        writer.AddAttribute("et", message.EventType.ToString());
        writer.AddAttribute("n", message.Name);
        writer.AddAttribute("m", message.MessageText);

        WriteAttributes(writer);
        writer.EndRecord();

        // Nested content receives root index 0, which stands for the header record that has just
        // ended.
        var entry = message as IInternalProfilingRecord;
        if (entry != null)
        {
          var entryWriter = new Writer(writer, this);
          entry.Write(entryWriter, nestedIndex: 0);
        }

        // The closing record repeats the message index in Index mode and marks where this
        // message's nested records end within the block.
        writer.StartRecord(this.RecordType, ProfilingRecordIdMode.Index, messageIndex.ToString(), Array.Empty<string>());
        writer.EndRecord();
        writer.EndBlock();
      }
    }

    /// <summary>
    /// Holds the numbering state for one message's nested records. A new instance is created for
    /// each write, so ids restart at 1 for every message.
    /// </summary>
    private class Writer : IProfilingRecordWriter
    {
      private readonly ProfilingWriter writer;
      private readonly ProfilingRecord profilingRecord;
      private int index;

      public Writer(ProfilingWriter writer, ProfilingRecord profilingRecord)
      {
        this.writer = writer;
        this.profilingRecord = profilingRecord;
        // Starts at 1 because 0 is the parent id that stands for the header.
        index = 1;
      }

      public void WriteScalar(int parentIndex, string name, string itemType, object value)
      {
        // Takes the next id before writing. A null value is written as a null "v" attribute.
        var currentIndex = index++;
        writer.StartRecord("P", ProfilingRecordIdMode.NotUse, currentIndex.ToString(), new[] { parentIndex.ToString() });
        writer.AddAttribute("n", name);
        if (!string.IsNullOrEmpty(itemType))
          writer.AddAttribute("t", itemType);
        writer.AddAttribute("v", value != null ? value.ToString() : null);
        writer.EndRecord();
      }

      public void WriteArray(int parentIndex, string name, string itemType, Array values)
      {
        var currentIndex = index++;

        writer.StartRecord("P", ProfilingRecordIdMode.NotUse, currentIndex.ToString(), new[] { parentIndex.ToString() });
        writer.AddAttribute("n", name);
        if (!string.IsNullOrEmpty(itemType))
          writer.AddAttribute("t", itemType);
        // Elements are joined with commas through ToString, so { 1, 2 } becomes "1,2" and a null
        // array becomes an empty string.
        writer.AddAttribute("v", string.Join(",", (values ?? new object[0]).Cast<object>()));
        writer.EndRecord();
      }

      public void WriteDictionary(int parentIndex, string name, string itemType, IDictionary<IRealtimeMonitoringNamedItem, IRealtimeMonitoringKeyValuePair> values)
      {
        var currentIndex = index++;
        writer.StartRecord("P", ProfilingRecordIdMode.NotUse, currentIndex.ToString(), new[] { parentIndex.ToString() });
        writer.AddAttribute("n", name);
        if (!string.IsNullOrEmpty(itemType))
          writer.AddAttribute("t", itemType);

        // A null dictionary ends the record with no count.
        if (values == null)
        {
          writer.EndRecord();
          return;
        }

        // Ids are handed out depth-first. For example, a dictionary with id 2 whose keys and
        // values each write one scalar gives its first entry 3, that entry's key and value 4 and 5
        // under parent 3, and the second entry 6.
        writer.AddAttribute("c", values.Count.ToString());
        writer.EndRecord();

        foreach (var entry in values)
        {
          var childIndex = index++;
          // Each entry gets an empty record that serves as the shared parent of its key and value.
          writer.StartRecord("P", ProfilingRecordIdMode.NotUse, childIndex.ToString(), new[] { currentIndex.ToString() });
          writer.EndRecord();

          var entryKey = entry.Key as IInternalProfilingRecord;
          if (entryKey != null)
          {
            entryKey.Write(this, nestedIndex: childIndex);
          }

          var entryValue = entry.Value as IInternalProfilingRecord;
          if (entryValue != null)
          {
            entryValue.Write(this, nestedIndex: childIndex);
          }
        }
      }

      public void WriteKeyValue(int parentIndex, string name, string itemType, IRealtimeMonitoringNamedItem key, IRealtimeMonitoringNamedItem value)
      {
        var currentIndex = index++;

        writer.StartRecord("P", ProfilingRecordIdMode.NotUse, currentIndex.ToString(), new[] { parentIndex.ToString() });
        writer.AddAttribute("n", name);
        if (!string.IsNullOrEmpty(itemType))
          writer.AddAttribute("t", itemType);
        writer.EndRecord();

        // The key and the value both sit directly under this record, with the key first.
        var logKey = key as IInternalProfilingRecord;
        if (logKey != null)
        {
          logKey.Write(this, nestedIndex: currentIndex);
        }

        var logValue = value as IInternalProfilingRecord;
        if (logValue != null)
        {
          logValue.Write(this, nestedIndex: currentIndex);
        }
      }

      public void WriteProperties(int parentIndex, string name, string itemType, List<IRealtimeMonitoringNamedItem> values)
      {
        var currentIndex = index++;
        writer.StartRecord("P", ProfilingRecordIdMode.NotUse, currentIndex.ToString(), new[] { parentIndex.ToString() });
        writer.AddAttribute("n", name);
        if (!string.IsNullOrEmpty(itemType))
          writer.AddAttribute("t", itemType);

        // A null list ends the record with no count.
        if (values == null)
        {
          writer.EndRecord();
          return;
        }

        writer.AddAttribute("c", values.Count.ToString());
        writer.EndRecord();

        foreach (var value in values)
        {
          // Items that do not implement IInternalProfilingRecord write nothing but are still
          // counted in "c".
          var logValue = value as IInternalProfilingRecord;
          if (logValue != null)
          {
            logValue.Write(this, nestedIndex: currentIndex);
          }
        }
      }
    }
  }
}

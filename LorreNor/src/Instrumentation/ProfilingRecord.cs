/*
 * Turns a realtime monitoring message into profiling log output. Each ProfilingRecord always has
 * record type "PN" and can carry extra attributes. Its event controller accepts records by type
 * and calls the private Write, which numbers the record and calls WriteInternal. WriteInternal
 * writes an opening record with the message fields, then nested "P" records through the inner
 * Writer when the message can serialize itself, then a closing record with the same message index.
 * Writer numbers the nested records in write order and links each one to its parent index, forming
 * a tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorreNor.RealtimeMonitoring;
using UniversalPlatform.LogFormatter;
using System.Collections;

namespace LorreNor.Instrumentation
{
	internal class ProfilingRecord : IEnumerable<KeyValuePair<string, string>>
	{
		private readonly string recordType;
		private readonly List<KeyValuePair<string, string>> attributeList;

		private readonly IRealtimeMonitoringMessage message;

		/// <summary>
		/// The record type is fixed here, so a controller with a non-empty supported list only
		/// accepts records if that list contains "PN".
		/// </summary>
		public ProfilingRecord(IRealtimeMonitoringMessage message)
		{
			this.message = message;
			this.recordType = "PN";
			this.attributeList = new List<KeyValuePair<string, string>>();
		}

		public static IProfilingEventController CreateEventController<TEvent>(params string[] supportedRecordTypes)
			where TEvent: ProfilingRecord
		{
			return new LocalEventController<TEvent>(supportedRecordTypes);
		}

		public void Add(string name, string value)
		{
			if (String.IsNullOrEmpty(name))
				return;

			var pair = new KeyValuePair<string, string>(name, value);
			this.attributeList.Add(pair);
		}

		public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
		{
			return this.attributeList.GetEnumerator();
		}

		protected virtual void WriteInternal(IProfilingWriter writer, long messageIndex)
		{
			try
			{
				// Важно не прерывать выполнение, даже если упал Thread.Abort во время исполнения блока
			}
			finally
			{
				// The opening and closing records share messageIndex but use different unique ids,
				// so any child records written between them belong to this message.
				writer.StartRecord(this.recordType
					, LogFormatterTools.UniqueRecordId
					, messageIndex.ToString());
				writer.AddAttribute("ml", this.message.MessageLevel.ToString());
				writer.AddAttribute("mt", this.message.MessageType);
				// TimeSpan "c" is the constant invariant format, and DateTime "O" is the
				// round-trip ISO 8601 format.
				writer.AddAttribute("d", this.message.Duration.ToString("c"));
				writer.AddAttribute("t", this.message.EventTime.ToString("O"));
				writer.AddAttribute("et", this.message.EventType.ToString());
				writer.AddAttribute("n", this.message.Name);
				writer.AddAttribute("m", this.message.MessageText);
				writer.AddAttribute("pr", this.message.MessagePriority.ToString());
				writer.AddAttribute("id", this.message.OrderId.ToString());

				// Extra attributes follow the fixed message fields in insertion order. A duplicate
				// name, such as another "n", is emitted as a second attribute.
				for (var i = 0; i < this.attributeList.Count; i++)
				{
					var attribute = this.attributeList[i];
					writer.AddAttribute(attribute.Key, attribute.Value);
				}
				writer.EndRecord();

				var serviceStateEvent = this.message as IInternalProfilingRecord;
				if (serviceStateEvent != null)
				{
					// Each message gets a fresh Writer, so child numbering restarts at 1. Parent
					// index 0 marks children attached directly to this message.
					var childWriter = new Writer(writer, this);
					serviceStateEvent.Write(childWriter, 0);
				}

				writer.StartRecord(this.recordType
					, LogFormatterTools.UniqueEndRecordId
					, messageIndex.ToString());
				writer.EndRecord();
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		private bool Write(IProfilingWriter writer, ref long index)
		{
			var result = false;
			try
			{
				// Важно не прерывать выполнение, даже если упал Thread.Abort во время исполнения блока
			}
			finally
			{
				try
				{
					// As in the container version: the caller's index advances only after a
					// successful write, and a failure returns false with the index unchanged.
					var messageIndex = index + 1;
					this.WriteInternal(writer, messageIndex);
					index =  messageIndex;
					result = true;
				}
				catch (Exception)
				{
					// Несмотря на то, что все ошибки пробрасываются во внешний код, который сам перехватывает все ошибки
					// Специально подавляем здесь все ошибки
				}
			}

			return result;
		}

		#region Implementation
		private sealed class LocalEventController<TEvent> : IProfilingEventController
			where TEvent : ProfilingRecord
		{
			private readonly Dictionary<string, string> supportedRecordTypes;

			public LocalEventController(string[] supportedRecordTypes)
			{
				if (supportedRecordTypes == null)
					throw new ArgumentNullException("supportedRecordTypes");

				var hash = new Dictionary<string, string>();
				foreach (var item in supportedRecordTypes)
				{
					if (hash.ContainsKey(item))
						continue;

					hash.Add(item, item);
				}
				this.supportedRecordTypes = hash;
			}

			public bool CanHandleEvent(IProfilingLogController logController, object enqueueItem)
			{
				// This is only a type check; the record type filter is applied later, in
				// TryEnqueuePrepare.
				return enqueueItem is TEvent;
			}

			public void SkipEvent(IProfilingLogController logController, object eventItem, object queueItem)
			{}

			public ProfilingEventSettings GetEventSettings(IProfilingLogController logController, object eventItem)
			{
				return ProfilingEventSettings.None;
			}

			public bool TryEnqueuePrepare(IProfilingLogController logController, object enqueueItem, out object queueItem, out IProfilingEventController eventController)
			{
				var eventItem = enqueueItem as ProfilingRecord;
				// An empty supported list accepts every record. Otherwise the private record type
				// "PN" must be listed.
				if (eventItem != null && (this.supportedRecordTypes.Count <= 0 || this.supportedRecordTypes.ContainsKey(eventItem.recordType)))
				{
					queueItem = enqueueItem;
					eventController = this;
					return true;
				}

				queueItem = null;
				eventController = null;
				return false;
			}

			public bool Write(IProfilingLogController logController, IProfilingWriter writer, long time, long queueIndex, object queueItem, ref long writeIndex)
			{
				// Queue items that are not ProfilingRecord return false and leave writeIndex
				// untouched.
				var eventItem = queueItem as ProfilingRecord;
				if (eventItem != null)
				{
					return eventItem.Write(writer, ref writeIndex);
				}

				return false;
			}
		}

		/// <summary>
		/// Writes nested "P" records for IInternalProfilingRecord implementations. Each record gets
		/// the next value of a counter shared by all nested calls, plus the index of its parent.
		/// </summary>
		private class Writer: IProfilingRecordWriter
		{
			private readonly IProfilingWriter writer;
			private readonly ProfilingRecord profilingRecord;

			private int index;

			public Writer(IProfilingWriter writer, ProfilingRecord profilingRecord)
			{
				this.writer = writer;
				this.profilingRecord = profilingRecord;
				this.index = 1;
			}

			public void WriteScalar(int parentIndex, string name, string itemType, object value)
			{
				// Post-increment, so the first nested record gets index 1 and the next one gets 2.
				var recordIndex = this.index++;
				this.writer.StartRecord("P"
					, LogFormatterTools.UniqueRecordId
					, recordIndex.ToString(), parentIndex.ToString());
				this.writer.AddAttribute("n", name);
				if (!String.IsNullOrEmpty(itemType))
					this.writer.AddAttribute("t", itemType);
				// A null value is passed to the writer as a null attribute value, not as an empty
				// string.
				this.writer.AddAttribute("v", value != null ? value.ToString() : null);
				this.writer.EndRecord();
			}

			public void WriteArray(int parentIndex, string name, string itemType, Array values)
			{
				var recordIndex = this.index++;
				this.writer.StartRecord("P"
					, LogFormatterTools.UniqueRecordId
					, recordIndex.ToString(), parentIndex.ToString());
				this.writer.AddAttribute("n", name);
				if (!String.IsNullOrEmpty(itemType))
					this.writer.AddAttribute("t", itemType);
				// Elements are joined by commas. For example, {1, 2, 3} gives "1,2,3", and a null
				// array gives an empty string.
				this.writer.AddAttribute("v", String.Join(",", (values ?? new object[]{}).Cast<object>()));
				this.writer.EndRecord();
			}

			public void WriteDictionary(int parentIndex, string name, string itemType, IDictionary<IRealtimeMonitoringNamedItem, IRealtimeMonitoringKeyValuePair> values)
			{
				var recordIndex = this.index++;
				this.writer.StartRecord("P"
					, LogFormatterTools.UniqueRecordId
					, recordIndex.ToString(), parentIndex.ToString());
				this.writer.AddAttribute("n", name);
				if (!String.IsNullOrEmpty(itemType))
					this.writer.AddAttribute("t", itemType);
				// For a null dictionary the record is ended without "c".
				if (values == null)
				{
					this.writer.EndRecord();
					return;
				}
				// "c" holds the pair count. Each pair then gets an empty "P" record whose index
				// becomes the parent for its key and value records.
				this.writer.AddAttribute("c", values.Count.ToString());
				this.writer.EndRecord();
				foreach (var item in values)
				{
					// Pair indices are not consecutive when keys or values write children. For a
					// dictionary at index 3 whose first key and value each write one record, pair
					// one is 4, its children are 5 and 6, and pair two is 7.
					var pairIndex = this.index++;
					this.writer.StartRecord("P"
						, LogFormatterTools.UniqueRecordId
						, pairIndex.ToString(), recordIndex.ToString());
					this.writer.EndRecord();

					var serilableKey = item.Key as IInternalProfilingRecord;
					if (serilableKey != null)
					{
						serilableKey.Write(this, pairIndex);
					}
					var serilableValue = item.Value as IInternalProfilingRecord;
					if (serilableValue != null)
					{
						serilableValue.Write(this, pairIndex);
					}
				}
			}

			public void WriteKeyValue(int parentIndex, string name, string itemType, IRealtimeMonitoringNamedItem key, IRealtimeMonitoringNamedItem value)
			{
				var recordIndex = this.index++;
				this.writer.StartRecord("P"
					, LogFormatterTools.UniqueRecordId
					, recordIndex.ToString(), parentIndex.ToString());
				this.writer.AddAttribute("n", name);
				if (!String.IsNullOrEmpty(itemType))
					this.writer.AddAttribute("t", itemType);
				// The key and value are written as siblings under this record. Either one is
				// skipped if it does not implement IInternalProfilingRecord.
				this.writer.EndRecord();

				var serilableKey = key as IInternalProfilingRecord;
				if (serilableKey != null)
				{
					serilableKey.Write(this, recordIndex);
				}
				var serilableValue = value as IInternalProfilingRecord;
				if (serilableValue != null)
				{
					serilableValue.Write(this, recordIndex);
				}
			}

			public void WriteProperties(int parentIndex, string name, string itemType, List<IRealtimeMonitoringNamedItem> values)
			{
				var recordIndex = this.index++;
				this.writer.StartRecord("P"
					, LogFormatterTools.UniqueRecordId
					, recordIndex.ToString(), parentIndex.ToString());
				this.writer.AddAttribute("n", name);
				if (!String.IsNullOrEmpty(itemType))
					this.writer.AddAttribute("t", itemType);
				// For a null list the record is ended without "c", as in WriteDictionary.
				if (values == null)
				{
					this.writer.EndRecord();
					return;
				}
				this.writer.AddAttribute("c", values.Count.ToString());
				this.writer.EndRecord();
				// Unlike WriteDictionary, list items attach directly to the list record, with no
				// wrapper record per item. Items that cannot serialize themselves are omitted, so
				// fewer children than "c" may follow.
				foreach (var item in values)
				{
					var serilableItem = item as IInternalProfilingRecord;
					if (serilableItem != null)
					{
						serilableItem.Write(this, recordIndex);
					}
				}
			}
		}
		#endregion
	}
}

/*
 * Base for profiling events that carry an ordered list of name/value attributes under a record
 * type. CreateEventController builds a controller that accepts queued containers by record type
 * and, at write time, calls the container's private Write. Write numbers the record and delegates
 * to the overridable WriteInternal. The message index passed by reference is shared across writes
 * and advances only when a record is written successfully.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UniversalPlatform.LogFormatter;

namespace LorreNor.Instrumentation
{
	public abstract class ProfilingEventContainer : IEnumerable<KeyValuePair<string, string>>
	{
		private readonly string recordType;
		private readonly List<KeyValuePair<string, string>> attributeList;

		protected ProfilingEventContainer(string recordType)
		{
			// A null record type falls back to "DBG", so RecordType is never null.
			this.recordType = recordType ?? "DBG";
			this.attributeList = new List<KeyValuePair<string, string>>();
		}

		public static IProfilingEventController CreateEventController<TEvent>(params string[] supportedRecordTypes)
			where TEvent: ProfilingEventContainer
		{
			return new LocalEventController<TEvent>(supportedRecordTypes);
		}

		public string RecordType
		{
			get
			{
				return this.recordType;
			}
		}

		protected List<KeyValuePair<string, string>> AttributeList { get { return this.attributeList; } }

		public void Add(string name, string value)
		{
			// Null or empty names are silently dropped. Duplicate names are kept, and insertion
			// order is preserved for output.
			if (String.IsNullOrEmpty(name))
				return;

			var pair = new KeyValuePair<string, string>(name, value);
			this.attributeList.Add(pair);
		}

		public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
		{
			return this.attributeList.GetEnumerator();
		}

		/// <summary>
		/// Emits one record: type, a unique record id and the message index, then every attribute
		/// in the order it was added.
		/// </summary>
		protected virtual void WriteInternal(IProfilingWriter writer, long messageIndex)
		{
			writer.StartRecord(this.recordType
				, LogFormatterTools.UniqueRecordId
				, messageIndex.ToString());
			for (var i = 0; i < this.attributeList.Count; i++)
			{
				var attribute = this.attributeList[i];
				writer.AddAttribute(attribute.Key, attribute.Value);
			}
			writer.EndRecord();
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
					// The caller's index changes only after WriteInternal returns. If the index is
					// 5, the record is written as 6 and the index becomes 6; if writing throws,
					// the index stays 5 and the method returns false.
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
		private sealed class LocalEventController<TEvent> : ProfilingEventController<TEvent>
			where TEvent : ProfilingEventContainer
		{
			private readonly Dictionary<string, string> supportedRecordTypes;

			public LocalEventController(string[] supportedRecordTypes)
			{
				if (supportedRecordTypes == null)
					throw new ArgumentNullException("supportedRecordTypes");

				// Duplicate record types are collapsed, and a null entry makes ContainsKey throw
				// ArgumentNullException.
				var hash = new Dictionary<string, string>();
				foreach (var item in supportedRecordTypes)
				{
					if (hash.ContainsKey(item))
						continue;

					hash.Add(item, item);
				}
				this.supportedRecordTypes = hash;
			}

			protected override bool TryEnqueuePrepareInternal(IProfilingLogController controller, object enqueueItem, out object queueItem, out IProfilingEventController builder)
			{
				var queuedItem = enqueueItem as ProfilingEventContainer;
				// An empty supported list accepts any record type. Items that are not containers
				// are rejected, with both out values set to null.
				if (queuedItem != null && (this.supportedRecordTypes.Count <= 0 || this.supportedRecordTypes.ContainsKey(queuedItem.RecordType)))
				{
					queueItem = enqueueItem;
					builder = this;
					return true;
				}

				queueItem = null;
				builder = null;
				return false;
			}

			protected override bool WriteInternal(IProfilingLogController logController, IProfilingWriter writer, long time, long queueIndex, TEvent queueItem, ref long messageIndex)
			{
				return queueItem.Write(writer, ref messageIndex);
			}
		}
		#endregion
	}
}

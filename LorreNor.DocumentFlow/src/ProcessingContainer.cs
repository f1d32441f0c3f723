/*
 * Holds one item per key in Items, and each item knows its slot index and the container that owns
 * it. Items are never modified: Reprocess, MakeBasic and MakeResult replace the whole slot with a
 * new item carrying a new status, key or result. Concat grows the set by building a new container,
 * which is allowed only while every existing item still has the initial status.
 */
using System;

namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Контейнер ключей для обработки
	/// </summary>
	internal sealed class ProcessingContainer<TKey, TStatus>
		where TKey : class
	{
		internal ProcessingContainer(TStatus toProcessStatus, params TKey[] keys)
		{
			this.toProcessStatus = toProcessStatus;
			var count = keys.Length;
			this.Items = new ProcessingItem<TKey, TStatus>[count];
			for (var i = 0; i < count; i++)
			{
				var key = keys[i];
				this.Items[i] = new ProcessingItem<TKey, TStatus>(this, i, key, toProcessStatus);
			}
		}

		private ProcessingContainer(TStatus toProcessStatus, ProcessingItem<TKey, TStatus>[] items, params TKey[] keys)
		{
			if (items==null)
				throw new ArgumentNullException("items");

			this.toProcessStatus = toProcessStatus;
			var oldLength = items.Length;
			this.Items = new ProcessingItem<TKey, TStatus>[items.Length + keys.Length];

			for (int i = 0; i < items.Length; i++)
			{
				var item = items[i];
				TStatus itemStatus = item.Status;
				// Status is compared with Equals, so any item already moved to another status
				// makes Concat throw.
				if (!itemStatus.Equals(toProcessStatus))
					throw new InvalidOperationException("Добавление элементов после начала обработки запрещено");
				// Copied items are rebuilt so that their Owner is the new container. Items held
				// from the old container still point to it.
				this.Items[i] = new ProcessingItem<TKey, TStatus>(this, i, item.Key, toProcessStatus);
			}

			for (int i = 0; i < keys.Length; i++)
			{
				var key = keys[i];
				// New keys follow the old ones. With 3 old items and 2 keys, the keys land at
				// indexes 3 and 4.
				int index = oldLength + i;
				this.Items[index] = new ProcessingItem<TKey, TStatus>(this, index, key, toProcessStatus);
			}
		}

		public void Reprocess(ProcessingItem<TKey, TStatus> item)
		{
			this.Items[item.Index] = new ProcessingItem<TKey, TStatus>(this, item.Index, item.Key, this.toProcessStatus);
		}

		public void Reprocess(ProcessingItem<TKey, TStatus> item, TKey newKey)
		{
			this.Items[item.Index] = new ProcessingItem<TKey, TStatus>(this, item.Index, newKey, this.toProcessStatus);
		}

		public void MakeBasic(ProcessingItem<TKey, TStatus> item, TStatus newStatus)
		{
			this.Items[item.Index] = new ProcessingItem<TKey, TStatus>(this, item.Index, item.Key, newStatus);
		}

		public void MakeResult<TResult>(ProcessingItem<TKey, TStatus> processingItem, TStatus status, TResult result)
		{
			this.Items[processingItem.Index] = new ProcessingItemWithContext<TKey, TStatus, TResult>(this, processingItem.Index, processingItem.Key, status, result);
		}

		internal ProcessingContainer<TKey, TStatus> Concat(params TKey[] keys)
		{
			if (this.Items != null)
				return new ProcessingContainer<TKey, TStatus>(this.toProcessStatus, this.Items, keys);

			return new ProcessingContainer<TKey, TStatus>(this.toProcessStatus, keys);
		}

		private readonly TStatus toProcessStatus;

		public readonly ProcessingItem<TKey, TStatus>[] Items;
	}
}

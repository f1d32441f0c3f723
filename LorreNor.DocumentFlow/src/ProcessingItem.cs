/*
 * Describes one key's processing state as an immutable object. Its methods ask the owning
 * container to replace the slot at Index, so after a call the caller must read Owner.Items[Index]
 * to see the new status, key or result.
 */
namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Описание обработки одной записи
	/// </summary>
	internal class ProcessingItem<TKey, TStatus>
		where TKey : class
	{
		public ProcessingItem(ProcessingContainer<TKey, TStatus> owner, int index, TKey key, TStatus status)
		{
			this.Owner = owner;
			this.Index = index;
			this.Key = key;
			this.Status = status;
		}

		/// <summary>
		/// This object stays unchanged. The slot gets a new item reset to the initial status.
		/// </summary>
		public void Reprocess()
		{
			this.Owner.Reprocess(this);
		}

		public void Reprocess(TKey newKey)
		{
			this.Owner.Reprocess(this, newKey);
		}

		public void CreateResult<TResult>(TStatus status, TResult result)
		{
			this.Owner.MakeResult(this, status, result);
		}

		/// <summary>
		/// Индекс в контейнере
		/// </summary>
		public readonly int Index;

		/// <summary>
		/// Ключ
		/// </summary>
		public readonly TKey Key;

		/// <summary>
		/// Контейнер
		/// </summary>
		public readonly ProcessingContainer<TKey, TStatus> Owner;

		/// <summary>
		/// Статус обработки
		/// </summary>
		public readonly TStatus Status;
	}

	/// <summary>
	/// This is the replacement item created by MakeResult. It also carries the result passed to
	/// CreateResult as Context.
	/// </summary>
	internal sealed class ProcessingItemWithContext<TKey, TStatus, TContext> : ProcessingItem<TKey, TStatus>
		where TKey : class
	{
		public ProcessingItemWithContext(ProcessingContainer<TKey, TStatus> owner, int index, TKey key, TStatus status, TContext context)
			: base(owner, index, key, status)
		{
			this.Context = context;
		}

		public readonly TContext Context;
	}
}

/*
 * Lets many threads append values to a container without locks; each value gets a unique integer
 * id within its container, and the container is later read out. Values sit in 100-cell chunks
 * linked into a list. Chunks and containers come from pools owned by RecordPool and are reset when
 * those pools recover them. A container stops taking writes once it is sealed, either by Seal or
 * by the first TryGetPart. Sealing moves the chain head into the read pointer. Readers then take
 * cells in order and return each exhausted chunk to the pool. Free hands the whole container back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace UniversalPlatform.LogFormatter
{
	/// <summary>
	/// Этот класс использует потокобезопасную структуру, позввляющую без блокировок считывать список значений
	/// даже в то время, когда список может меняться. Если список изменился при считывании, то принимается решение
	/// создавать новый список, если задержка в потреблении данных не принципиальна, либо заблокировать список
	/// на время считывания (блокирующий, но потребляющий данные вариант).
	/// </summary>
	class RecordPool<TItem>
	{
		/// <summary>
		/// Shared by all containers of this RecordPool; chunks go back here through Chunk.Free.
		/// </summary>
		readonly Chunk.Pool rootChunkPool;
		readonly Container.Pool rootRecordPool;

		public RecordPool()
		{
			// 1000 is passed as the pool size to both pools.
			rootChunkPool = new Chunk.Pool(1000);
			rootRecordPool = new Container.Pool(this, 1000);
		}

		public IBuildContainer<TItem> CreateContainer()
		{
			var container = rootRecordPool.Get();
			return container;
		}

		/// <summary>
		/// A cell with index 0 counts as empty. Ids start at 1, so a cell that is reserved but not
		/// yet written, or one that was reset, is skipped by readers.
		/// </summary>
		sealed class Cell
		{
			TItem storeValue;
			int storeIndex;

			public void SetValue(int index, TItem value)
			{
				storeIndex = index;
				storeValue = value;
			}

			public bool TryGetValue(out int index, out TItem value)
			{
				index = storeIndex;
				value = storeValue;

				return index > 0;
			}
			public void Reset()
			{
				storeIndex = 0;
				storeValue = default(TItem);
			}
		}
		sealed class Chunk : IReadOnlyList<Cell>
		{
			readonly Cell[] cellItems;
			readonly Pool ownerPool;

			/// <summary>
			/// -1 means no slot is taken, so the first Interlocked.Increment yields slot 0. Writers
			/// racing on a full chunk push addCellIndex past 99, which is why readers also check
			/// against cellItems.Length.
			/// </summary>
			volatile int addCellIndex = -1;
			volatile int getCellIndex = -1;

			/// <summary>
			/// Lets TryTakeCell detect that a chunk has been recycled into another container.
			/// </summary>
			Container ownerMessageContainer;
			volatile Chunk nextChunk;

			private Chunk(Pool pool)
			{
				cellItems = new Cell[100];
				for (int i = 0; i < cellItems.Length; i++)
				{
					cellItems[i] = new Cell();
				}
				ownerPool = pool;
			}
			public static Chunk CreateRoot(Pool pool, Container container)
			{
				var chunk = pool.Get();
				chunk.ownerMessageContainer = container;
				return chunk;
			}
			/// <summary>
			/// Returns true with a reserved cell. Otherwise it returns false after moving lastChunk
			/// to the next chunk (existing or newly appended), or after setting it to null when the
			/// chunk no longer belongs to messageContainer; callers retry with the updated
			/// reference.
			/// </summary>
			public static bool TryTakeCell(Pool pool, Container messageContainer, ref Chunk lastChunk, out Cell cell)
			{
				if (lastChunk == null || lastChunk.ownerMessageContainer != messageContainer)
				{
					lastChunk = null;
					cell = null;
					return false;
				}

				var localNextChunk = lastChunk.nextChunk;
				if (localNextChunk != null)
				{
					lastChunk = localNextChunk;
					cell = null;
					return false;
				}

				var localNextCellIndex = Interlocked.Increment(ref lastChunk.addCellIndex);
				if (localNextCellIndex < lastChunk.cellItems.Length)
				{
					cell = lastChunk.cellItems[localNextCellIndex];
					return true;
				}
				else
				{
					// The next chunk is re-read under this chunk's lock, so of several writers
					// that overflowed only one appends a chunk; the rest reach it on retry.
					lock (lastChunk)
					{
						var localLastChunkNext = lastChunk.nextChunk;
						if (localLastChunkNext == null)
						{
							localLastChunkNext = pool.Get();
							localLastChunkNext.ownerMessageContainer = messageContainer;
							lastChunk = lastChunk.nextChunk = localLastChunkNext;
						}
					}

					cell = null;
					return false;
				}
			}
			public static bool TryGetNextCell(Chunk chunk, out Cell cell)
			{
				// Checks before incrementing so exhausted chunks do not keep pushing getCellIndex
				// up, then checks again afterwards because another reader may have taken the last
				// reserved slot.
				if (chunk.getCellIndex > chunk.addCellIndex || chunk.getCellIndex >= chunk.cellItems.Length)
				{
					cell = null;
					return false;
				}

				var localNextCellIndex = Interlocked.Increment(ref chunk.getCellIndex);
				if (localNextCellIndex > chunk.addCellIndex || localNextCellIndex >= chunk.cellItems.Length)
				{
					cell = null;
					return false;
				}

				cell = chunk.cellItems[localNextCellIndex];
				return true;
			}
			public Chunk Free()
			{
				// nextChunk is read before Return because recovery by the pool runs Reset, which
				// clears it.
				var result = nextChunk;
				ownerPool.Return(this);
				return result;
			}

			public int Count => addCellIndex < cellItems.Length ? addCellIndex : cellItems.Length;

			public IEnumerator<Cell> GetEnumerator()
			{
				return cellItems.Cast<Cell>().GetEnumerator();
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}

			public Cell this[int index] => cellItems[index];

			void Reset()
			{
				// Clearing the owner makes writers still holding this chunk fail the ownership
				// check in TryTakeCell.
				ownerMessageContainer = null;
				nextChunk = null;
				addCellIndex = -1;
				getCellIndex = -1;
				foreach (var cell in cellItems)
				{
					cell.Reset();
				}
			}

			public sealed class Pool : ObjectPool<Chunk>
			{
				public Pool(int poolSize) : base(poolSize)
				{
				}

				protected override Chunk CreateItem()
				{
					return new Chunk(this);
				}

				protected override Chunk RecoverItem(Chunk item)
				{
					item.Reset();
					return item;
				}

				protected override void DisposeItem(Chunk item)
				{
				}
			}
		}
		sealed class Container : IBuildContainer<TItem>, IReadContainer<TItem>
		{
			readonly RecordPool<TItem> recordPool;

			/// <summary>
			/// rootChunk and lastChunk serve writers. A non-null getChunk marks the container as
			/// sealed and points at the head of the read chain.
			/// </summary>
			volatile Chunk rootChunk;
			volatile Chunk lastChunk;
			volatile Chunk getChunk;
			int currentId;

			private Container(RecordPool<TItem> recordPool)
			{
				this.recordPool = recordPool;

				rootChunk = lastChunk = null;
			}

			void Reset()
			{
				// Starts from rootChunk if the container was never sealed, otherwise from the read
				// head; chunks already consumed by TryGetPart were freed there.
				for (var current = rootChunk ?? getChunk; current != null; current = current.Free()) { }
				rootChunk = lastChunk = getChunk = null;
			}

			readonly object syncObject = new object();

			/// <summary>
			/// Добавить значение в контейнер.
			/// </summary>
			/// <param name="value">Добавляемое значение.</param>
			/// <param name="index">Идентификатор добавленного значения.</param>
			/// <returns>
			/// Если возвращено истина, то <paramref name="index"/> содержит уникальный идентификатор значения в пределах
			/// его <see cref="Container"/>.
			/// </returns>
			public bool TryAddPart(TItem value, out int index)
			{
				if (getChunk != null)
				{
					index = default(int);
					return false;
				}

				var chunkPool = recordPool.rootChunkPool;

				if (lastChunk == null)
				{
					// The checks are repeated under the lock so that neither a concurrent Seal nor
					// another writer's root chunk is overwritten.
					lock (syncObject)
					{
						if (getChunk != null)
						{
							index = default(int);
							return false;
						}

						if (lastChunk == null)
						{
							rootChunk = lastChunk = Chunk.CreateRoot(chunkPool, this);
						}
					}
				}

				// Ids run 1, 2, 3 within a container; one is taken even if no cell is found, and
				// it is then never stored.
				var localId = Interlocked.Increment(ref currentId);
				var curLastChunk = lastChunk;
				var curNextChunk = curLastChunk;

				Cell cell;
				// Whenever TryTakeCell moves to another chunk, the CompareExchange publishes it as
				// lastChunk only if no other writer moved it first; the loop then retries from the
				// current lastChunk. A null lastChunk, set by sealing, ends the loop with no cell.
				for (; !Chunk.TryTakeCell(chunkPool, this, ref curNextChunk, out cell); curNextChunk = curLastChunk)
				{
					Interlocked.CompareExchange(ref lastChunk, curNextChunk, curLastChunk);
					curLastChunk = lastChunk;
					if (curLastChunk == null)
					{
						break;
					}
				}
				if (cell == null)
				{
					index = default(int);
					return false;
				}

				cell.SetValue(localId, value);

				index = localId;
				return true;
			}

			public bool Seal()
			{
				// Only the first caller wins this exchange. It moves the root into the read head
				// and clears the write pointers, so later TryAddPart calls fail.
				if (Interlocked.CompareExchange(ref getChunk, rootChunk, null) == null)
				{
					rootChunk = lastChunk = null;
					return true;
				}
				return false;
			}

			public bool TryGetPart(out int index, out TItem value)
			{
				// The first read seals the container in the same way Seal does.
				if (Interlocked.CompareExchange(ref getChunk, rootChunk, null) == null)
				{
					rootChunk = lastChunk = null;
				}

				while (true)
				{
					var getChunkCopy = getChunk;
					if (getChunkCopy == null)
					{
						index = default(int);
						value = default(TItem);
						return false;
					}

					Cell cell;
					if (Chunk.TryGetNextCell(getChunkCopy, out cell))
					{
						// Empty cells with index 0 are skipped and the loop goes on to the next
						// cell.
						if (cell.TryGetValue(out index, out value))
						{
							return true;
						}
					}
					else
					{
						// An exhausted chunk goes back to the pool before the read head moves past
						// it, and the lock lets only one reader free it and advance the head.
						lock (syncObject)
						{
							if (getChunk == getChunkCopy)
							{
								getChunk = getChunkCopy.Free();
							}
						}
					}
				}
			}

			/// <summary>
			/// Освободить <see cref="Container"/> и вернуть связанные с ним объекты в пул для повторного использования.
			/// Использование <see cref="Container"/> после освобождения не разрешено.
			/// </summary>
			public void Free()
			{
				// The pool's RecoverItem runs Reset, which frees every chunk still attached.
				recordPool.rootRecordPool.Return(this);
			}

			public sealed class Pool : ObjectPool<Container>
			{
				private readonly RecordPool<TItem> recordPool;

				public Pool(RecordPool<TItem> recordPool, int poolSize) : base(poolSize)
				{
					this.recordPool = recordPool;
				}

				protected override Container CreateItem()
				{
					return new Container(recordPool);
				}

				protected override Container RecoverItem(Container item)
				{
					item.Reset();
					return item;
				}

				protected override void DisposeItem(Container item)
				{
				}
			}
		}
	}

}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.DataExporters
{
	/// <summary>
	/// Представляет коллекцию экспортеров колонок.
	/// </summary>
	internal class ColumnExporterCollection : IList<ColumnExporter>
	{
		private readonly List<ColumnExporter> source;
		/// <summary>
		/// This is true while any column has HeaderRow &gt; 0. Adding can only set it; removal
		/// recomputes it from what remains.
		/// </summary>
		private bool isGrouped;

		/// <summary>
		/// Создает экземпляр класса <see cref="ColumnExporterCollection"/>.
		/// </summary>
		public ColumnExporterCollection()
		{
			source = new List<ColumnExporter>();
			isGrouped = false;
		}

		/// <summary>
		/// Возвращает словарь, который содержит сгруппированные данные о колонках.
		/// </summary>
		/// <returns>Словарь, ключом которого является номер строки, а значением - массив экспортеров колонок с распределением по индексу столбца.</returns>
		public Dictionary<int, ColumnExporter[]> GetGroupedItems()
		{
			// When not grouped, all columns go in row 0 in insertion order, and HeaderCol is
			// ignored.
			if (!isGrouped)
				return new Dictionary<int, ColumnExporter[]>
				{
					[0] = source.ToArray()
				};

			var dict = new Dictionary<int, ColumnExporter[]>();
			// Every row array is sized to the largest HeaderCol, so HeaderCol must be
			// non-negative. With HeaderCol values 0, 1 and 3, each row holds 4 slots and slot 2
			// stays null.
			int maxCol = source.Max(c => c.HeaderCol);

			foreach (var col in source.OrderBy(c => c.HeaderRow).ThenBy(c => c.HeaderCol))
			{
				// Keys exist only for header rows that have at least one column, so row numbers
				// can skip values.
				if (!dict.ContainsKey(col.HeaderRow))
				{
					dict.Add(col.HeaderRow, new ColumnExporter[maxCol + 1]);
				}

				// Two columns with the same row and column share one slot. The later one in
				// insertion order overwrites the earlier.
				dict[col.HeaderRow][col.HeaderCol] = col;
			}

			return dict;
		}

		/// <summary>
		/// Добавляет элементы в конец списка.
		/// </summary>
		/// <param name="collection">Коллекция, элементы которой следует добавить в конец списка.</param>
		public void AddRange(IEnumerable<ColumnExporter> collection)
		{
			// Unlike Add, no duplicate or null check is done here. Any null item throws inside the
			// HeaderRow test after the range has already been appended.
			source.AddRange(collection);
			// This only raises the flag and never clears it, because existing items may already be
			// grouped.
			if (source.Any(c => c.HeaderRow > 0)) isGrouped = true;
		}

		/// <summary>
		/// Возвращает флаг, обозначающий сгруппированность данных.
		/// </summary>
		public bool IsGrouped => isGrouped;

		#region IList<ColumnExporter>
		/// <summary>
		/// Возвращает перечислитель, выполняющий перебор элементов в коллекции.
		/// </summary>
		/// <returns>Перечислитель, выполняющий перебор элементов в коллекции.</returns>
		public IEnumerator<ColumnExporter> GetEnumerator() => source.GetEnumerator();

		/// <summary>
		/// Возвращает перечислитель, выполняющий перебор элементов в коллекции.
		/// </summary>
		/// <returns>Перечислитель, выполняющий перебор элементов в коллекции.</returns>
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

		/// <summary>
		/// Добавляет элемент в коллекцию.
		/// </summary>
		/// <param name="item">Объект, добавляемый в коллекцию.</param>
		public void Add(ColumnExporter item)
		{
			if (item == null) throw new ArgumentNullException(nameof(item));
			// Adding an item that is already present is silently ignored.
			if (source.Contains(item)) return;

			source.Add(item);
			if (item.HeaderRow > 0) isGrouped = true;
		}

		/// <summary>
		/// Удаляет все элементы из коллекции.
		/// </summary>
		public void Clear()
		{
			source.Clear();
			isGrouped = false;
		}

		/// <summary>
		/// Определяет, входит ли элемент в коллекцию.
		/// </summary>
		/// <param name="item">Объект, добавляемый в коллекцию.</param>
		/// <returns>True - если значение найдено; иначе - false.</returns>
		public bool Contains(ColumnExporter item) => source.Contains(item);

		/// <summary>
		/// Копирует все элементы коллекции в массив <see cref="ColumnExporter"/>, начиная с указанного индекса массива.
		/// </summary>
		/// <param name="array">Одномерный массив, полученный копированием. Отсчет в массиве должен начинаться с нуля.</param>
		/// <param name="arrayIndex">Индекс в массиве <paramref name="array"/>, с которого начинается копирование.</param>
		public void CopyTo(ColumnExporter[] array, int arrayIndex) => source.CopyTo(array, arrayIndex);

		/// <summary>
		/// Удаляет указанный элемент из коллекции.
		/// </summary>
		/// <param name="item">Объект, удаляемый из коллекции.</param>
		/// <returns>True - если значение удалено; иначе - false.</returns>
		public bool Remove(ColumnExporter item)
		{
			if (item == null) throw new ArgumentNullException(nameof(item));

			bool removeStatus = source.Remove(item);

			// The flag is recomputed because the removed item may have been the only one with
			// HeaderRow > 0.
			isGrouped = source.Any(c => c.HeaderRow > 0);
			return removeStatus;
		}

		/// <summary>
		/// Возвращает счетчик элементов в коллекции.
		/// </summary>
		public int Count => source.Count;

		/// <summary>
		/// Возвращает флаг, указывающий на доступность коллекции только для чтения.
		/// </summary>
		public bool IsReadOnly => false;

		/// <summary>
		/// Возвращает индекс указанного элемента в коллекции. При отсутствии элемента - возвращает -1.
		/// </summary>
		/// <param name="item">Объект, индекс которого необходимо определить.</param>
		/// <returns>Индекс элемента, если он найден; иначе - (-1).</returns>
		public int IndexOf(ColumnExporter item)
		{
			if (item == null) throw new ArgumentNullException(nameof(item));
			return source.IndexOf(item);
		}

		/// <summary>
		/// Вставляет элемент в коллекции по указанному индексу.
		/// </summary>
		/// <param name="index">Индекс в коллекции для вставки.</param>
		/// <param name="item">Объект, который необходимо вставить в коллекцию.</param>
		public void Insert(int index, ColumnExporter item)
		{
			// A negative index is rejected here, and too large an index is left to List.Insert to
			// reject.
			if (index < 0) throw new ArgumentOutOfRangeException(nameof(index));
			if (item == null) throw new ArgumentNullException(nameof(item));

			source.Insert(index, item);
			if (item.HeaderRow > 0) isGrouped = true;
		}

		/// <summary>
		/// Удаляет элемент в коллекции по указанному индексу.
		/// </summary>
		/// <param name="index">Индекс в коллекции для удаления.</param>
		public void RemoveAt(int index)
		{
			source.RemoveAt(index);
			// The removed item may have been the one that made the collection grouped.
			isGrouped = source.Any(c => c.HeaderRow > 0);
		}

		/// <summary>
		/// Возвращает и задает элемент по указанному индексу в коллекции.
		/// </summary>
		/// <param name="index">Индекс элемента.</param>
		/// <returns>Элемент по указанному индексу в коллекции.</returns>
		public ColumnExporter this[int index] { get => source[index]; set { source[index] = value; isGrouped = source.Any(c => c?.HeaderRow > 0); } }
		#endregion
	}
}

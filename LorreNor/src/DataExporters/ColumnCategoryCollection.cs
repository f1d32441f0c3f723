using System;
using System.Collections;
using System.Collections.Generic;

namespace LorreNor.DataExporters
{
	/// <summary>
	/// Представляет коллекцию категорий для преобразования колонок из источника.
	/// </summary>
	internal class ColumnCategoryCollection : IList<ColumnCategoryInfo>
	{
		private readonly List<ColumnCategoryInfo> categoryList;

		/// <summary>
		/// Создает экземпляр класса <see cref="ColumnCategoryCollection"/>.
		/// </summary>
		public ColumnCategoryCollection() => categoryList = new List<ColumnCategoryInfo>();

		/// <summary>
		/// Возвращает подходящую категорию.
		/// </summary>
		/// <param name="value">Значение, для которого необходимо определить категорию.</param>
		/// <param name="category">Параметр для возврата.</param>
		/// <returns>True - если значение найдено; иначе - false.</returns>
		public bool TryGetMatchedCategory(object value, out ColumnCategoryInfo category)
		{
			// A null value throws instead of returning false, so null cells must be filtered out
			// before lookup. A DBNull value is not null, and its text is empty.
			if (value == null)
				throw new ArgumentNullException(nameof(value));

			int index = 0;

			// The first matching category wins, so list order is priority. With "< 10" before "<
			// 100", the value 5 gets "< 10".
			while (index < categoryList.Count)
			{
				ColumnCategoryInfo cat = categoryList[index];

				if (!ValueMatches(cat, value))
				{
					++index;
					continue;
				}

				category = cat;
				return true;
			}

			category = null;
			return false;
		}

		/// <summary>
		/// A value matches only if its runtime type equals the category's ValueType; after that the
		/// operator decides.
		/// </summary>
		private bool ValueMatches(ColumnCategoryInfo category, object value)
		{
			if (value == null)
				throw new ArgumentNullException(nameof(value));

			// The type must match exactly, with no conversion. An int 5 never matches a category
			// whose value is long 5, not even for the text operators.
			if (category.ValueType != value.GetType())
				return false;

			switch (category.ComparisonOperator)
			{
				case CategoryComparisonOperator.Equals:
					// Comparer.Default uses IComparable, so for these operators ValueType must
					// implement it or Compare throws ArgumentException.
					return Comparer.Default.Compare(value, category.Value) == 0;

				case CategoryComparisonOperator.NotEquals:
					return Comparer.Default.Compare(value, category.Value) != 0;

				case CategoryComparisonOperator.LessThan:
					return Comparer.Default.Compare(value, category.Value) < 0;

				case CategoryComparisonOperator.LessThanOrEqualTo:
					int resLte = Comparer.Default.Compare(value, category.Value);
					return resLte <= 0;

				case CategoryComparisonOperator.GreaterThan:
					return Comparer.Default.Compare(value, category.Value) > 0;

				case CategoryComparisonOperator.GreaterThanOrEqualTo:
					int resGte = Comparer.Default.Compare(value, category.Value);
					return resGte >= 0;

				// Like and Contains test the same thing. The text operators compare ToString
				// results, and Contains and == are ordinal and case-sensitive.
				case CategoryComparisonOperator.Like:
					return value.ToString().Contains(category.Value.ToString());

				case CategoryComparisonOperator.Match:
					return value.ToString() == category.Value.ToString();

				case CategoryComparisonOperator.NotLike:
					return !value.ToString().Contains(category.Value.ToString());

				case CategoryComparisonOperator.DoesNotMatch:
					return value.ToString() != category.Value.ToString();

				case CategoryComparisonOperator.StartsWith:
					// StartsWith and EndsWith with a single string argument compare using the
					// current culture, unlike the ordinal Contains.
					return value.ToString().StartsWith(category.Value.ToString());

				case CategoryComparisonOperator.DoesNotStartWith:
					return !value.ToString().StartsWith(category.Value.ToString());

				case CategoryComparisonOperator.EndsWith:
					return value.ToString().EndsWith(category.Value.ToString());

				case CategoryComparisonOperator.DoesNotEndWith:
					return !value.ToString().EndsWith(category.Value.ToString());

				case CategoryComparisonOperator.Contains:
					return value.ToString().Contains(category.Value.ToString());

				case CategoryComparisonOperator.DoesNotContain:
					return !value.ToString().Contains(category.Value.ToString());

				// Only the value's text is tested here, but the category value must still have the
				// same type to get this far.
				case CategoryComparisonOperator.IsNullOrEmpty:
					return string.IsNullOrEmpty(value.ToString());

				// An operator with no case here never matches, so the search moves on to the next
				// category.
				default:
					return false;
			}
		}

		#region IList<ColumnCategoryInfo>
		/// <summary>
		/// Возвращает перечислитель, выполняющий перебор элементов в коллекции.
		/// </summary>
		/// <returns>Перечислитель, выполняющий перебор элементов в коллекции.</returns>
		public IEnumerator<ColumnCategoryInfo> GetEnumerator() => categoryList.GetEnumerator();

		/// <summary>
		/// Возвращает перечислитель, выполняющий перебор элементов в коллекции.
		/// </summary>
		/// <returns>Перечислитель, выполняющий перебор элементов в коллекции.</returns>
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

		/// <summary>
		/// Добавляет элемент в коллекцию.
		/// </summary>
		/// <param name="item">Объект, добавляемый в коллекцию.</param>
		public void Add(ColumnCategoryInfo item) => this.categoryList.Add(item);

		/// <summary>
		/// Удаляет все элементы из коллекции.
		/// </summary>
		public void Clear() => categoryList.Clear();

		/// <summary>
		/// Определяет, входит ли элемент в коллекцию.
		/// </summary>
		/// <param name="item">Объект, добавляемый в коллекцию.</param>
		/// <returns>True - если значение найдено; иначе - false.</returns>
		public bool Contains(ColumnCategoryInfo item) => categoryList.Contains(item);

		/// <summary>
		/// Копирует все элементы коллекции в массив <see cref="ColumnCategoryInfo"/>, начиная с указанного индекса массива.
		/// </summary>
		/// <param name="array">Одномерный массив, полученный копированием. Отсчет в массиве должен начинаться с нуля.</param>
		/// <param name="arrayIndex">Индекс в массиве <paramref name="array"/>, с которого начинается копирование.</param>
		public void CopyTo(ColumnCategoryInfo[] array, int arrayIndex) => categoryList.CopyTo(array, arrayIndex);

		/// <summary>
		/// Удаляет указанный элемент из коллекции.
		/// </summary>
		/// <param name="item">Объект, удаляемый из коллекции.</param>
		/// <returns>True - если значение удалено; иначе - false.</returns>
		public bool Remove(ColumnCategoryInfo item) => categoryList.Remove(item);

		/// <summary>
		/// Возвращает счетчик элементов в коллекции.
		/// </summary>
		public int Count => categoryList.Count;

		/// <summary>
		/// Возвращает флаг, указывающий на доступность коллекции только для чтения.
		/// </summary>
		public bool IsReadOnly => false;

		/// <summary>
		/// Возвращает индекс указанного элемента в коллекции. При отсутствии элемента - возвращает -1.
		/// </summary>
		/// <param name="item">Объект, индекс которого необходимо определить.</param>
		/// <returns>Индекс элемента, если он найден; иначе - (-1).</returns>
		public int IndexOf(ColumnCategoryInfo item) => categoryList.IndexOf(item);

		/// <summary>
		/// Вставляет элемент в коллекции по указанному индексу.
		/// </summary>
		/// <param name="index">Индекс в коллекции для вставки.</param>
		/// <param name="item">Объект, который необходимо вставить в коллекцию.</param>
		public void Insert(int index, ColumnCategoryInfo item) => categoryList.Insert(index, item);

		/// <summary>
		/// Удаляет элемент в коллекции по указанному индексу.
		/// </summary>
		/// <param name="index">Индекс в коллекции для удаления.</param>
		public void RemoveAt(int index) => categoryList.RemoveAt(index);

		/// <summary>
		/// Возвращает и задает элемент по указанному индексу в коллекции.
		/// </summary>
		/// <param name="index">Индекс элемента.</param>
		/// <returns>Элемент по указанному индексу в коллекции.</returns>
		public ColumnCategoryInfo this[int index] { get => categoryList[index]; set => categoryList[index] = value; }
		#endregion
	}
}

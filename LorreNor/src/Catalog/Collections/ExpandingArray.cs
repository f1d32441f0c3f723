namespace LorreNor.Catalog.Collections
{
  using System;

  /// <summary>
  /// Вспомогательный класс, агрегирующий массив с его размером, а также обеспечивающий автоматическое расширение массива по мере необходимости.
  /// </summary>
  /// <typeparam name="T">Тип хранимых элементов.</typeparam>
  sealed class ExpandingArray<T>
  {
    public T[] Items;
    public int Count;

    public ExpandingArray()
    {
      this.Items = new T[4];
    }

    /// <summary>
    /// A capacity of zero is allowed; EnsureFreeSlot then grows the array from 0 to 4.
    /// </summary>
    public ExpandingArray(int capacity)
    {
      this.Items = new T[capacity];
    }
  }

  static class ExpandingArrayExtensions
  {
    /// <summary>
    /// Добавляет новый элемент в массив.
    /// </summary>
    /// <typeparam name="T">Тип хранимых элементов.</typeparam>
    /// <param name="array">Массив-источник.</param>
    /// <param name="item">Элемент для добавления.</param>
    public static void Add<T>(this ExpandingArray<T> array, T item)
    {
      // This does no bounds check. Callers must call EnsureFreeSlot or EnsureCapacity first, or an
      // IndexOutOfRangeException is thrown.
      array.Items[array.Count++] = item;
    }

    /// <summary>
    /// Гарантирует заданную (минимальную) ёмкость массива (расширяет его при необходимости).
    /// </summary>
    /// <typeparam name="T">Тип хранимых элементов.</typeparam>
    /// <param name="array">Массив-источник.</param>
    /// <param name="capacity">Гарантируемая ёмкость.</param>
    public static void EnsureCapacity<T>(this ExpandingArray<T> array, int capacity)
    {
      // The array only ever grows; a smaller capacity never shrinks it, and Count is left
      // unchanged.
      if (array.Items.Length < capacity)
        Array.Resize(ref array.Items, capacity);
    }

    /// <summary>
    /// Гарантирует один свободный слот для нового элемента в массиве (расширяет его при необходимости).
    /// </summary>
    /// <typeparam name="T">Тип хранимых элементов.</typeparam>
    /// <param name="array">Массив-источник.</param>
    public static void EnsureFreeSlot<T>(this ExpandingArray<T> array)
    {
      if (array.Items.Length > array.Count)
        return;

      // Growth is linear, four slots at a time. For example, 4 grows to 8, then 12, so filling n
      // items costs roughly n²/8 element copies.
      Array.Resize(ref array.Items, array.Items.Length + 4);
    }
  }
}

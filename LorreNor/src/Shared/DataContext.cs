/*
 * Stores typed named values in contexts that can be chained to a parent. Items hold one value, and
 * a read-only item throws on assignment. A context looks a name up in its own dictionary first. It
 * then climbs through parent contexts until one is found, one hides its parent, or the chain ends.
 * Writes, removals, Acquire and SetContextItemValue touch only the context's own dictionary, so a
 * child can shadow a parent item under the same name. Enumeration lists only the context's own
 * items, copied at call time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.Shared
{
	/// <summary>A named value of a data context.</summary>
	[Serializable]
	public class DataContextItem<TType> : ITypedDataContextItem<TType>
	{
		private TType value;

		public DataContextItem(string name, TType value, bool isReadOnly)
		{
			// An empty name is refused too, with the same exception as null.
			if (String.IsNullOrEmpty(name)) throw new ArgumentNullException("name");
			Name = name;
			this.value = value;
			IsReadOnly = isReadOnly;
		}

		public string Name { get; private set; }
		public Type ItemType { get { return typeof(TType); } }
		public bool IsReadOnly { get; private set; }
		/// <summary>
		/// The untyped setter casts, so a value of another type throws InvalidCastException, and
		/// the read-only check still applies.
		/// </summary>
		public object ItemValue { get { return value; } set { ContextItemValue = (TType)value; } }
		public TType ContextItemValue
		{
			get { return value; }
			set
			{
				if (IsReadOnly) throw new InvalidOperationException("Элемент контекста [" + Name + "] доступен только для чтения.");
				this.value = value;
			}
		}
		public IDataContextItem ReadOnly { get { return TypedReadOnly; } }
		/// <summary>
		/// A writable item hands out a new read-only copy on each call; the copy keeps the value of
		/// that moment and does not see later assignments to this item.
		/// </summary>
		public ITypedDataContextItem<TType> TypedReadOnly { get { return IsReadOnly ? this : new DataContextItem<TType>(Name, value, true); } }
	}

	/// <summary>Named values; lookups fall back on the parent context unless it is hidden.</summary>
	[Serializable]
	public class DataContext : IDataContext
	{
		private readonly Dictionary<string, IDataContextItem> items = new Dictionary<string, IDataContextItem>();

		public DataContext() : this(String.Empty) { }
		public DataContext(string name) : this(name, null, false) { }
		public DataContext(string name, IDataContext parentContext, bool hideParentContext)
		{
			// A null name becomes the empty string.
			Name = name ?? String.Empty;
			ParentContext = parentContext;
			HideParentContext = hideParentContext;
		}

		public string Name { get; private set; }
		public bool HideParentContext { get; private set; }
		public IDataContext ParentContext { get; private set; }
		public bool IsDisposed { get { return false; } }
		public int Count { get { return items.Count; } }
		public bool IsReadOnly { get { return false; } }

		public IDataContext CreateChildContext(string name) { return CreateChildContext(name, false); }
		public IDataContext CreateChildContext(string name, bool hideParentContext) { return new DataContext(name, this, hideParentContext); }

		public void Clear() { items.Clear(); }
		public bool Remove(string name) { return items.Remove(name); }
		public bool Remove(IDataContextItem item)
		{
			IDataContextItem own;
			// Removes only the very instance stored under that name; another item with the same
			// name stays, and the parent is never touched.
			return item != null && items.TryGetValue(item.Name, out own) && ReferenceEquals(own, item) && items.Remove(item.Name);
		}

		public bool Contains(string name) { return Contains(name, false); }
		public bool Contains(string name, bool localOnly) { IDataContextItem i; return TryGetItem(name, localOnly, out i); }
		public bool Contains(IDataContextItem item, bool localOnly)
		{
			IDataContextItem found;
			// Also searches the parent chain, but matches only by reference.
			return item != null && TryGetItem(item.Name, localOnly, out found) && ReferenceEquals(found, item);
		}

		public IDataContextItem GetItem(string name) { return GetItem(name, false); }
		public IDataContextItem GetItem(string name, bool localOnly)
		{
			IDataContextItem item;
			if (!TryGetItem(name, localOnly, out item)) throw new KeyNotFoundException("Элемент контекста [" + name + "] не найден в контексте [" + Name + "].");
			return item;
		}
		public bool TryGetItem(string name, out IDataContextItem item) { return TryGetItem(name, false, out item); }
		public bool TryGetItem(string name, bool localOnly, out IDataContextItem item)
		{
			// A null name throws before any lookup; an unknown name is a normal false.
			if (name == null) throw new ArgumentNullException("name");
			if (items.TryGetValue(name, out item)) return true;
			// Example: a grandchild asks its child, which hides its parent, so the root's items
			// are invisible to the grandchild as well.
			if (localOnly || HideParentContext || ParentContext == null) return false;
			return ParentContext.TryGetItem(name, out item);
		}

		public void Add(IDataContextItem item)
		{
			if (item == null) throw new ArgumentNullException("item");
			// A name already used in this context throws; one used only by a parent is allowed and
			// then shadows it.
			items.Add(item.Name, item);
		}
		public void AddRange(IEnumerable<IDataContextItem> newItems)
		{
			if (newItems == null) throw new ArgumentNullException("newItems");
			// Items added before a failing one stay in the context.
			foreach (var item in newItems) Add(item);
		}

		/// <summary>The typed item of this context under the name, created with the default value if missing.</summary>
		public ITypedDataContextItem<T> Acquire<T>(string name)
		{
			IDataContextItem item;
			// Looks only at this context: with "x" = 5 in the parent, Acquire<int>("x") on the
			// child creates a child "x" = 0.
			if (!items.TryGetValue(name, out item))
			{
				item = new DataContextItem<T>(name, default(T), false);
				items.Add(name, item);
			}
			var typed = item as ITypedDataContextItem<T>;
			// An existing item of another type is not replaced; the call throws.
			if (typed == null) throw new InvalidCastException("Элемент контекста [" + name + "] имеет тип [" + item.ItemType + "], а не [" + typeof(T) + "].");
			return typed;
		}

		public bool TryGetContextItemValue<T>(string name, out T value)
		{
			IDataContextItem item;
			// Searches the parent chain; a stored null fails the type test, so the result is false
			// even though the item exists.
			if (TryGetItem(name, out item) && item.ItemValue is T)
			{
				value = (T)item.ItemValue;
				return true;
			}
			value = default(T);
			return false;
		}

		public void SetContextItemValue<T>(string name, T value)
		{
			IDataContextItem item;
			// The item type must match exactly; a matching read-only item throws from the setter.
			// Any other existing item, read-only or not, is replaced by a new writable one.
			if (items.TryGetValue(name, out item) && item.ItemType == typeof(T)) item.ItemValue = value;
			else { items.Remove(name); items.Add(name, new DataContextItem<T>(name, value, false)); }
		}

		/// <summary>
		/// A list copy, so the context may change while it is enumerated.
		/// </summary>
		public IEnumerator<IDataContextItem> GetEnumerator() { return items.Values.ToList().GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}
}

/*
 * Holds keyed policies in lists that fall back on parent lists for reads. A PolicyList guards its
 * own dictionary with a lock, and asks its parent list only when a key is missing. Writes and
 * removals stay local, so a local entry shadows the parent's entry for the same key.
 * PolicyContainer maps a policy type to its list, and reads climb through parent containers.
 * Acquire creates a local list chained to the parent's list of that type as it exists at that
 * moment. ReadablePolicyInfo turns a key and value into a pair for policy caches.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace LorreNor.Shared
{
	/// <summary>Read side of a keyed policy list.</summary>
	public interface IReadablePolicyList<TPolicy> : IEnumerable<KeyValuePair<object, TPolicy>>
	{
		int Count { get; }
		TPolicy Get(object key);
		bool TryGet(object key, out TPolicy policy);
		bool Contains(object key);
	}

	/// <summary>A policy container that can hand out its lists for a child container to fall back on.</summary>
	public interface IPolicyContainerBase : IPolicyContainer
	{
		bool TryGetList(Type policyType, out object list);
	}

	/// <summary>Keyed list of policies of one kind; reads fall back on the parent list.</summary>
	public class PolicyList<TPolicy> : IPolicyList<TPolicy>, IReadablePolicyList<TPolicy>
	{
		private readonly IReadablePolicyList<TPolicy> parent;
		private readonly Dictionary<object, TPolicy> items = new Dictionary<object, TPolicy>();

		public PolicyList() { }
		public PolicyList(IReadablePolicyList<TPolicy> parent) { this.parent = parent; }

		/// <summary>
		/// Own count plus the parent's: 2 own entries and a parent with 3 give 5, even when a key
		/// appears in both.
		/// </summary>
		public int Count { get { lock (items) return items.Count + (parent != null ? parent.Count : 0); } }

		public void Add(object key, TPolicy policy)
		{
			if (key == null) throw new ArgumentNullException("key");
			// A duplicate local key throws; a key that exists only in the parent is allowed and
			// shadows it.
			lock (items) items.Add(key, policy);
		}
		public void Set(object key, TPolicy policy)
		{
			if (key == null) throw new ArgumentNullException("key");
			lock (items) items[key] = policy;
		}
		public bool Remove(object key)
		{
			// After a local removal, a parent entry with the same key becomes visible again.
			lock (items) return items.Remove(key);
		}
		public bool TryGet(object key, out TPolicy policy)
		{
			if (key == null) throw new ArgumentNullException("key");
			// Only the local lookup is locked; the parent is asked outside this list's lock.
			lock (items)
				if (items.TryGetValue(key, out policy)) return true;
			if (parent != null) return parent.TryGet(key, out policy);
			return false;
		}
		public TPolicy Get(object key)
		{
			TPolicy policy;
			if (!TryGet(key, out policy)) throw new KeyNotFoundException("Политика с ключом \"" + key + "\" не установлена.");
			return policy;
		}
		public bool Contains(object key) { TPolicy p; return TryGet(key, out p); }

		public IEnumerator<KeyValuePair<object, TPolicy>> GetEnumerator()
		{
			List<KeyValuePair<object, TPolicy>> copy;
			// Own entries come first, then parent entries whose keys are not shadowed.
			lock (items) copy = new List<KeyValuePair<object, TPolicy>>(items);
			if (parent != null)
				foreach (var p in parent)
					if (!items.ContainsKey(p.Key)) copy.Add(p);
			return copy.GetEnumerator();
		}
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	/// <summary>Policy lists by policy kind; a child container reads through to its parent.</summary>
	public class PolicyContainer : IPolicyContainerBase
	{
		private readonly IPolicyContainerBase parent;
		private readonly Dictionary<Type, object> lists = new Dictionary<Type, object>();

		public PolicyContainer() { }
		/// <summary>
		/// A parent that is not an IPolicyContainerBase leaves this container without a parent.
		/// </summary>
		public PolicyContainer(IPolicyContainer parent) { this.parent = parent as IPolicyContainerBase; }

		public bool TryGetList(Type policyType, out object list)
		{
			lock (lists)
				if (lists.TryGetValue(policyType, out list)) return true;
			// Climbs the chain until some container has a list for the type.
			return parent != null && parent.TryGetList(policyType, out list);
		}

		public bool TryGet<TPolicy>(out IPolicyList<TPolicy> list)
		{
			object o;
			// The list is found by the policy type, so an inherited list is returned as it is and
			// writing to it changes the parent's list.
			list = TryGetList(typeof(TPolicy), out o) ? (IPolicyList<TPolicy>)o : null;
			return list != null;
		}

		public IPolicyList<TPolicy> Get<TPolicy>()
		{
			IPolicyList<TPolicy> list;
			if (!TryGet(out list)) throw new KeyNotFoundException("Список политик \"" + typeof(TPolicy) + "\" не найден.");
			return list;
		}

		public IPolicyList<TPolicy> Acquire<TPolicy>()
		{
			// Locked, so concurrent calls for one type create a single list.
			lock (lists)
			{
				object o;
				if (lists.TryGetValue(typeof(TPolicy), out o)) return (IPolicyList<TPolicy>)o;
				object parentList = null;
				// The link to the parent's list is made once, here: if the parent acquires its
				// list later, this list does not fall back on it.
				if (parent != null) parent.TryGetList(typeof(TPolicy), out parentList);
				// A parent list that is not readable for this policy type leaves the new list
				// without a parent.
				var list = new PolicyList<TPolicy>(parentList as IReadablePolicyList<TPolicy>);
				lists.Add(typeof(TPolicy), list);
				return list;
			}
		}

		public bool Contains<TPolicy>() { object o; return TryGetList(typeof(TPolicy), out o); }
	}

	/// <summary>A policy given as name and value, for cache searches and puts.</summary>
	public sealed class ReadablePolicyInfo
	{
		public ReadablePolicyInfo(object key, object value)
		{
			if (key == null) throw new ArgumentNullException("key");
			Key = key;
			Value = value;
		}
		public object Key { get; private set; }
		public object Value { get; private set; }

		public static implicit operator KeyValuePair<object, IReadablePolicy>(ReadablePolicyInfo info)
		{
			// Each conversion wraps the value in a new SingletonLifetimePolicy.
			return new KeyValuePair<object, IReadablePolicy>(info.Key, new SingletonLifetimePolicy(info.Value));
		}
	}
}

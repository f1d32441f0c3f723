/*
 * A dictionary-backed IServiceCollection for tests. Add stores one instance per type, the Get,
 * Resolve and GetService overloads all read through TryGet, and the AddNew, AddOnDemand and
 * child-collection members throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using LorreNor.Shared;

namespace LorreNor.Tests
{
	/// <summary>A plain service map for the hubs under test (Get of a missing service gives null).</summary>
	sealed class Services : IServiceCollection
	{
		readonly Dictionary<Type, object> map = new Dictionary<Type, object>();
		/// <summary>
		/// Uses the indexer, so adding the same type again replaces the earlier instance instead of
		/// throwing.
		/// </summary>
		public void Add(Type serviceType, object serviceInstance) { map[serviceType] = serviceInstance; }
		public void Add<T>(T serviceInstance) { Add(typeof(T), serviceInstance); }
		public bool Contains(Type serviceType) { return map.ContainsKey(serviceType); }
		public bool Contains<T>() { return Contains(typeof(T)); }
		public object Get(Type serviceType) { object o; TryGet(serviceType, out o); return o; }
		/// <summary>
		/// For a reference type, a missing service gives null through the cast.
		/// </summary>
		public T Get<T>() { return (T)Get(typeof(T)); }
		public bool TryGet(Type serviceType, out object o) { return map.TryGetValue(serviceType, out o); }
		/// <summary>
		/// On a miss, o is default(T); on a hit, the stored object is cast to T.
		/// </summary>
		public bool TryGet<T>(out T o) { object x; var r = TryGet(typeof(T), out x); o = r ? (T)x : default(T); return r; }
		public object Resolve(Type serviceType) { return Get(serviceType); }
		public T Resolve<T>() { return Get<T>(); }
		public object GetService(Type serviceType) { return Get(serviceType); }
		/// <summary>
		/// This and every member below throws NotSupportedException, so only instances already
		/// added can be served.
		/// </summary>
		public object AddNew(Type serviceType) { throw new NotSupportedException(); }
		public object AddNew(Type serviceType, Type registerAs) { throw new NotSupportedException(); }
		public T AddNew<T>() { throw new NotSupportedException(); }
		public TR AddNew<T, TR>() where T : TR { throw new NotSupportedException(); }
		public void AddOnDemand(Type serviceType) { throw new NotSupportedException(); }
		public void AddOnDemand(Type serviceType, Type registerAs) { throw new NotSupportedException(); }
		public void AddOnDemand<T>() { throw new NotSupportedException(); }
		public void AddOnDemand<T, TR>() where T : TR { throw new NotSupportedException(); }
		public IServiceCollection CreateChildServiceCollection() { throw new NotSupportedException(); }
	}
}

/*
 * Keeps providers of each contract type in keyed collections. ProviderService maps a contract type
 * to one ProviderCollection, creating it by reflection when asked, and each collection maps string
 * keys to containers. A container either holds a ready instance, builds one on first Get through
 * the builder service, or asks a factory for a new one on every call. Each collection reads and
 * writes its dictionary under its own lock, but produces instances outside that lock. Private
 * service containers wrap a service in a generic type closed over its service type, so that closed
 * type can act as a separate contract.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.Shared
{
	/// <summary>Creates provider instances for a keyed provider collection.</summary>
	public interface IProviderFactory
	{
		/// <summary>
		/// Called once per entry by an on-demand container, and on every GetInstance by a per-call
		/// container.
		/// </summary>
		object Create();
	}

	/// <summary>Builds the provider type through the builder service, so its dependencies are injected.</summary>
	public sealed class BuilderBaseProviderFactory : IProviderFactory
	{
		private readonly Type providerType;
		private readonly IBuilderService builderService;
		public BuilderBaseProviderFactory(Type providerType, IBuilderService builderService)
		{
			if (providerType == null) throw new ArgumentNullException("providerType");
			if (builderService == null) throw new ArgumentNullException("builderService");
			this.providerType = providerType;
			this.builderService = builderService;
		}
		/// <summary>
		/// Resolves anew on each call; any caching is left to the container that holds this
		/// factory.
		/// </summary>
		public object Create() { return builderService.Resolve(providerType); }
	}

	/// <summary>Holds one provider of a collection: a ready instance, one created on first use, or a new one per call.</summary>
	public abstract class ProviderContainer
	{
		protected ProviderContainer(string key)
		{
			// An empty key is rejected as well as null, both with ArgumentNullException.
			if (String.IsNullOrEmpty(key)) throw new ArgumentNullException("key");
			Key = key;
		}
		public string Key { get; private set; }
		public abstract object GetInstance();
		/// <summary>The instance if it exists already (never creates one).</summary>
		public abstract object PeekInstance();
	}

	/// <summary>
	/// Wraps an instance registered by Add or AddNew; every caller of Get receives this same
	/// object.
	/// </summary>
	internal sealed class InstanceProviderContainer : ProviderContainer
	{
		private readonly object instance;
		public InstanceProviderContainer(string key, object instance) : base(key) { this.instance = instance; }
		public override object GetInstance() { return instance; }
		public override object PeekInstance() { return instance; }
	}

	internal sealed class OnDemandProviderContainer : ProviderContainer
	{
		private readonly Lazy<object> lazy;
		/// <summary>
		/// Lazy in its default thread-safe mode runs factory.Create at most once even under
		/// concurrent Get calls; an exception from the factory is cached and rethrown on later
		/// calls.
		/// </summary>
		public OnDemandProviderContainer(string key, IProviderFactory factory) : base(key) { lazy = new Lazy<object>(factory.Create); }
		public override object GetInstance() { return lazy.Value; }
		/// <summary>
		/// Reports null until the first GetInstance, so peeking does not start a build.
		/// </summary>
		public override object PeekInstance() { return lazy.IsValueCreated ? lazy.Value : null; }
	}

	/// <summary>Creates a new provider for every call.</summary>
	public sealed class PerCallProviderContainer<TProvider> : ProviderContainer
	{
		private readonly IProviderFactory factory;
		public PerCallProviderContainer(string key, IProviderFactory factory) : base(key)
		{
			if (factory == null) throw new ArgumentNullException("factory");
			this.factory = factory;
		}
		/// <summary>
		/// The cast makes a factory that returns a wrong type fail here with InvalidCastException
		/// rather than at the caller.
		/// </summary>
		public override object GetInstance() { return (TProvider)factory.Create(); }
		/// <summary>
		/// Per-call instances are not kept, so there is nothing to peek and Contains(TProvider)
		/// cannot match this entry.
		/// </summary>
		public override object PeekInstance() { return null; }
	}

	/// <summary>Providers of one contract, by key.</summary>
	public interface IProviderCollection
	{
		Type Contract { get; }
		object LockObject { get; }
		string DefaultKey { get; }
		void Add(string key, object provider);
		object AddNew(string key, Type providerType);
		void AddOnDemand(string key, Type providerType);
		void AddContainer(ProviderContainer container);
		void SetDefaultKey(string key);
		bool Contains(string key);
		bool Remove(string key);
		object Get(string key);
		object GetDefault();
		string[] GetKeys();
	}

	public interface IProviderCollection<TProvider> : IProviderCollection
	{
		bool Contains(TProvider provider);
		new TProvider Get(string key);
		new TProvider GetDefault();
	}

	/// <summary>Provider collections by contract.</summary>
	public interface IProviderService
	{
		IProviderCollection GetCollection(Type contract, bool create);
		IProviderCollection<TProvider> GetCollection<TProvider>(bool create);
		bool TryGetCollection(Type contract, out IProviderCollection collection);
	}

	public class ProviderService : IProviderService
	{
		private readonly IBuilderService builderService;
		/// <summary>
		/// One collection per contract type, guarded by locking on this dictionary itself.
		/// </summary>
		private readonly Dictionary<Type, IProviderCollection> collections = new Dictionary<Type, IProviderCollection>();

		public ProviderService(IBuilderService builderService)
		{
			if (builderService == null) throw new ArgumentNullException("builderService");
			this.builderService = builderService;
		}

		public bool TryGetCollection(Type contract, out IProviderCollection collection)
		{
			if (contract == null) throw new ArgumentNullException("contract");
			lock (collections) return collections.TryGetValue(contract, out collection);
		}

		public IProviderCollection GetCollection(Type contract, bool create)
		{
			if (contract == null) throw new ArgumentNullException("contract");
			lock (collections)
			{
				IProviderCollection collection;
				if (collections.TryGetValue(contract, out collection)) return collection;
				// With create false an absent contract is an error, not a null result:
				// GetCollection(typeof(IFoo), false) before any creation for IFoo throws
				// KeyNotFoundException.
				if (!create) throw new KeyNotFoundException("Коллекция провайдеров контракта [" + contract + "] не найдена.");
				// Closes ProviderCollection<> over the contract and passes the builder service to
				// its constructor, so a collection created for IFoo is a ProviderCollection<IFoo>;
				// lookup, creation and insertion share one lock, so two callers cannot create two
				// collections for one contract.
				collection = (IProviderCollection)Activator.CreateInstance(typeof(ProviderCollection<>).MakeGenericType(contract), builderService);
				collections.Add(contract, collection);
				return collection;
			}
		}

		public IProviderCollection<TProvider> GetCollection<TProvider>(bool create)
		{
			// The cast holds for collections created by GetCollection, whose runtime type is
			// ProviderCollection<TProvider>.
			return (IProviderCollection<TProvider>)GetCollection(typeof(TProvider), create);
		}
	}

	public sealed class ProviderCollection<TProvider> : IProviderCollection<TProvider>
	{
		private readonly IBuilderService builderService;
		/// <summary>
		/// Guards items and the writes of defaultKey; it is exposed through LockObject, and because
		/// Monitor locks are reentrant a caller holding it can still call the members here.
		/// </summary>
		private readonly object lockObject = new object();
		private readonly Dictionary<string, ProviderContainer> items = new Dictionary<string, ProviderContainer>();
		private string defaultKey;

		public ProviderCollection(IBuilderService builderService) { this.builderService = builderService; }

		public Type Contract { get { return typeof(TProvider); } }
		public object LockObject { get { return lockObject; } }
		public string DefaultKey { get { return defaultKey; } }

		public void AddContainer(ProviderContainer container)
		{
			if (container == null) throw new ArgumentNullException("container");
			// Dictionary.Add throws ArgumentException on a duplicate key, so a key can be
			// registered only once until it is removed.
			lock (lockObject) items.Add(container.Key, container);
		}
		public void Add(string key, object provider)
		{
			// A null provider fails the is test and is rejected the same way.
			if (!(provider is TProvider)) throw new ArgumentException("Провайдер не реализует контракт [" + typeof(TProvider) + "].", "provider");
			AddContainer(new InstanceProviderContainer(key, provider));
		}
		public object AddNew(string key, Type providerType)
		{
			CheckType(providerType);
			// The instance is built before AddContainer checks the key, so with a duplicate key it
			// is built but not stored.
			var provider = builderService.Resolve(providerType);
			Add(key, provider);
			return provider;
		}
		public void AddOnDemand(string key, Type providerType)
		{
			CheckType(providerType);
			// Nothing is built now; the builder service is first asked on the first Get of this
			// key.
			AddContainer(new OnDemandProviderContainer(key, new BuilderBaseProviderFactory(providerType, builderService)));
		}
		private static void CheckType(Type providerType)
		{
			if (providerType == null) throw new ArgumentNullException("providerType");
			// For contract IFoo, a class Foo implementing IFoo passes, and an unrelated type
			// throws ArgumentException.
			if (!typeof(TProvider).IsAssignableFrom(providerType)) throw new ArgumentException("Тип [" + providerType + "] не реализует контракт [" + typeof(TProvider) + "].", "providerType");
		}
		public void SetDefaultKey(string key)
		{
			lock (lockObject)
			{
				// The default must name a registered key; a null key makes ContainsKey throw
				// ArgumentNullException.
				if (!items.ContainsKey(key)) throw new KeyNotFoundException(key);
				defaultKey = key;
			}
		}
		public bool Contains(string key) { lock (lockObject) return items.ContainsKey(key); }
		public bool Contains(TProvider provider)
		{
			// Compares only instances that already exist, using Equals. On-demand entries not yet
			// built and per-call entries do not match, and the check builds nothing.
			lock (lockObject) return items.Values.Any(c => Equals(c.PeekInstance(), provider));
		}
		public bool Remove(string key)
		{
			lock (lockObject)
			{
				// Keeps the default from pointing at a removed entry; afterwards GetDefault throws
				// InvalidOperationException until a new default is set.
				if (key == defaultKey) defaultKey = null;
				return items.Remove(key);
			}
		}
		public TProvider Get(string key)
		{
			ProviderContainer c;
			lock (lockObject)
				if (!items.TryGetValue(key, out c)) throw new KeyNotFoundException("Провайдер с ключом [" + key + "] не найден.");
			// GetInstance runs after the lock is released, so a slow build does not block other
			// users of this collection.
			return (TProvider)c.GetInstance();
		}
		public TProvider GetDefault()
		{
			// Read once without the lock; if that key is removed before Get runs, Get throws
			// KeyNotFoundException.
			var key = defaultKey;
			if (key == null) throw new InvalidOperationException("Провайдер по умолчанию для контракта [" + typeof(TProvider) + "] не задан.");
			return Get(key);
		}
		/// <summary>
		/// Returns a copy, so later additions or removals do not change the array.
		/// </summary>
		public string[] GetKeys() { lock (lockObject) return items.Keys.ToArray(); }
		object IProviderCollection.Get(string key) { return Get(key); }
		object IProviderCollection.GetDefault() { return GetDefault(); }
	}

	/// <summary>A service wrapped so that it is registered under its own private contract.</summary>
	public abstract class ServiceContainer
	{
		public abstract object GetService();

		public static Type MakePrivateType(Type serviceType)
		{
			if (serviceType == null) throw new ArgumentNullException("serviceType");
			// Each service type gets its own closed type: IFoo gives
			// PrivateServiceContainer<IFoo>, which can serve as a contract distinct from IFoo
			// itself.
			return typeof(PrivateServiceContainer<>).MakeGenericType(serviceType);
		}
		public static ServiceContainer CreatePrivate(Type serviceType, object service)
		{
			// The service must fit the constructor parameter of that closed type, or Activator
			// finds no matching constructor.
			return (ServiceContainer)Activator.CreateInstance(MakePrivateType(serviceType), service);
		}
		public static PrivateServiceContainer<TService> CreatePrivate<TService>(TService service)
		{
			return new PrivateServiceContainer<TService>(service);
		}
	}

	public sealed class PrivateServiceContainer<TService> : ServiceContainer
	{
		public PrivateServiceContainer(TService service) { Service = service; }
		public TService Service { get; private set; }
		public override object GetService() { return Service; }
	}

	/// <summary>Services that are registered under a private contract and so not seen by ordinary lookups.</summary>
	public interface IPrivateServiceCollection
	{
		void AddPrivate(Type serviceType, object serviceInstance);
		void AddPrivate<TService>(TService serviceInstance);
		object GetPrivate(Type serviceType);
		TService GetPrivate<TService>();
		bool TryGetPrivate(Type serviceType, out object serviceInstance);
		bool TryGetPrivate<TService>(out TService serviceInstance);
	}
}

using System;
using System.Collections;
using System.Collections.Generic;
using LorreNor.Instrumentation;

namespace LorreNor.Shared
{
	/// <summary>Order in which a strategy chain is run.</summary>
	public enum ApplyDirection { Forward, Backward }

	/// <summary>A step of a strategy chain: a pre handler run forward and a post handler run back.</summary>
	public interface IStrategy
	{
		string InstanceType { get; }
		void ExecutePreHandler(IStrategyContext context);
		void ExecutePostHandler(IStrategyContext context);
	}

	/// <summary>What a strategy chain run hands to each strategy.</summary>
	public interface IStrategyContext
	{
		IProfilingEntry ProfilingEntry { get; }
		IReadOnlyServiceCollection ServiceCollection { get; }
		IPolicyContainer Policies { get; }
		object Existing { get; set; }
		string EventName { get; }
		IStrategy CurrentStrategy { get; }
		StrategyRecoveryStack RecoveryStack { get; }
		/// <summary>Set by a strategy to stop the rest of the chain.</summary>
		bool Complete { get; set; }
	}

	/// <summary>Services by contract type, read side.</summary>
	public interface IReadOnlyServiceCollection : IServiceProvider
	{
		bool Contains(Type serviceType);
		bool Contains<TService>();
		object Get(Type serviceType);
		TService Get<TService>();
		bool TryGet(Type serviceType, out object serviceInstance);
		bool TryGet<TService>(out TService serviceInstance);
		object Resolve(Type serviceType);
		TService Resolve<TService>();
	}

	/// <summary>Services by contract type, with registration.</summary>
	public interface IServiceCollection : IReadOnlyServiceCollection
	{
		void Add(Type serviceType, object serviceInstance);
		void Add<TService>(TService serviceInstance);
		object AddNew(Type serviceType);
		object AddNew(Type serviceType, Type registerAs);
		TService AddNew<TService>();
		TRegisterAs AddNew<TService, TRegisterAs>() where TService : TRegisterAs;
		void AddOnDemand(Type serviceType);
		void AddOnDemand(Type serviceType, Type registerAs);
		void AddOnDemand<TService>();
		void AddOnDemand<TService, TRegisterAs>() where TService : TRegisterAs;
		IServiceCollection CreateChildServiceCollection();
	}

	/// <summary>Forwards every member to the wrapped <see cref="IServiceCollection"/> (with the exports of an environment's
	/// collection, which environments built on it take); derived adapters add to it.</summary>
	public class ServiceCollectionAdapter : IServiceCollection, IServiceProvider, CompositeEnvironment.IExportLocator
	{
		private readonly IServiceCollection inner;
		public ServiceCollectionAdapter(IServiceCollection serviceCollection)
		{
			if (serviceCollection == null) throw new ArgumentNullException("serviceCollection");
			inner = serviceCollection;
		}
		protected IServiceCollection InnerCollection { get { return inner; } }
		public virtual void Add(Type serviceType, object serviceInstance) { inner.Add(serviceType, serviceInstance); }
		public void Add<TService>(TService serviceInstance) { Add(typeof(TService), serviceInstance); }
		public virtual object AddNew(Type serviceType) { return inner.AddNew(serviceType); }
		public virtual object AddNew(Type serviceType, Type registerAs) { return inner.AddNew(serviceType, registerAs); }
		public TService AddNew<TService>() { return (TService)AddNew(typeof(TService)); }
		public TRegisterAs AddNew<TService, TRegisterAs>() where TService : TRegisterAs { return (TRegisterAs)AddNew(typeof(TService), typeof(TRegisterAs)); }
		public virtual void AddOnDemand(Type serviceType) { inner.AddOnDemand(serviceType); }
		public virtual void AddOnDemand(Type serviceType, Type registerAs) { inner.AddOnDemand(serviceType, registerAs); }
		public void AddOnDemand<TService>() { AddOnDemand(typeof(TService)); }
		public void AddOnDemand<TService, TRegisterAs>() where TService : TRegisterAs { AddOnDemand(typeof(TService), typeof(TRegisterAs)); }
		public virtual IServiceCollection CreateChildServiceCollection() { return inner.CreateChildServiceCollection(); }
		public bool Contains(Type serviceType) { return inner.Contains(serviceType); }
		public bool Contains<TService>() { return inner.Contains<TService>(); }
		public object Get(Type serviceType) { return inner.Get(serviceType); }
		public TService Get<TService>() { return inner.Get<TService>(); }
		public bool TryGet(Type serviceType, out object serviceInstance) { return inner.TryGet(serviceType, out serviceInstance); }
		public bool TryGet<TService>(out TService serviceInstance) { return inner.TryGet(out serviceInstance); }
		public object Resolve(Type serviceType) { return inner.Resolve(serviceType); }
		public TService Resolve<TService>() { return inner.Resolve<TService>(); }
		object IServiceProvider.GetService(Type serviceType) { object s; return inner.TryGet(serviceType, out s) ? s : null; }
		System.Collections.Generic.IEnumerable<System.ComponentModel.Composition.Primitives.Export> CompositeEnvironment.IExportLocator.GetExports(System.ComponentModel.Composition.Primitives.ImportDefinition definition)
		{
			var locator = inner as CompositeEnvironment.IExportLocator;
			if (locator == null) throw new InvalidOperationException("Коллекция сервисов [" + inner.GetType().FullName + "] не является коллекцией сервисов среды.");
			return locator.GetExports(definition);
		}
	}

	/// <summary>Creates and builds up objects by type name or type.</summary>
	public interface IBuilderService
	{
		object BuildUp(Type typeToBuild, string idToBuild, object existing);
		T BuildUp<T>(string idToBuild, object existing);
		T TearDown<T>(T item);
		T Resolve<T>();
		T Resolve<T>(string name);
		object Resolve(Type type);
		object Resolve(Type type, string name);
	}

	/// <summary>Marker of every policy.</summary>
	public interface IPolicy { }

	/// <summary>A policy that hands out a value.</summary>
	public interface IReadablePolicy : IPolicy
	{
		object GetValue();
		T GetValue<T>();
	}

	/// <summary>A policy that keeps an object's lifetime.</summary>
	public interface ILifetimePolicy : IReadablePolicy
	{
		void SetValue(object value);
		void RemoveValue();
	}

	/// <summary>Holds one value for as long as the policy lives.</summary>
	[Serializable]
	public class SingletonLifetimePolicy : ILifetimePolicy
	{
		private object value;
		public SingletonLifetimePolicy() { }
		public SingletonLifetimePolicy(object value) { this.value = value; }
		public object GetValue() { return value; }
		public T GetValue<T>() { return (T)value; }
		public void SetValue(object value) { this.value = value; }
		public void RemoveValue() { value = null; }
		public override string ToString() { return "Singleton: " + value; }
	}

	/// <summary>Policies of one kind by key.</summary>
	public interface IPolicyList<TPolicy> : IReadablePolicyList<TPolicy>
	{
		void Add(object key, TPolicy policy);
		void Set(object key, TPolicy policy);
		bool Remove(object key);
	}

	/// <summary>Policy lists by policy kind.</summary>
	public interface IPolicyContainer
	{
		bool TryGet<TPolicy>(out IPolicyList<TPolicy> list);
		IPolicyList<TPolicy> Get<TPolicy>();
		IPolicyList<TPolicy> Acquire<TPolicy>();
		bool Contains<TPolicy>();
	}

	/// <summary>A named value in a data context.</summary>
	public interface IDataContextItem
	{
		string Name { get; }
		Type ItemType { get; }
		object ItemValue { get; set; }
		bool IsReadOnly { get; }
		IDataContextItem ReadOnly { get; }
	}

	/// <summary>Named values, with a parent context that lookups fall back on unless hidden.</summary>
	public interface IDataContext : IEnumerable<IDataContextItem>
	{
		string Name { get; }
		bool HideParentContext { get; }
		IDataContext ParentContext { get; }
		bool IsDisposed { get; }
		int Count { get; }
		bool IsReadOnly { get; }
		IDataContext CreateChildContext(string name);
		IDataContext CreateChildContext(string name, bool hideParentContext);
		void Clear();
		bool Remove(string name);
		bool Remove(IDataContextItem item);
		bool Contains(string name);
		bool Contains(string name, bool localOnly);
		bool Contains(IDataContextItem item, bool localOnly);
		IDataContextItem GetItem(string name);
		IDataContextItem GetItem(string name, bool localOnly);
		bool TryGetItem(string name, out IDataContextItem item);
		bool TryGetItem(string name, bool localOnly, out IDataContextItem item);
		void Add(IDataContextItem item);
		void AddRange(IEnumerable<IDataContextItem> items);
	}

	/// <summary>Typed reads of a data context's values.</summary>
	[Serializable]
	public class DataContextHelper
	{
		private readonly IDataContext context;
		public DataContextHelper(IDataContext context)
		{
			if (context == null) throw new ArgumentNullException("context");
			this.context = context;
		}
		public IDataContext Context { get { return context; } }
		public bool Contains(string name) { return context.Contains(name); }
		public bool TryGetValue<T>(string name, out T value)
		{
			IDataContextItem item;
			if (context.TryGetItem(name, out item) && item.ItemValue is T)
			{
				value = (T)item.ItemValue;
				return true;
			}
			value = default(T);
			return false;
		}
		public T GetValue<T>(string name) { return (T)context.GetItem(name).ItemValue; }
		public T GetValueOrDefault<T>(string name, T defaultValue) { T v; return TryGetValue(name, out v) ? v : defaultValue; }
	}

	/// <summary>A member of a context model chain (key, value, inheritance).</summary>
	public interface IMemberContextModel
	{
		IMemberContextModel Parent { get; }
		string Key { get; }
		string Value { get; }
		bool Inherit { get; }
	}

	/// <summary>A loaded host.</summary>
	public interface IHost : IServiceProvider, IDisposable { }

	/// <summary>The object inside the host domain that activates a host and serves its services.</summary>
	public interface IHostProvider : IServiceProvider, IDisposable
	{
		void Activate(HostSetup setup);
	}

	/// <summary>Loads a host (and, for child hosts, its engine) from a setup.</summary>
	internal interface IHostFactory
	{
		IHost LoadHost(HostSetup setup);
		GenericHost.IHostEngineService LoadHost(GenericHost.HostEngineSetup setup);
	}

	/// <summary>A strategy with its configured name, source and parameters; pre/post handlers go to the contained strategy.</summary>
	public class ConfiguredStrategy : IStrategy
	{
		private readonly Dictionary<string, string> attributes = new Dictionary<string, string>();
		private readonly Dictionary<string, string> elements = new Dictionary<string, string>();

		public ConfiguredStrategy(IStrategy strategy) { ContainedStrategy = strategy; }
		public ConfiguredStrategy(IStrategy strategy, StrategySettings settings) : this(strategy)
		{
			if (settings == null) throw new ArgumentNullException("settings");
			Name = settings.Name;
			ConfigSource = settings.ConfigSource;
			SetAttributes(settings.AdvancedAttributes);
			SetElements(settings.AdvancedElements);
		}
		public ConfiguredStrategy(IStrategy strategy, IEnumerable<KeyValuePair<string, string>> parameters) : this(strategy)
		{
			if (parameters != null) foreach (var p in parameters) attributes.Add(p.Key, p.Value);
		}

		public IStrategy ContainedStrategy { get; protected set; }
		public string Name { get; set; }
		public string ConfigSource { get; set; }
		public virtual string InstanceType
		{
			get { return ContainedStrategy != null ? ContainedStrategy.InstanceType : GetType().FullName; }
		}
		public virtual void ExecutePreHandler(IStrategyContext context) { if (ContainedStrategy != null) ContainedStrategy.ExecutePreHandler(context); }
		public virtual void ExecutePostHandler(IStrategyContext context) { if (ContainedStrategy != null) ContainedStrategy.ExecutePostHandler(context); }

		public virtual void SetAttributes(IDictionary<string, string> pAdvancedAttributes)
		{
			if (pAdvancedAttributes == null) throw new ArgumentNullException("pAdvancedAttributes");
			foreach (var a in pAdvancedAttributes) attributes.Add(a.Key, a.Value);
		}
		public virtual void SetElements(IDictionary<string, string> pAdvancedElements)
		{
			if (pAdvancedElements == null) throw new ArgumentNullException("pAdvancedElements");
			foreach (var e in pAdvancedElements) elements.Add(e.Key, e.Value);
		}
		public virtual bool TryGetValue(string key, out object value)
		{
			string s;
			if (attributes.TryGetValue(key, out s) || elements.TryGetValue(key, out s)) { value = s; return true; }
			value = null;
			return false;
		}
		public bool TryGetValue<T>(string key, out T value)
		{
			object o;
			if (TryGetValue(key, out o) && o is T) { value = (T)o; return true; }
			value = default(T);
			return false;
		}
		public virtual object GetValue(string key)
		{
			object value;
			if (!TryGetValue(key, out value))
				throw new KeyNotFoundException("Параметр \"" + key + "\" стратегии \"" + Name + "\" не задан.");
			return value;
		}
		public virtual IEnumerable<KeyValuePair<string, object>> GetParameters()
		{
			foreach (var a in attributes) yield return new KeyValuePair<string, object>(a.Key, a.Value);
			foreach (var e in elements) yield return new KeyValuePair<string, object>(e.Key, e.Value);
		}
		public override string ToString() { return Name ?? InstanceType; }
	}

	/// <summary>Configured settings of one strategy of a chain.</summary>
	[Serializable]
	public sealed class StrategySettings
	{
		public StrategySettings(string configSource, string name, string instanceType, string notFoundAction,
			IDictionary<string, string> advancedAttributes, IDictionary<string, string> advancedElements)
		{
			ConfigSource = configSource;
			Name = name;
			InstanceType = instanceType;
			NotFoundAction = notFoundAction;
			AdvancedAttributes = new Dictionary<string, string>(advancedAttributes ?? new Dictionary<string, string>());
			AdvancedElements = new Dictionary<string, string>(advancedElements ?? new Dictionary<string, string>());
		}
		public string ConfigSource { get; private set; }
		public string Name { get; private set; }
		public string InstanceType { get; private set; }
		public string NotFoundAction { get; private set; }
		public IDictionary<string, string> AdvancedAttributes { get; private set; }
		public IDictionary<string, string> AdvancedElements { get; private set; }
		public bool HasAdvancedSettings { get { return AdvancedAttributes.Count > 0 || AdvancedElements.Count > 0; } }
		/// <summary>A strategy that is not found fails the chain only when its action is "Error" (the configuration default).</summary>
		public bool ErrorIfNotFound { get { return "Error".Equals(NotFoundAction); } }
		public Exception MarkNotFound()
		{
			return new TypeLoadException(String.Format("Стратегия \"{0}\" ({1}) из \"{2}\" не найдена.", Name, InstanceType, ConfigSource));
		}
		public override string ToString() { return Name + " (" + InstanceType + ")"; }
	}

	/// <summary>Shared empty arrays.</summary>
	public static class ArrayHelpers<T>
	{
		public static readonly T[] Empty = new T[0];
	}

	/// <summary>Disposal that never throws out of clean-up code.</summary>
	public static class DisposeHelpers
	{
		/// <summary>Disposes the instance (an already disposed one is left alone) and returns null, for <c>x = x.SafeDispose();</c>.</summary>
		public static T SafeDispose<T>(this T instance) where T : class
		{
			var d = instance as IDisposable;
			if (d != null)
				try { d.Dispose(); }
				catch (ObjectDisposedException) { }
			return null;
		}
		/// <summary>Disposes and reports whether that went without an error (errors are swallowed).</summary>
		public static bool SafeTryDispose(this object instance)
		{
			var d = instance as IDisposable;
			if (d == null) return false;
			try { d.Dispose(); return true; }
			catch (Exception) { return false; }
		}
	}

	/// <summary>
	/// Pearson hashing with an n-byte result: byte i of the result runs its own Pearson chain over the data, started
	/// from table[i]. The permutation table is fixed (built by a seeded shuffle), so hashes are stable between runs.
	/// </summary>
	public sealed class PearsonHash
	{
		private static readonly byte[] Table = BuildTable();
		private readonly byte[] state;

		private PearsonHash(int size)
		{
			if (size <= 0 || size > 256) throw new ArgumentOutOfRangeException("size", size, "Размер хэша должен быть от 1 до 256 байт.");
			state = new byte[size];
			for (int i = 0; i < size; i++) state[i] = Table[i];
		}

		private static byte[] BuildTable()
		{
			var table = new byte[256];
			for (int i = 0; i < 256; i++) table[i] = (byte)i;
			uint x = 0x9E3779B9;
			for (int i = 255; i > 0; i--)
			{
				x ^= x << 13; x ^= x >> 17; x ^= x << 5;
				int j = (int)(x % (uint)(i + 1));
				byte t = table[i]; table[i] = table[j]; table[j] = t;
			}
			return table;
		}

		public static PearsonHash Create(int size) { return new PearsonHash(size); }

		public void AddToHash(byte[] data) { AddToHash(data, 0, data == null ? 0 : data.Length); }
		public void AddToHash(byte[] data, int offset, int count)
		{
			if (data == null) throw new ArgumentNullException("data");
			AddToHash(new ReadOnlySpan<byte>(data, offset, count));
		}
		public void AddToHash(Span<byte> data) { AddToHash((ReadOnlySpan<byte>)data); }
		public void AddToHash(ReadOnlySpan<byte> data)
		{
			for (int i = 0; i < state.Length; i++)
			{
				byte h = state[i];
				foreach (byte b in data) h = Table[h ^ b];
				state[i] = h;
			}
		}
		public void AddToHash(string text) { AddToHash(System.Text.Encoding.UTF8.GetBytes(text ?? String.Empty)); }
		public byte[] GetHashResult() { return (byte[])state.Clone(); }

		public static byte[] Calculate(int size, byte[] data) { return Calculate(size, data, 0, data == null ? 0 : data.Length); }
		public static byte[] Calculate(int size, byte[] data, int offset, int count)
		{
			var h = Create(size);
			h.AddToHash(data, offset, count);
			return h.GetHashResult();
		}
		/// <summary>Hashes <paramref name="data"/> into the whole of <paramref name="result"/>.</summary>
		public static void Calculate(byte[] data, Span<byte> result)
		{
			var h = Create(result.Length);
			h.AddToHash(data);
			new ReadOnlySpan<byte>(h.state).CopyTo(result);
		}
		public static long CalculateLong(string text) { return BitConverter.ToInt64(Calculate(8, System.Text.Encoding.UTF8.GetBytes(text ?? String.Empty)), 0); }
	}
}

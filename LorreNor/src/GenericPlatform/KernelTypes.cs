using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform
{
	#region Converters

	/// <summary>A kind of value conversion (by name); derived kinds do the converting.</summary>
	public abstract class GenericConverterKind
	{
		protected GenericConverterKind(string kind)
		{
			if (String.IsNullOrEmpty(kind)) throw new ArgumentNullException("kind");
			Kind = kind;
		}
		public string Kind { get; private set; }

		/// <summary>Converts by the value's own type.</summary>
		public bool TryConvert(Type outType, object inValue, out object outValue, out string errorMessage)
		{
			if (outType == null) throw new ArgumentNullException("outType");
			return TryConvertInternal(outType, inValue, out outValue, out errorMessage);
		}
		public bool TryConvert(Type inType, Type outType, object inValue, out object outValue, out string errorMessage)
		{
			if (inType == null) throw new ArgumentNullException("inType");
			if (outType == null) throw new ArgumentNullException("outType");
			return TryConvertInternal(inType, outType, inValue, out outValue, out errorMessage);
		}
		/// <summary>Converts a value of <paramref name="inType"/> to <typeparamref name="TResult"/>.</summary>
		public bool TryConvert<TResult>(Type inType, object inValue, out TResult outValue, out string errorMessage)
		{
			object result;
			if (TryConvert(inType, typeof(TResult), inValue, out result, out errorMessage) && (result is TResult || (result == null && !typeof(TResult).IsValueType)))
			{
				outValue = (TResult)result;
				return true;
			}
			outValue = default(TResult);
			return false;
		}
		protected abstract bool TryConvertInternal(Type outType, object inValue, out object outValue, out string errorMessage);
		protected abstract bool TryConvertInternal(Type inType, Type outType, object inValue, out object outValue, out string errorMessage);
		public override string ToString() { return Kind; }
	}

	/// <summary>An input/output type pair a converter function handles.</summary>
	public struct GenericConverterTypePair : IEquatable<GenericConverterTypePair>
	{
		public static readonly IEqualityComparer<GenericConverterTypePair> DefaultComparer = EqualityComparer<GenericConverterTypePair>.Default;

		public GenericConverterTypePair(Type inType, Type outType)
		{
			InType = inType ?? throw new ArgumentNullException("inType");
			OutType = outType ?? throw new ArgumentNullException("outType");
		}
		public Type InType { get; private set; }
		public Type OutType { get; private set; }

		/// <summary>True when a function for this pair also serves <paramref name="other"/>: it takes other's input and its output fits other's output.</summary>
		public bool IsApplicable(GenericConverterTypePair other)
		{
			return InType.IsAssignableFrom(other.InType) && other.OutType.IsAssignableFrom(OutType);
		}
		public bool Equals(GenericConverterTypePair other) { return InType == other.InType && OutType == other.OutType; }
		public override bool Equals(object obj) { return obj is GenericConverterTypePair && Equals((GenericConverterTypePair)obj); }
		public override int GetHashCode() { return (InType == null ? 0 : InType.GetHashCode() * 397) ^ (OutType == null ? 0 : OutType.GetHashCode()); }
		public override string ToString() { return InType + "->" + OutType; }
	}

	/// <summary>A named set of property mappings of an entity.</summary>
	public sealed class GenericConverterParameterSet
	{
		public GenericConverterParameterSet(string entityName, string parameterSetName, IEnumerable<GenericConverterParameter> parameters)
		{
			EntityName = entityName ?? throw new ArgumentNullException("entityName");
			ParameterSetName = parameterSetName ?? throw new ArgumentNullException("parameterSetName");
			Parameters = (parameters ?? Enumerable.Empty<GenericConverterParameter>()).ToList().AsReadOnly();
		}
		public string EntityName { get; private set; }
		public string ParameterSetName { get; private set; }
		public IReadOnlyCollection<GenericConverterParameter> Parameters { get; private set; }
	}

	/// <summary>Makes adapters that move values between entity types by the registered parameter sets.</summary>
	public abstract class GenericConverter
	{
		public GenericConverterAdapter<TEntry> CreateAdapter<TEntry>(string parameterSetName)
		{
			string entityName;
			if (!TryGetEntityNameInternal<TEntry>(out entityName))
				throw new InvalidOperationException("Тип [" + typeof(TEntry) + "] не задает имя сущности.");
			return CreateAdapterInternal<TEntry>(entityName, parameterSetName);
		}
		public GenericConverterAdapter<TEntry> CreateAdapter<TEntry>(string entityName, string parameterSetName) { return CreateAdapterInternal<TEntry>(entityName, parameterSetName); }
		public bool TryCreateAdapter<TEntry>(string entityName, string parameterSetName, out GenericConverterAdapter<TEntry> adapter) { return TryCreateAdapterInternal(entityName, parameterSetName, out adapter); }
		public PredefinedGenericConverterAdapter<TEntry> CreatePredefinedAdapter<TEntry>(string entityName, string parameterSetName, IReadOnlyDictionary<string, Type> metadata)
		{
			return CreatePredefinedAdapterInternal<TEntry>(entityName, parameterSetName, metadata);
		}
		public bool TryCreatePredefinedAdapter<TEntry>(string entityName, string parameterSetName, IReadOnlyDictionary<string, Type> metadata, out PredefinedGenericConverterAdapter<TEntry> adapter)
		{
			return TryCreatePredefinedAdapterInternal(entityName, parameterSetName, metadata, out adapter);
		}

		protected abstract bool TryGetEntityNameInternal<TEntry>(out string entityName);
		protected abstract GenericConverterAdapter<TEntry> CreateAdapterInternal<TEntry>(string entityName, string parameterSetName);
		protected abstract PredefinedGenericConverterAdapter<TEntry> CreatePredefinedAdapterInternal<TEntry>(string entityName, string parameterSetName, IReadOnlyDictionary<string, Type> metadata);
		protected abstract bool TryCreateAdapterInternal<TEntry>(string entityName, string parameterSetName, out GenericConverterAdapter<TEntry> adapter);
		protected abstract bool TryCreatePredefinedAdapterInternal<TEntry>(string entityName, string parameterSetName, IReadOnlyDictionary<string, Type> metadata, out PredefinedGenericConverterAdapter<TEntry> adapter);
	}

	#endregion

	#region Generic factory

	/// <summary>How the generic factory treats parameter values; <see cref="Nothing"/> passes them as they are.</summary>
	public class GenericFactoryPolicy
	{
		public static readonly GenericFactoryPolicy Nothing = new GenericFactoryPolicy();
		protected GenericFactoryPolicy() { }
		public virtual object PrepareValue(object value, Type targetType) { return value; }
	}

	/// <summary>Hands the created object its own copy of every serializable parameter value (a serialize/deserialize round trip).</summary>
	public sealed class SerializeParametersGenericFactoryPolicy : GenericFactoryPolicy
	{
		public static readonly SerializeParametersGenericFactoryPolicy Instance = new SerializeParametersGenericFactoryPolicy();
		private SerializeParametersGenericFactoryPolicy() { }
		public override object PrepareValue(object value, Type targetType)
		{
			if (value == null || !value.GetType().IsSerializable || value.GetType().IsPrimitive || value is string) return value;
			var formatter = new BinaryFormatter();
			using (var ms = new MemoryStream())
			{
				formatter.Serialize(ms, value);
				ms.Position = 0;
				return formatter.Deserialize(ms);
			}
		}
	}

	/// <summary>A constructor the generic factory can call, with its parameters.</summary>
	public sealed class GenericMethodSignature
	{
		internal GenericMethodSignature(ConstructorInfo constructor)
		{
			Constructor = constructor;
			Parameters = constructor.GetParameters();
		}
		public ConstructorInfo Constructor { get; private set; }
		public IReadOnlyList<ParameterInfo> Parameters { get; private set; }
		public bool IsEmpty { get { return Parameters.Count == 0; } }
		public override string ToString() { return Constructor.DeclaringType.Name + "(" + String.Join(", ", Parameters.Select(p => p.ParameterType.Name + " " + p.Name)) + ")"; }
	}

	/// <summary>Named values the generic factory fills constructor parameters from (names compared without case).</summary>
	public sealed class GenericFactoryParameters
	{
		private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		public int Count { get { return values.Count; } }
		public GenericFactoryParameters Set(string name, object value)
		{
			if (String.IsNullOrEmpty(name)) throw new ArgumentNullException("name");
			values[name] = value;
			return this;
		}
		public bool TryGetValue(string name, out object value) { return values.TryGetValue(name, out value); }
	}

	/// <summary>Creates objects through the public constructor whose parameters the given named values can fill.</summary>
	public sealed class GenericFactoryEngine
	{
		public static readonly GenericFactoryEngine Default = new GenericFactoryEngine();
		private static IInstrumentationService instrumentation;

		private GenericFactoryEngine() { }

		public static void Initialize(IInstrumentationService instrumentationService) { instrumentation = instrumentationService; }
		internal static IInstrumentationService Instrumentation { get { return instrumentation; } }

		/// <summary>The public constructors of <typeparamref name="T"/>, fewest parameters first; <paramref name="emptyResultingFactory"/> tells whether one needs no parameters.</summary>
		public static IReadOnlyCollection<GenericMethodSignature> GetSignatures<T>(GenericFactoryPolicy policy, out bool emptyResultingFactory)
		{
			if (policy == null) throw new ArgumentNullException("policy");
			var result = typeof(T).GetConstructors(BindingFlags.Instance | BindingFlags.Public)
				.Select(c => new GenericMethodSignature(c)).OrderBy(s => s.Parameters.Count).ToList();
			emptyResultingFactory = result.Any(s => s.IsEmpty);
			return result.AsReadOnly();
		}

		/// <summary>Calls the constructor with the most parameters that the values fill (by name, assignable type).</summary>
		public bool TryCreateInstance<T>(GenericFactoryParameters parameters, GenericFactoryPolicy policy, out T instance, out Exception exception)
		{
			if (policy == null) throw new ArgumentNullException("policy");
			bool empty;
			foreach (var signature in GetSignatures<T>(policy, out empty).Reverse())
			{
				var args = new object[signature.Parameters.Count];
				bool filled = true;
				for (int i = 0; i < args.Length && filled; i++)
				{
					var p = signature.Parameters[i];
					object value;
					filled = parameters != null && parameters.TryGetValue(p.Name, out value)
						&& (value == null ? !p.ParameterType.IsValueType : p.ParameterType.IsInstanceOfType(value));
					if (filled) { parameters.TryGetValue(p.Name, out value); args[i] = policy.PrepareValue(value, p.ParameterType); }
				}
				if (!filled) continue;
				try
				{
					instance = (T)signature.Constructor.Invoke(args);
					exception = null;
					return true;
				}
				catch (TargetInvocationException ex)
				{
					instance = default(T);
					exception = ex.InnerException ?? ex;
					return false;
				}
			}
			instance = default(T);
			exception = new MissingMethodException("Для типа [" + typeof(T) + "] не найден конструктор, параметры которого заданы.");
			return false;
		}
	}

	#endregion

	#region User tasks

	/// <summary>How a task node is shown; modes are compared by reference.</summary>
	public sealed class GenericUserTaskNodeMode
	{
		private readonly string name;
		private GenericUserTaskNodeMode(string name) { this.name = name; }
		public override string ToString() { return name; }

		/// <summary>Modes of a regular (runnable) task.</summary>
		public static class RegularTask
		{
			public static readonly GenericUserTaskNodeMode Default = new GenericUserTaskNodeMode("RegularTask");
		}
	}

	/// <summary>Base of the classes that register task folders and nodes; the catalog address of the controller item.</summary>
	public abstract class GenericUserTaskController
	{
		public string Address { get; internal set; }
	}

	/// <summary>Marks policies that select tasks for publishing.</summary>
	public interface IPublishedGenericUserTaskFilterPolicy { }

	/// <summary>Marks policies that tasks can be selected by.</summary>
	public interface IPublishedGenericUserTaskPolicy { }

	/// <summary>Marker of task UI units.</summary>
	public interface ITaskUiUnit { }

	/// <summary>
	/// The tasks a controller registered in the current registration; the nodes of the previous registration
	/// are handed out (<see cref="GetKnownNodes"/>) and released when the new one is done.
	/// </summary>
	public sealed class GenericUserTaskNodesLifetimeContext
	{
		private readonly object sync = new object();
		private List<GenericUserTaskNode> nodes = new List<GenericUserTaskNode>();

		public GenericUserTaskNodesLifetimeContext(string catalogName, string domainName, GenericUserTaskController controller)
		{
			CatalogName = catalogName; DomainName = domainName;
			Controller = controller ?? throw new ArgumentNullException("controller");
		}
		public string CatalogName { get; private set; }
		public string DomainName { get; private set; }
		public GenericUserTaskController Controller { get; private set; }

		internal void AddTask(GenericUserTaskNode node)
		{
			if (node == null) throw new ArgumentNullException("node");
			lock (sync) nodes.Add(node);
		}
		/// <summary>The nodes registered so far; a new registration starts from an empty list.</summary>
		internal IReadOnlyCollection<GenericUserTaskNode> GetKnownNodes()
		{
			lock (sync)
			{
				var known = nodes.AsReadOnly();
				nodes = new List<GenericUserTaskNode>();
				return known;
			}
		}
		/// <summary>Drops the previous nodes that the new registration did not register again.</summary>
		internal void FreeKnownNodes(IReadOnlyCollection<GenericUserTaskNode> knownNodes)
		{
			if (knownNodes == null) return;
			lock (sync)
				foreach (var node in knownNodes.Where(n => !nodes.Contains(n)))
					GenericUserTaskStorage.Storage.RemoveNode(node);
		}
	}

	/// <summary>
	/// The process-wide task tree: the interned policies, and a change log (version + event) of folders, tasks and
	/// their availability, tooltip and mode.
	/// </summary>
	public sealed class GenericUserTaskStorage
	{
		public static readonly GenericUserTaskStorage Storage = new GenericUserTaskStorage();

		private readonly object sync = new object();
		private readonly List<GenericUserTaskPolicy> policies = new List<GenericUserTaskPolicy>();
		private readonly Dictionary<GenericUserTask, object> children = new Dictionary<GenericUserTask, object>();
		private long version;

		private GenericUserTaskStorage() { }

		public long Version { get { lock (sync) return version; } }
		/// <summary>Raised after each change with the changed item and the name of the change.</summary>
		public event Action<object, string> Changed;

		/// <summary>The registered policy equal to <paramref name="policy"/>, or <paramref name="policy"/> itself once added.</summary>
		internal TPolicy GetOrAddPolicy<TPolicy>(TPolicy policy) where TPolicy : GenericUserTaskPolicy
		{
			if (ReferenceEquals(policy, null)) throw new ArgumentNullException("policy");
			lock (sync)
			{
				foreach (var p in policies)
					if (p.Equals(policy)) return (TPolicy)p;
				policies.Add(policy);
			}
			OnChanged(policy, "Policy");
			return policy;
		}
		internal void AddChildTask(GenericUserTaskFolder folder, GenericUserTaskNode node) { Add(node, folder, "AddTask"); }
		internal void AddChildFolder(GenericUserTaskFolder folder, GenericUserTaskFolder child) { Add(child, folder, "AddFolder"); }
		internal void RemoveNode(GenericUserTask node)
		{
			lock (sync) children.Remove(node);
			OnChanged(node, "Remove");
		}
		internal void ChangeAvailabilityStatus(GenericUserTask task, GenericUserTaskAvailabilityStatus oldValue, GenericUserTaskAvailabilityStatus newValue) { OnChanged(task, "Availability"); }
		internal void ChangeTooltip(GenericUserTaskNode node, string oldValue, string newValue) { OnChanged(node, "Tooltip"); }
		internal void ChangeNodeMode(GenericUserTaskNode node, GenericUserTaskNodeMode oldValue, GenericUserTaskNodeMode newValue) { OnChanged(node, "NodeMode"); }
		internal bool TryGetParent(GenericUserTask item, out GenericUserTaskFolder parent)
		{
			object o;
			lock (sync) children.TryGetValue(item, out o);
			parent = o as GenericUserTaskFolder;
			return parent != null;
		}

		private void Add(GenericUserTask item, GenericUserTaskFolder parent, string change)
		{
			lock (sync) children[item] = parent;
			OnChanged(item, change);
		}
		private void OnChanged(object item, string change)
		{
			lock (sync) version++;
			var handler = Changed;
			if (handler != null) handler(item, change);
		}
	}

	#endregion
}

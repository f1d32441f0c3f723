using System;
using System.Collections.Generic;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform.Entities
{
	/// <summary>Marks a sealed <see cref="DataUnits"/> class whose [DataUnitsProvider] methods the catalog publishes.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class DataUnitsImplementationAttribute : Attribute { }

	/// <summary>Base of a container of data unit providers.</summary>
	public abstract class DataUnits
	{
		/// <summary>The engine the data units engines register provider instances with.</summary>
		internal static DataUnitsEngine Engine { get; } = new DataUnitsEngine();

		protected static DataUnitProviderMetadata<TParameter, TResult> GetProviderMetadata<TParameter, TResult>(string dataUnitKey)
		{
			return new DataUnitProviderMetadata<TParameter, TResult>(new DataUnitToken(dataUnitKey), Engine.Resolve);
		}
	}

	/// <summary>What a provider method is called with: the services and profiling of its domain.</summary>
	public abstract class DataUnitsEnvironment
	{
		public abstract DataUnitToken DataUnitToken { get; }
		public IReadOnlyServiceCollection GetServiceCollection() { return GetServiceCollectionInternal(); }
		internal abstract IReadOnlyServiceCollection GetServiceCollectionInternal();
		internal abstract IProfilingEntry CreateProfilingEntry(int level, string messageTypePart);
		internal abstract void WriteProfilingEntry(IProfilingEntry profilingEntry);
	}

	/// <summary>Registered provider instances by data unit key, parameter type and result type; the first registered wins.</summary>
	internal sealed class DataUnitsEngine
	{
		private readonly Dictionary<Tuple<string, Type, Type>, int> index = new Dictionary<Tuple<string, Type, Type>, int>();
		private readonly List<IDataUnitProviderInstance> instances = new List<IDataUnitProviderInstance>();
		private readonly Dictionary<string, DataUnitToken> tokens = new Dictionary<string, DataUnitToken>();
		private readonly Dictionary<string, IDataUnitsEngine> engines = new Dictionary<string, IDataUnitsEngine>();

		/// <summary>The one token of a data unit key (made on first use), so all providers of the key confirm the same token.</summary>
		public DataUnitToken RegiterDataUnitToken(string key)
		{
			lock (tokens)
			{
				if (!tokens.TryGetValue(key, out var token)) tokens.Add(key, token = new DataUnitToken(key));
				return token;
			}
		}

		/// <summary>Records an engine whose providers are registered here, by its key (a reloaded engine replaces the old one).</summary>
		public void RegisterEngine(IDataUnitsEngine engine)
		{
			lock (engines) engines[engine.Key] = engine;
		}

		public bool RegisterProviderInstance(IDataUnitProviderInstance instance, out DataUnitProviderInstanceContext conflictInstance)
		{
			var key = Tuple.Create(instance.DataUnitToken.Key, instance.ParameterType, instance.ResultType);
			lock (instances)
			{
				conflictInstance = (DataUnitProviderInstanceContext)Resolve(instance.DataUnitToken, instance.ParameterType, instance.ResultType);
				if (conflictInstance != null) return false;
				instance.DataUnitToken.Confirm();
				index.Add(key, instances.Count);
				instances.Add(instance);
				return true;
			}
		}

		/// <summary>Context of the provider registered for the token and types; null when there is none.</summary>
		public object Resolve(DataUnitToken token, Type parameterType, Type resultType)
		{
			lock (instances)
			{
				if (!index.TryGetValue(Tuple.Create(token.Key, parameterType, resultType), out int i)) return null;
				var instance = instances[i];
				return new DataUnitProviderInstanceContext(instance.DataUnitToken, instance.ParameterType, instance.ResultType, instance.ProviderDescription, i, instance.Error);
			}
		}

		/// <summary>A data unit of the registered provider, or one reporting that no provider is registered.</summary>
		public DataUnit<TParameter, TResult> CreateDataUnit<TParameter, TResult>(DataUnitProviderMetadata<TParameter, TResult> metadata, DataUnitParameter<TParameter> parameter)
		{
			var context = (DataUnitProviderInstanceContext)Resolve(metadata.DataUnitToken, typeof(TParameter), typeof(TResult));
			IDataUnitProviderInstance<TParameter, TResult> instance;
			lock (instances) instance = context == null ? null : instances[context.InstanceIndex] as IDataUnitProviderInstance<TParameter, TResult>;
			return instance != null ? instance.GetDataUnit(metadata, parameter) : new UndefinedDataUnit<TParameter, TResult>(metadata, parameter);
		}

		private sealed class UndefinedDataUnit<TParameter, TResult> : DataUnit<TParameter, TResult>
		{
			internal UndefinedDataUnit(DataUnitProviderMetadata<TParameter, TResult> metadata, DataUnitParameter<TParameter> parameter) : base(metadata, parameter) { }

			protected override DataUnitResult<TParameter, TResult> InvokeProvider(DataUnitParameter<TParameter> parameter, int version)
			{
				var error = new DataUnitUndefinedProviderException("Не зарегистрирован провайдер элемента данных [" + DataUnitToken.Key + "] (" + typeof(TParameter) + " -> " + typeof(TResult) + ").");
				return new DataUnitResult<TParameter, TResult>(false, error, version, default(TResult), default(TParameter));
			}
		}
	}
}

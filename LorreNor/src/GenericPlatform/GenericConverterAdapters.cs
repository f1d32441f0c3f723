using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.GenericPlatform
{
	/// <summary>A parameter of a converter parameter set: its position, name, type and whether it is required.</summary>
	public class GenericConverterParameterInfo
	{
		public GenericConverterParameterInfo(int parameterIndex, string parameterName, Type parameterType, bool isRequired)
		{
			if (String.IsNullOrEmpty(parameterName)) throw new ArgumentNullException("parameterName");
			if (parameterType == null) throw new ArgumentNullException("parameterType");
			ParameterIndex = parameterIndex;
			ParameterName = parameterName;
			ParameterType = parameterType;
			IsRequired = isRequired;
		}
		public int ParameterIndex { get; private set; }
		public string ParameterName { get; private set; }
		public Type ParameterType { get; private set; }
		public bool IsRequired { get; private set; }
	}

	/// <summary>A property mapping of a parameter set: from one property to another through a converter kind (by name).</summary>
	public sealed class GenericConverterParameter
	{
		public GenericConverterParameter(string fromPropertyName, string toPropertyName, string converterKind)
		{
			if (String.IsNullOrEmpty(fromPropertyName)) throw new ArgumentNullException("fromPropertyName");
			if (String.IsNullOrEmpty(toPropertyName)) throw new ArgumentNullException("toPropertyName");
			FromPropertyName = fromPropertyName;
			ToPropertyName = toPropertyName;
			ConverterKind = converterKind;
		}
		public string FromPropertyName { get; private set; }
		public string ToPropertyName { get; private set; }
		public string ConverterKind { get; private set; }
	}

	/// <summary>Read-only list of items that can also be found by a key (case-insensitive).</summary>
	public sealed class GenericConverterCollection<TItem> : IReadOnlyList<TItem>
	{
		public static readonly GenericConverterCollection<TItem> Empty = new GenericConverterCollection<TItem>(Enumerable.Empty<TItem>(), i => null);

		private readonly TItem[] items;
		private readonly Dictionary<string, TItem> byKey = new Dictionary<string, TItem>(StringComparer.OrdinalIgnoreCase);

		public GenericConverterCollection(IEnumerable<TItem> items, Func<TItem, string> keySelector)
		{
			if (items == null) throw new ArgumentNullException("items");
			if (keySelector == null) throw new ArgumentNullException("keySelector");
			this.items = items.ToArray();
			foreach (var item in this.items)
			{
				var key = keySelector(item);
				if (key != null && !byKey.ContainsKey(key)) byKey.Add(key, item);
			}
		}

		public int Count { get { return items.Length; } }
		public TItem this[int index] { get { return items[index]; } }
		public bool TryGetValue(string key, out TItem item) { return byKey.TryGetValue(key, out item); }
		public bool ContainsKey(string key) { return byKey.ContainsKey(key); }
		public IEnumerator<TItem> GetEnumerator() { return ((IEnumerable<TItem>)items).GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	/// <summary>Maps the parameters of a parameter set onto the properties of an entity.</summary>
	public abstract class GenericConverterAdapter
	{
		public abstract string EntityName { get; }
		public abstract string ParameterSetEntityName { get; }
		public abstract string ParameterSetName { get; }
		/// <summary>Parameters that map to a property of the entity.</summary>
		public abstract GenericConverterCollection<GenericConverterParameterInfo> GetParameters();
		/// <summary>Parameters of the set that the entity has no property for.</summary>
		public abstract GenericConverterCollection<GenericConverterParameterInfo> GetMissedParameters();
	}

	/// <summary>Typed access to the parameter values of an entry, by parameter name or index.</summary>
	public abstract class GenericConverterAdapter<TEntry> : GenericConverterAdapter
	{
		public abstract TResult GetValue<TResult>(TEntry item, string propertyName);
		public abstract object GetValue(TEntry item, string propertyName, Type resultType);
		public abstract void SetValue(ref TEntry item, string propertyName, object propertyValue);
		public abstract TResult GetValue<TResult>(TEntry item, int propertyIndex);
		public abstract object GetValue(TEntry item, int propertyIndex, Type resultType);
		public abstract void SetValue(ref TEntry item, int propertyIndex, object propertyValue);
		public abstract IGenericConverterGetFunction<TEntry> TakeGetValueFunction(string parameterName, Type parameterType);
		public abstract IGenericConverterSetFunction<TEntry> TakeSetValueFunction(string parameterName, Type parameterType);
		public abstract bool TryTakeGetValueFunction(string parameterName, Type parameterType, out IGenericConverterGetFunction<TEntry> getFunction, out string errorMessage);
		public abstract bool TryTakeSetValueFunction(string parameterName, Type parameterType, out IGenericConverterSetFunction<TEntry> setFunction, out string errorMessage);
	}

	/// <summary>Access to the parameter values of an entry whose property types are given as metadata.</summary>
	public abstract class PredefinedGenericConverterAdapter<TEntry> : GenericConverterAdapter
	{
		public abstract object GetValue(TEntry item, string propertyName);
		public abstract void SetValue(ref TEntry item, string propertyName, object propertyValue);
		public abstract object GetValue(TEntry item, int propertyIndex);
		public abstract void SetValue(ref TEntry item, int propertyIndex, object propertyValue);
		public abstract IGenericConverterGetFunction<TEntry> TakeGetValueFunction(string parameterName);
		public abstract IGenericConverterSetFunction<TEntry> TakeSetValueFunction(string parameterName);
		public abstract bool TryTakeGetValueFunction(string parameterName, out IGenericConverterGetFunction<TEntry> getFunction, out string errorMessage);
		public abstract bool TryTakeSetValueFunction(string parameterName, out IGenericConverterSetFunction<TEntry> setFunction, out string errorMessage);
	}
}

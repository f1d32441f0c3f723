/*
 * A name-keyed collection of NamedParameter with typed lookups, cloning, merging and change
 * detection. Lookups succeed only when the stored value is an instance of the requested type, so a
 * stored null never matches, even though its name is present. Merge and GetChanges rely on
 * NamedParameter.IsContentEqual to skip unchanged entries. For serialization the entries are
 * flattened to an array under "d", and the dictionary is rebuilt from each parameter's own name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace LorreNor.GenericPlatform.Automation
{
	[Serializable]
	internal sealed class NamedParameters : ISerializable, ICloneable
	{
		/// <summary>
		/// Keys are parameter names, compared ordinally by the default string comparer, so "A" and
		/// "a" are separate entries.
		/// </summary>
		private readonly Dictionary<string, NamedParameter> namedParameters;

		/// <summary>
		/// Two array entries with the same name would make Add throw ArgumentException during
		/// deserialization.
		/// </summary>
		private NamedParameters(SerializationInfo info, StreamingContext context)
		{
			NamedParameter[] parameters = (NamedParameter[])info.GetValue("d", typeof(NamedParameter[]));
			int numParams = parameters.Length;
			this.namedParameters = new Dictionary<string, NamedParameter>(numParams);
			for (int i = 0; i < numParams; i++)
			{
				NamedParameter parameter = parameters[i];
				this.namedParameters.Add(parameter.ParameterName, parameter);
			}
		}

		public NamedParameters()
		{
			this.namedParameters = new Dictionary<string, NamedParameter>();
		}

		/// <summary>
		/// Takes the given dictionary as its storage without copying; Clone and GetChanges pass
		/// freshly built ones.
		/// </summary>
		private NamedParameters(Dictionary<string, NamedParameter> cloneParams)
		{
			this.namedParameters = cloneParams;
		}

		public bool TryGetValue<TType>(string name, out TType value)
		{
			NamedParameter storedValue;
			if (!this.namedParameters.TryGetValue(name, out storedValue))
			{
				value = default(TType);
				return false;
			}
			// The is-test is false for null, so a name stored with a null value reports false and
			// default(TType).
			if (storedValue.ParameterValue is TType)
			{
				value = (TType)storedValue.ParameterValue;
				return true;
			}
			value = default(TType);
			return false;
		}

		public bool TryGetValue(Type parameterType, string name, out object value)
		{
			NamedParameter storedValue;
			if (!this.namedParameters.TryGetValue(name, out storedValue))
			{
				value = null;
				return false;
			}
			// IsInstanceOfType(null) is false, so null values fail here the same way as in the
			// generic overload.
			if (parameterType.IsInstanceOfType(storedValue.ParameterValue))
			{
				value = storedValue.ParameterValue;
				return true;
			}
			value = null;
			return false;
		}

		/// <summary>
		/// Throws KeyNotFoundException for an unknown name, and InvalidCastException for a value of
		/// another type or a null value.
		/// </summary>
		public TType GetValue<TType>(string name)
		{
			NamedParameter storedValue;
			if (!this.namedParameters.TryGetValue(name, out storedValue))
			{
				throw new KeyNotFoundException("Параметр с именем: " + name + " не найден");
			}
			if (storedValue.ParameterValue is TType)
			{
				return (TType)storedValue.ParameterValue;
			}
			throw new InvalidCastException("Параметр с именем: " + name + " не может быть приведен к типу: " + typeof(TType));
		}

		public object GetValue(Type parameterType, string name)
		{
			NamedParameter storedValue;
			if (!this.namedParameters.TryGetValue(name, out storedValue))
			{
				throw new KeyNotFoundException("Параметр с именем: " + name + " не найден");
			}
			if (parameterType.IsInstanceOfType(storedValue.ParameterValue))
				return storedValue.ParameterValue;
			throw new InvalidCastException("Параметр с именем: " + name + " не может быть приведен к типу: " + parameterType);
		}

		/// <summary>
		/// Indexer assignment replaces any entry of the same name instead of throwing.
		/// </summary>
		public void SetValue<TType>(string name, TType value)
		{
			this.namedParameters[name] = NamedParameter.Create<TType>(name, value);
		}

		public void SetValue(string name, object value, Type type)
		{
			this.namedParameters[name] = NamedParameter.Create(name, value, type);
		}

		/// <summary>
		/// Each entry is cloned through NamedParameter.Clone and stored under the clone's name, so
		/// the copy shares no dictionary with the original.
		/// </summary>
		public NamedParameters Clone()
		{
			Dictionary<string, NamedParameter> newStorage = new Dictionary<string, NamedParameter>(this.namedParameters.Count);
			foreach (NamedParameter storedParam in this.namedParameters.Values)
			{
				NamedParameter cloned = storedParam.Clone();
				newStorage.Add(cloned.ParameterName, cloned);
			}
			return new NamedParameters(newStorage);
		}

		/// <summary>
		/// Changes are collected first and applied afterwards, so merging a collection into itself
		/// does not modify the dictionary while it is enumerated. Entries absent from
		/// mergingParameters are kept. The merged instances are inserted as they are, not cloned.
		/// </summary>
		public void Merge(NamedParameters mergingParameters)
		{
			Dictionary<string, NamedParameter>.ValueCollection mergeParams = mergingParameters.namedParameters.Values;
			List<NamedParameter> addingParameters = new List<NamedParameter>();
			List<NamedParameter> updatingParameters = new List<NamedParameter>();
			foreach (NamedParameter param in mergeParams)
			{
				NamedParameter currentParam;
				if (!this.namedParameters.TryGetValue(param.ParameterName, out currentParam))
				{
					addingParameters.Add(param);
				}
				else if (param.IsContentEqual(currentParam))
				{
					continue;
				}
				else
				{
					updatingParameters.Add(param);
				}
			}
			foreach (NamedParameter param in updatingParameters)
			{
				this.namedParameters[param.ParameterName] = param;
			}
			foreach (NamedParameter param in addingParameters)
			{
				this.namedParameters.Add(param.ParameterName, param);
			}
		}

		/// <summary>
		/// Returns the entries of mergingParameters that are new or differ from this collection;
		/// names present only here are not reported. For example, this {a:1, b:2} against {a:1,
		/// b:3, c:4} gives {b:3, c:4}.
		/// </summary>
		public NamedParameters GetChanges(NamedParameters mergingParameters)
		{
			Dictionary<string, NamedParameter>.ValueCollection mergeParams = mergingParameters.namedParameters.Values;
			Dictionary<string, NamedParameter> differences = new Dictionary<string, NamedParameter>();
			foreach (NamedParameter param in mergeParams)
			{
				NamedParameter currentParam;
				if (!this.namedParameters.TryGetValue(param.ParameterName, out currentParam))
				{
					differences.Add(param.ParameterName, param);
				}
				else if (param.IsContentEqual(currentParam))
				{
					continue;
				}
				else
				{
					differences.Add(param.ParameterName, param);
				}
			}
			return new NamedParameters(differences);
		}

		/// <summary>
		/// Hands out the dictionary's own enumerator, so changing the collection during enumeration
		/// throws InvalidOperationException.
		/// </summary>
		public IEnumerator<KeyValuePair<string, NamedParameter>> GetEnumerator()
		{
			return this.namedParameters.GetEnumerator();
		}

		object ICloneable.Clone()
		{
			return this.Clone();
		}

		/// <summary>
		/// Values are copied to an array, matching what the deserialization constructor reads under
		/// "d".
		/// </summary>
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			NamedParameter[] parameters = new NamedParameter[this.namedParameters.Count];
			this.namedParameters.Values.CopyTo(parameters, 0);
			info.AddValue("d", parameters, typeof(NamedParameter[]));
		}
	}
}

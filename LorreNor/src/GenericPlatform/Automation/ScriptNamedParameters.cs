/*
 * Holds script parameters keyed by name, and each key equals its parameter's ParameterName. Values
 * are set one at a time and read back by type. Another collection can be compared against this
 * one, either to absorb it (Merge) or to list what it would change (GetChanges); both decide
 * sameness through IsContentEqual. Clone copies every parameter through its own Clone, and binary
 * serialization stores only the parameter array, then rebuilds the dictionary from the names.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LorreNor.GenericPlatform.Automation
{
	/// <summary>
	/// Представляет подборку параметров, которые принимает на вход внутриязыковая команда или локальная скриптовая команда
	/// </summary>
	/// <remarks>
	/// <para>
	/// <see cref="ScriptNamedParameter"/> - бустрый способ передачи и обработки параметров. При этом, инфраструктура скриптов обеспечивает возможность передачи данного класса в скрипт и его обработку без потери типа. 
	/// </para>
	/// <para>
	/// Любые скриптовые команды могут быть вызваны с указанием имен параметров. Инфраструктура самостоятельно находит параметры в указанной сборке и при необходимости выполняет конвертацию типов параметров.
	/// </para>
	/// </remarks>
	[Serializable]
	internal sealed class ScriptNamedParameters : ISerializable, ICloneable
	{
		private readonly Dictionary<String, ScriptNamedParameter> namedParameters;

		private ScriptNamedParameters(SerializationInfo info, StreamingContext context)
		{
			// Dictionary.Add throws if two stored parameters share a name.
			ScriptNamedParameter[] parameters = (ScriptNamedParameter[])info.GetValue("d", typeof(ScriptNamedParameter[]));
			Int32 capacity = parameters.Length;
			namedParameters = new Dictionary<string, ScriptNamedParameter>(capacity);
			for (Int32 i = 0; i < capacity; i++)
			{
				ScriptNamedParameter item = parameters[i];
				namedParameters.Add(item.ParameterName, item);
			}
		}

		public ScriptNamedParameters()
		{
			namedParameters = new Dictionary<string, ScriptNamedParameter>();
		}

		private ScriptNamedParameters(Dictionary<String, ScriptNamedParameter> cloneParams)
		{
			namedParameters = cloneParams;
		}

		/// <summary>
		/// A parameter whose value is null fails the is TType test, so this returns false with
		/// default(TType) even for reference types; a stored value of another type also returns
		/// false.
		/// </summary>
		public Boolean TryGetValue<TType>(String name, out TType value)
		{
			ScriptNamedParameter parameter;
			if (!namedParameters.TryGetValue(name, out parameter))
			{
				value = default(TType);
				return false;
			}
			if (parameter.ParameterValue is TType)
			{
				value = (TType)parameter.ParameterValue;
				return true;
			}
			value = default(TType);
			return false;
		}

		/// <summary>
		/// Replaces any parameter of the same name. Overload resolution picks the generic Create,
		/// so typeof(TType) is recorded as the type and a null value is accepted.
		/// </summary>
		public void SetValue<TType>(String name, TType value)
		{
			namedParameters[name] = ScriptNamedParameter.Create(name, value);
		}

		public void SetValue(String name, Object value, Type type)
		{
			namedParameters[name] = ScriptNamedParameter.Create(name, value, type);
		}

		public ScriptNamedParameters Clone()
		{
			Dictionary<String, ScriptNamedParameter> parameters = new Dictionary<String, ScriptNamedParameter>(namedParameters.Count);
			foreach (ScriptNamedParameter clone in namedParameters.Values)
			{
				ScriptNamedParameter cloned = clone.Clone();
				parameters.Add(cloned.ParameterName, cloned);
			}
			return new ScriptNamedParameters(parameters);
		}

		/// <summary>
		/// Parameters that are new or differ in content are collected first and written afterwards,
		/// so this dictionary is not modified while another's values are enumerated. The incoming
		/// parameter objects are stored as they are, not cloned.
		/// </summary>
		public void Merge(ScriptNamedParameters mergingParameters)
		{
			Dictionary<String, ScriptNamedParameter>.ValueCollection pnamedParameters = mergingParameters.namedParameters.Values;
			List<ScriptNamedParameter> addedParameters = new List<ScriptNamedParameter>();
			List<ScriptNamedParameter> changedParameters = new List<ScriptNamedParameter>();
			foreach (ScriptNamedParameter namedParameter in pnamedParameters)
			{
				ScriptNamedParameter existedParameter;
				if (!namedParameters.TryGetValue(namedParameter.ParameterName, out existedParameter))
				{
					addedParameters.Add(namedParameter);
				}
				else
				{
					if (namedParameter.IsContentEqual(existedParameter))
					{
						continue;
					}
					changedParameters.Add(namedParameter);
				}
			}
			foreach (ScriptNamedParameter change in changedParameters)
			{
				namedParameters[change.ParameterName] = change;
			}
			foreach (ScriptNamedParameter addedParameter in addedParameters)
			{
				namedParameters.Add(addedParameter.ParameterName, addedParameter);
			}
		}

		/// <summary>
		/// Returns parameters from the argument that are missing here or differ by IsContentEqual;
		/// keys found only here are not reported. Example: this {a, b=2} and argument {a, b=3, c}
		/// give {b=3, c}. The result shares parameter instances with the argument.
		/// </summary>
		public ScriptNamedParameters GetChanges(ScriptNamedParameters mergingParameters)
		{
			Dictionary<String, ScriptNamedParameter>.ValueCollection pnamedParameters = mergingParameters.namedParameters.Values;
			Dictionary<String, ScriptNamedParameter> changedParameters = new Dictionary<String, ScriptNamedParameter>();
			foreach (ScriptNamedParameter namedParameter in pnamedParameters)
			{
				ScriptNamedParameter existedParameter;
				if (!namedParameters.TryGetValue(namedParameter.ParameterName, out existedParameter))
				{
					changedParameters.Add(namedParameter.ParameterName, namedParameter);
				}
				else
				{
					if (namedParameter.IsContentEqual(existedParameter))
					{
						continue;
					}
					changedParameters.Add(namedParameter.ParameterName, namedParameter);
				}
			}
			return new ScriptNamedParameters(changedParameters);
		}

		public IEnumerator<KeyValuePair<String, ScriptNamedParameter>> GetEnumerator()
		{
			return namedParameters.GetEnumerator();
		}

		Object ICloneable.Clone()
		{
			return Clone();
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Only the parameter array is written, under "d"; the names come back from each
			// parameter's ParameterName on deserialization.
			info.AddValue("d", new List<ScriptNamedParameter>(namedParameters.Values).ToArray(), typeof(ScriptNamedParameter[]));
		}
	}
}

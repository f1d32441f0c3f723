/*
 * Presents a NamedParameters through the INamedParameters and IReadonlyNamedParameters interfaces.
 * Each get and set call is forwarded unchanged, so writes go straight into the wrapped collection.
 */
using System;

namespace LorreNor.GenericPlatform.Automation
{
	internal sealed class NamedParametersAdapter : INamedParameters, IReadonlyNamedParameters
	{
		private readonly NamedParameters namedParameters;

		/// <summary>
		/// No copy is made; the adapter and the collection stay the same data.
		/// </summary>
		public NamedParametersAdapter(NamedParameters namedParameters)
		{
			this.namedParameters = namedParameters;
		}

		public bool TryGetParameter<TType>(string name, out TType value)
		{
			return this.namedParameters.TryGetValue<TType>(name, out value);
		}

		public TType GetParameter<TType>(string name)
		{
			return this.namedParameters.GetValue<TType>(name);
		}

		public bool TryGetParameter(Type parameterType, string name, out object value)
		{
			return this.namedParameters.TryGetValue(parameterType, name, out value);
		}

		public object GetParameter(Type parameterType, string name)
		{
			return this.namedParameters.GetValue(parameterType, name);
		}

		public void SetParameter<TType>(string name, TType value)
		{
			this.namedParameters.SetValue<TType>(name, value);
		}

		public void SetParameter(string name, object value, Type type)
		{
			this.namedParameters.SetValue(name, value, type);
		}
	}
}

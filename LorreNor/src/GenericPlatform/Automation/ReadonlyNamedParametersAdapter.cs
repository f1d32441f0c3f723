/*
 * Read-only view of a NamedParameters that exposes just the four lookup methods and forwards each
 * one unchanged.
 */
using System;

namespace LorreNor.GenericPlatform.Automation
{
	internal class ReadonlyNamedParametersAdapter : IReadonlyNamedParameters
	{
		private readonly NamedParameters namedParameters;

		/// <summary>
		/// Holds a reference, not a copy, so changes made to the collection elsewhere show through
		/// this view.
		/// </summary>
		public ReadonlyNamedParametersAdapter(NamedParameters namedParameters)
		{
			this.namedParameters = namedParameters;
		}

		public bool TryGetParameter<TType>(string name, out TType value)
		{
			return namedParameters.TryGetValue<TType>(name, out value);
		}

		public TType GetParameter<TType>(string name)
		{
			return namedParameters.GetValue<TType>(name);
		}

		public bool TryGetParameter(Type parameterType, string name, out object value)
		{
			return namedParameters.TryGetValue(parameterType, name, out value);
		}

		public object GetParameter(Type parameterType, string name)
		{
			return namedParameters.GetValue(parameterType, name);
		}
	}
}

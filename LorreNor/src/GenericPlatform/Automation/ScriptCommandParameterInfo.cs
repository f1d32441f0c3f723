using System;

namespace LorreNor.GenericPlatform.Automation
{
	[Serializable]
	internal sealed class ScriptCommandParameterInfo
	{
		public ScriptCommandParameterInfo(Type parameterType)
		{
			ParameterType = parameterType;
		}

		public Type ParameterType { get; private set; }

		/// <summary>Strict comparison: the parameter must have exactly this type (rank 1), else rank -1.</summary>
		public bool TryCompare(System.Reflection.ParameterInfo parameter, out int rank)
		{
			rank = parameter.ParameterType == ParameterType ? 1 : -1;
			return rank > 0;
		}
	}
}

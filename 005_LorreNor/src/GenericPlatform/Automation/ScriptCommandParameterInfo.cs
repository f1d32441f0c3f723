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
	}
}

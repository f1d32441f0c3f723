/*
 * Abstract shape a command is matched against; CanExecuteWithSignature passes the command to
 * CheckParameters, which records binding results in the given BindContext.
 */
using System;

namespace LorreNor.GenericPlatform.Automation
{
	[Serializable]
	internal abstract class ScriptCommandSignature
	{
		public static readonly ScriptCommandParameterInfo[] NoParams = new ScriptCommandParameterInfo[0];

		public abstract int ParametersCount { get; }

		public abstract bool CheckReturnInfo(ScriptCommandMetadata commandMetadata, ref int rank);

		public abstract bool CheckParameters(ScriptCommandMetadata commandMetadata, BindContext bindContext);

		public abstract string ToMethodDeclaration(string name);
	}
}

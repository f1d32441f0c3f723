using System;
using System.ComponentModel;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Политика, определяющая, что для ИР должен быть проставлен статус Complete.
	/// </summary>
	[Serializable]
	[Description("Политика, определяющая, что для ИР должен быть автоматически проставлен статус Complete.")]
	[ProcessFlowPolicy(Filter = "type=Step&ServicingType=ManualCallingServicing")]
	public sealed class InteractiveAutoCompletePolicy : Policy
	{
		/// <summary>
		/// Carries no settings: its presence on a step is the whole setting, so no clone override
		/// or validation is needed.
		/// </summary>
		public InteractiveAutoCompletePolicy()
			: base(policyName: "InteractiveAutoCompletePolicy")
		{
		}
	}

}

using System;
using System.ComponentModel;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Политика указывает расположение узла модели в дереве задач ЕКП.
	/// </summary>
	[Serializable]
	[ProcessFlowPolicy(Filter = "type=Model")]
	[Description("Политика указывает расположение узла модели в дереве задач ЕКП.")]
	public sealed class TaskFolderPolicy : Policy
	{
		/// <summary>
		/// Passes the policy name to the base class; it matches the Type attribute used in model
		/// metadata, so renaming breaks lookup.
		/// </summary>
		public TaskFolderPolicy() : base("TaskFolderPolicy")
		{
			// nothing

		}

		/// <summary>
		/// Not validated here; may be null when the policy is attached without an address.
		/// </summary>
		[Description("Адрес папки дерева задач.")]
		public string TaskFolderAddress { get; set; }
	}
}

using System;
using System.ComponentModel;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Политика, предназначенная для задания доступности операций для пользователей на подключенных к системе АРМ.
	/// </summary>
	[Serializable]
	[Description("Политика, определяющая доступность операции для запуска пользователем.")]
	[ProcessFlowPolicy(Filter = "type=Step&ServicingType=ManualCallingServicing&ServicingType=ManualServicing")]
	public sealed class VisibilityPolicy : Policy
	{
		#region Properties

		/// <summary>
		/// Defaults to false, so a freshly added policy makes the step unavailable until Visible is
		/// set.
		/// </summary>
		bool visible;

		/// <summary>
		/// Свойство, определяющее доступность операции для пользователей.
		/// </summary>
		public bool Visible
		{
			get => visible;
			set => visible = value;
		}

		#endregion

		public VisibilityPolicy()
			: base(policyName: "VisibilityPolicy")
		{
		}
	}
}

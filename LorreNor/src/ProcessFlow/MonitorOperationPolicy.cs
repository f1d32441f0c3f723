using System;
using System.ComponentModel;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Политика операции-монитора.
	/// </summary>
	/// <remarks>
	/// Данная политика определяет операцию-монитор.
	/// <code>
	///
	///# Для операций монитора типа <spec>Автоматическая операция</spec> и <spec>Операция вызова сервиса</spec>
	///# назначение политики указывает на то, что данную операцию необходимо рассматривать как операцию-монитор.
	///
	/// &lt;Step ServicingType=&quot;AutomaticServicing&quot;&gt;
	///     &lt;Metadata&gt;
	///             &lt;Policy Type=&quot;MonitorOperationPolicy&quot; /&gt;
	///     &lt;/Metadata&gt;
	/// &lt;/Step&gt;
	/// </code>
	///</remarks>
	[Serializable]
	[ProcessFlowPolicy(Filter = "type=Step&ServicingType=AutomaticServicing&ServicingType=CallingServicing")]
	[Description("Политика операции-монитора.")]
	public sealed class MonitorOperationPolicy : Policy
	{
		/// <summary>
		/// The name string must equal the Policy Type value in step metadata. The class has no
		/// settings: being attached is the whole meaning.
		/// </summary>
		public MonitorOperationPolicy() : base("MonitorOperationPolicy")
		{
			// nothing

		}
		
	}
	
	
	
}

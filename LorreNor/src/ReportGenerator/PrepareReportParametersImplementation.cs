using System;
using LorreNor.GenericPlatform;
using LorreNor.GenericPlatform.Automation;

namespace LorreNor.ReportGenerator
{
	/// <summary>
	/// Реализация параметров подготовки печатных форм.
	/// </summary>
	[Serializable]
	internal class PrepareReportParametersImplementation : PrepareReportParameters
	{
		#region Поля

		private readonly NamedParameters reportVariables;
		private readonly INamedParameters reportParameters;

		#endregion

		#region Конструкторы

		/// <summary>
		/// Создаёт пустой набор параметров подготовки печатных форм.
		/// </summary>
		public PrepareReportParametersImplementation()
			: this(new NamedParameters())
		{
		}

		/// <summary>
		/// reportParameters wraps the same NamedParameters instance kept in reportVariables.
		/// Variables and parameters are therefore one store, and SetReportVariable is visible
		/// through ReportParameters.
		/// </summary>
		private PrepareReportParametersImplementation(NamedParameters parameters)
		{
			reportVariables = parameters;
			reportParameters = new NamedParametersAdapter(reportVariables);
		}

		#endregion

		#region Свойства

		/// <summary>
		/// Параметры, определяющие механизм запуска процессора печатной формы.
		/// </summary>
		public override INamedParameters ReportParameters
		{
			get { return reportParameters; }
		}

		#endregion

		#region Методы

		/// <summary>
		/// Получает значение переменной отчёта с указанным именем.
		/// </summary>
		public override bool TryGetReportVariable<TType>(string name, out TType value)
		{
			return reportParameters.TryGetParameter(name, out value);
		}

		/// <summary>
		/// Задаёт значение переменной отчёта с указанным именем.
		/// </summary>
		public override void SetReportVariable<TType>(string name, TType value)
		{
			reportParameters.SetParameter(name, value);
		}

		/// <summary>
		/// Создаёт копию параметров.
		/// </summary>
		internal override PrepareReportParameters Clone()
		{
			// Clone copies the underlying store, so writes to the clone do not reach the original.
			// Base state is then copied by CloneInternal.
			PrepareReportParametersImplementation clone = new PrepareReportParametersImplementation(reportVariables.Clone());
			CloneInternal(clone);
			return clone;
		}

		#endregion
	}
}

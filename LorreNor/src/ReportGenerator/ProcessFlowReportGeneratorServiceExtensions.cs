using System;



namespace LorreNor.ReportGenerator
{
	/// <summary>
	/// Определяет методы расширения для объекта <see cref="IProcessFlowReportGeneratorService"/>.
	/// </summary>
	public static class ProcessFlowReportGeneratorServiceExtensions
	{
		/// <summary>
		/// Создает запрос на формирование отчета.
		/// </summary>
		/// <param name="service">Объект, реализующий интерфейс <see cref="IProcessFlowReportGeneratorService"/>.</param>
		/// <param name="prepareReportAction">Действие, подготавливающее отчет.</param>
		/// <param name="reportDescription">Описание отчета.</param>
		/// <returns>Строковое представление запроса на формирование отчета.</returns>
		public static string CreateReportRequest(this IProcessFlowReportGeneratorService service, IPrepareReportAction prepareReportAction, string reportDescription)
		{
			// Both checks run before the service is called, so a null argument never reaches
			// CreateRequest. A null reportDescription is passed through unchecked.
			if (service == null) throw new ArgumentNullException("service");
			if (prepareReportAction == null) throw new ArgumentNullException("prepareReportAction");

			// The request object is converted to a string so callers get only its text form.
			return service.CreateRequest(prepareReportAction, reportDescription)
				.ConvertToString();
		}
	}
}

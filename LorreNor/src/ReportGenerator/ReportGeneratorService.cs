/*
 * Exposes the public report-generator interface by forwarding each call to an internal service
 * that is resolved once, at construction, from a private service provider. Print-form creation
 * also passes along the public service collection given to the constructor.
 */
using System;
using LorreNor.Shared;
using GalveBex.BlobInfrastructure;

namespace LorreNor.ReportGenerator
{
	/// <summary>
	/// Экземпляр сервиса формирования печатной формы.
	/// </summary>
	public sealed class ReportGeneratorService : IReportGeneratorService
	{
		#region Поля

		private readonly IReportGeneratorInternalService internalService;
		private readonly IReadOnlyServiceCollection publicServiceCollection;

		#endregion

		#region Конструкторы

		/// <summary>
		/// Создаёт экземпляр сервиса формирования печатной формы.
		/// </summary>
		public ReportGeneratorService(IServiceProvider privateServices, IReadOnlyServiceCollection publicServiceCollection)
		{
			if (privateServices == null)
				throw new ArgumentNullException("privateServices");
			if (null == publicServiceCollection)
				throw new ArgumentNullException("publicServiceCollection");

			this.publicServiceCollection = publicServiceCollection;
			// The cast throws InvalidCastException if the provider returns an object of another
			// type. A null result is handled by the check below.
			internalService = (IReportGeneratorInternalService) privateServices.GetService(typeof (IReportGeneratorInternalService));
			if (internalService == null)
				throw new InvalidOperationException("Сервис [IReportGeneratorInternalService] не найден в сервисной коллекции.");
		}

		#endregion

		#region IReportGeneratorService Members

		IReportRequest IReportGeneratorService.GetRequest(RequestPublicToken token)
		{
			IReportRequest req;
			// When TryGetReport returns false, an InvalidOperationException is thrown instead of
			// returning the unset request.
			if (internalService.TryGetReport(token, out req))
				return req;
			throw new InvalidOperationException("Ошибка получения печатной формы.");
		}

		CachedBlob IReportGeneratorService.DownloadReportFile(ReportFileToken fileToken)
		{
			// Only the request token and the blob type from the file token are used to pick the
			// blob.
			return internalService.ReadRequest(fileToken.RequestToken, fileToken.BlobType);
		}

		CachedBlob[] IReportGeneratorService.CreatePrintForm(PrepareReportParameters reportParameters)
		{
			// The public collection captured in the constructor is passed with every call.
			return internalService.CreatePrintForm(publicServiceCollection, reportParameters);
		}

		#endregion
	}
}

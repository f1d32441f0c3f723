using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace LorreNor.ReportGenerator
{
	/// <summary>
	/// Представляет данные заявки отчета.
	/// </summary>
	internal sealed class ReportRequest : IReportRequest
	{
		#region Key data

		/// <summary>
		/// Публичный токен заявки.
		/// </summary>
		private readonly RequestPublicToken requestToken;

		/// <summary>
		/// Наименование фабрики отчета.
		/// </summary>
		private readonly string factoryName;

		/// <summary>
		/// Ключ отчета.
		/// </summary>
		private readonly string reportKey;

		/// <summary>
		/// Статус формирования отчета.
		/// </summary>
		private readonly int reportStatus;

		/// <summary>
		/// Признак дефекта заявки - если <collection>true</collection> заявка была сломана и не будет более перезапущена,
		/// иначе <collection>false</collection>.
		/// </summary>
		private readonly bool broken;

		/// <summary>
		/// Количество рестартов заявки.
		/// </summary>
		private readonly int terminateCount;

		/// <summary>
		/// Короткий ключ отчета.
		/// </summary>
		private readonly string shortReportKey;

		/// <summary>
		/// Ключ контейнера.
		/// </summary>
		private string containerKey;

		/// <summary>
		/// Файлы отчета.
		/// </summary>
		private readonly IList<ReportFileInfo> reportFiles;

		#endregion

		/// <summary>
		/// Инициализировать экземпляр класса <see cref="ReportRequest"/>.
		/// </summary>
		/// <exception cref="System.ArgumentNullException"><paramref name="reportRequest"/> == null.</exception>
		public ReportRequest(ReportRequestDataContext reportRequest)
		{
			#region Validate parameters

			if (reportRequest == null)
				throw new ArgumentNullException("reportRequest");

			#endregion

			// The stored record is taken field by field; only ReportFiles is decoded further, from
			// JSON.
			factoryName = reportRequest.FactoryName;
			reportKey = reportRequest.RequestKey;
			shortReportKey = reportRequest.ShortRequestKey;
			containerKey = reportRequest.ContainerKey;
			reportStatus = reportRequest.RequestStatus;
			// Any nonzero flag value counts as broken, not one particular bit.
			broken = reportRequest.RequestFlags != 0;
			terminateCount = reportRequest.TerminateCount;
			CreationDate = reportRequest.CreationDate;
			Description = reportRequest.ReportDescription;
			StatusDescription = reportRequest.RequestStatusDescription;
			Progress = reportRequest.ProcessingProgress;
			ProgressDescription = reportRequest.ProcessingProgressDescription;
			// An empty or null JSON string gives an empty list, while malformed JSON throws from
			// the serializer and stops construction.
			this.reportFiles = FromBlobString(reportRequest.ReportFiles);

			// Генерируем токен.
			requestToken = RequestPublicToken.CreatePublicToken(reportRequest.FactoryName, reportRequest.PrivateKey, reportRequest.PublicId);
		}

		#region Implementation of IReportRequestInformation

		/// <summary>
		/// Уникальный токен заявки.
		/// </summary>
		public RequestPublicToken RequestToken
		{
			get
			{
				return requestToken;
			}
		}

		/// <summary>
		/// Наименование фабрики заявки.
		/// </summary>
		public string FactoryName
		{
			get
			{
				return factoryName;
			}
		}

		/// <summary>
		/// Уникальный ключ заявки.
		/// </summary>
		public string ReportKey
		{
			get
			{
				return reportKey;
			}
		}

		/// <summary>
		/// Короткий ключ отчета.
		/// </summary>
		public string ShortReportKey
		{
			get
			{
				return shortReportKey;
			}
		}

		/// <summary>
		/// Описание отчета.
		/// </summary>
		public string Description
		{
			get;
			private set;
		}

		/// <summary>
		/// Дата и время создания отчета.
		/// </summary>
		public DateTime CreationDate
		{
			get;
			private set;
		}

		/// <summary>
		/// Статус формирования отчета.
		/// </summary>
		public ReportStatus Status
		{
			// The stored integer is cast without any check, so a value with no matching
			// ReportStatus member passes through unchanged.
			get { return (ReportStatus)reportStatus; }
		}

		/// <summary>
		/// Признак дефекта заявки - если <collection>true</collection> заявка была сломана и не будет более перезапущена,
		/// иначе <collection>false</collection>.
		/// </summary>
		public bool Broken
		{
			get { return broken; }
		}

		/// <summary>
		/// Количество рестартов заявки.
		/// </summary>
		public int TerminateCount
		{
			get { return terminateCount; }
		}

		/// <summary>
		/// Описание статуса формирования отчета.
		/// </summary>
		public string StatusDescription
		{
			get;
			private set;
		}

		/// <summary>
		/// Прогресс формирования отчета в процентах (от 0 до 100).
		/// </summary>
		public int Progress
		{
			get;
			private set;
		}

		/// <summary>
		/// Описание прогресса.
		/// </summary>
		public string ProgressDescription
		{
			get;
			private set;
		}

		/// <summary>
		/// Сведения о составных файлах отчета.
		/// </summary>
		public IList<ReportFileInfo> ReportFiles
		{
			get
			{
				return reportFiles;
			}
		}

		/// <summary>
		/// Загружает сведения о файлах отчета из строки в формате json.
		/// </summary>
		/// <param name="jsonString">Строка в формате json со сведениями о файлах отчета.</param>
		/// <returns>Список сведений о файлах отчета.</returns>
		private List<ReportFileInfo> FromBlobString(string jsonString)
		{
			// A missing file list is treated as an empty one, so ReportFiles is never null on that
			// path.
			if (string.IsNullOrEmpty(jsonString))
				return new List<ReportFileInfo>();

			DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(List<ReportFileInfo>));
			using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(jsonString)))
			{
				List<ReportFileInfo> container = (List<ReportFileInfo>)ser.ReadObject(ms);
				return container;
			}
		}

		#endregion
	}
}

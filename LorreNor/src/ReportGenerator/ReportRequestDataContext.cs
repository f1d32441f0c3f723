namespace LorreNor.ReportGenerator
{
	using System;
	using GenericPlatform.Entities;

	/// <summary>
	/// Описатель контекста хранения заявки.
	/// </summary>
	[Serializable]
	internal sealed class ReportRequestDataContext : Content
	{
		/// <summary>
		/// Имя фабрики заявки.
		/// </summary>
		private readonly StringType factoryName;

		/// <summary>
		/// Действительный ключ в хранилище каталога.
		/// </summary>
		private readonly StringType requstKey;

		/// <summary>
		/// Сокращённый ключ в хранилище каталога.
		/// </summary>
		private readonly StringType shortRequestKey;

		/// <summary>
		/// Действительный ключ в хранилищ заявки.
		/// </summary>
		private readonly StringType containerKey;

		/// <summary>
		/// Идентификатор экземпляра заявки.
		/// </summary>
		private readonly GuidType instanceId;

		/// <summary>
		/// Дата создания заявки.
		/// </summary>
		private readonly DateTimeType creationDate;

		/// <summary>
		/// Описание заявки.
		/// </summary>
		private readonly StringType reportDescription;

		/// <summary>
		/// Статус заявки.
		/// </summary>
		private readonly Int32Type requestStatus;

		/// <summary>
		/// Флаги заявки.
		/// </summary>
		private readonly Int32Type requestFlags;

		/// <summary>
		/// Счётчик перезапусков.
		/// </summary>
		private readonly Int32Type terminateCount;

		/// <summary>
		/// Описание статуса заявки.
		/// </summary>
		private readonly StringType statusDescription;

		/// <summary>
		/// Процент обработки заявки.
		/// </summary>
		private readonly Int32Type processingProgress;


		/// <summary>
		/// Описание процесса обработки.
		/// </summary>
		private readonly StringType progressDescription;

		/// <summary>
		/// Количество строк в отчёте.
		/// </summary>
		private readonly Int32Type reportRowCount;

		/// <summary>
		/// Размер отчёта в байтах.
		/// </summary>
		private readonly Int64Type reportSize;

		/// <summary>
		/// XML список действий, выполняемых перед построением отчёта.
		/// </summary>
		private readonly StringType actions;

		/// <summary>
		/// XML представление корреляционной коллекции.
		/// </summary>
		private readonly StringType correlations;

		/// <summary>
		/// Контекст структуры отчёта.
		/// </summary>
		private readonly Int32Type structureContext;

		/// <summary>
		/// Идентификатор пользователя, создавшего заявку.
		/// </summary>
		private readonly Int64Type creatorUserKey;

		/// <summary>
		/// Действительный ключ заявки.
		/// </summary>
		private readonly Int64Type privateKey;

		/// <summary>
		/// Открытый идентификатор заявки.
		/// </summary>
		private readonly GuidType publicId;

		/// <summary>
		/// Имя файла отчёта.
		/// </summary>
		private readonly StringType reportAddress;

		/// <summary>
		/// Xml представление маршрута файлов со структурой отчёта.
		/// </summary>
		private readonly StringType reportFiles;

		/// <summary>
		/// Each field is the value holder registered with the base Content under the name given
		/// here; the properties below read and write through these holders, so the registered names
		/// form the stored shape of a request.
		/// </summary>
		public ReportRequestDataContext()
		{
			factoryName = base.RegisterScalarProperty("factoryName", new StringType()).PropertyValue;
			// The stored property name is spelled "requstKey"; data already saved under this name
			// depends on that spelling, so renaming it changes which property is read and written.
			requstKey = base.RegisterScalarProperty("requstKey", new StringType()).PropertyValue;
			shortRequestKey = base.RegisterScalarProperty("shortRequestKey", new StringType()).PropertyValue;
			containerKey = base.RegisterScalarProperty("containerKey", new StringType()).PropertyValue;
			instanceId = base.RegisterScalarProperty("instanceId", new GuidType()).PropertyValue;
			creationDate = base.RegisterScalarProperty("creationDate", new DateTimeType()).PropertyValue;
			reportDescription = base.RegisterScalarProperty("reportDescription", new StringType()).PropertyValue;
			requestStatus = base.RegisterScalarProperty("requestStatus", new Int32Type()).PropertyValue;
			requestFlags = base.RegisterScalarProperty("requestFlags", new Int32Type()).PropertyValue;
			terminateCount = base.RegisterScalarProperty("terminateCount", new Int32Type()).PropertyValue;
			processingProgress = base.RegisterScalarProperty("processingProgress", new Int32Type()).PropertyValue;
			statusDescription = base.RegisterScalarProperty("statusDescription", new StringType()).PropertyValue;
			progressDescription = base.RegisterScalarProperty("progressDescription", new StringType()).PropertyValue;
			reportRowCount = base.RegisterScalarProperty("reportRowCount", new Int32Type()).PropertyValue;
			reportSize = base.RegisterScalarProperty("reportSize", new Int64Type()).PropertyValue;
			actions = base.RegisterScalarProperty("actions", new StringType()).PropertyValue;
			correlations = base.RegisterScalarProperty("correlations", new StringType()).PropertyValue;
			structureContext = base.RegisterScalarProperty("structureContext", new Int32Type()).PropertyValue;
			creatorUserKey = base.RegisterScalarProperty("creatorUserKey", new Int64Type()).PropertyValue;
			privateKey = base.RegisterScalarProperty("privateKey", new Int64Type()).PropertyValue;
			publicId = base.RegisterScalarProperty("publicId", new GuidType()).PropertyValue;
			reportAddress = base.RegisterScalarProperty("reportAddress", new StringType()).PropertyValue;
			reportFiles = base.RegisterScalarProperty("reportFiles", new StringType()).PropertyValue;
		}

		/// <summary>
		/// Gets или sets имя фабрики типов отчёта, породившей заявку.
		/// </summary>
		public string FactoryName
		{
			get { return factoryName.TypedValue; }
			set { factoryName.TypedValue = value; }
		}

		/// <summary>
		/// Gets или sets действительный ключ в хранилище каталога.
		/// </summary>
		public string RequestKey
		{
			get { return requstKey.TypedValue; }
			set { requstKey.TypedValue = value; }
		}

		/// <summary>
		/// Gets или sets сокращённый ключ в хранилище каталога.
		/// </summary>
		public string ShortRequestKey
		{
			get { return shortRequestKey.TypedValue; }
			set { shortRequestKey.TypedValue = value; }
		}

		/// <summary>
		/// Gets или sets действительный ключ в хранилище заявки.
		/// </summary>
		public string ContainerKey
		{
			get { return containerKey.TypedValue; }
			set { containerKey.TypedValue = value; }
		}

		/// <summary>
		/// Gets или sets контекст структуры отчёта.
		/// </summary>
		public int StructureContext
		{
			get { return structureContext.TypedValue; }
			set { structureContext.TypedValue = value; }
		}

		/// <summary>
		/// Gets или sets идентификатор пользователя, породившего заявку.
		/// </summary>
		public long CreatorUserKey
		{
			get { return creatorUserKey.TypedValue; }
			set { creatorUserKey.TypedValue = value; }
		}

		/// <summary>
		/// Gets или sets идентификатор экземпляра заявки.
		/// </summary>
		public Guid InstanceId
		{
			get { return instanceId.TypedValue; }
			set { instanceId.TypedValue = value; }
		}

		/// <summary>
		/// Gets или sets дата порождения заявки.
		/// </summary>
		public DateTime CreationDate
		{
			get { return creationDate.TypedValue; }
			set { creationDate.TypedValue = value; }
		}

		/// <summary>
		/// Gets или sets описание заявки.
		/// </summary>
		public string ReportDescription
		{
			get { return reportDescription.TypedValue; }
			set { reportDescription.TypedValue = value; }
		}

		/// <summary>
		/// Gets или sets текущий статус заявки платформы (первичное состояние).
		/// </summary>
		public int RequestStatus
		{
			get { return requestStatus.TypedValue; }
			set { requestStatus.TypedValue = value; }
		}

		/// <summary>
		/// Gets или sets флаги заявки платформы.
		/// </summary>
		public int RequestFlags
		{
			get { return requestFlags.TypedValue; }
			set { requestFlags.TypedValue = value; }
		}

		/// <summary>
		/// Gets или sets счётчик перезапусков.
		/// </summary>
		public int TerminateCount
		{
			get { return terminateCount.TypedValue; }
			set { terminateCount.TypedValue = value; }
		}

		/// <summary>
		/// Gets или sets составное описание статуса (первичное - текущее состояние).
		/// </summary>
		public string RequestStatusDescription
		{
			get { return statusDescription.TypedValue; }
			set { statusDescription.TypedValue = value; }
		}

		/// <summary>
		/// Gets или sets процент обработки заявки.
		/// </summary>
		public int ProcessingProgress
		{
			get { return processingProgress.TypedValue; }
			set { processingProgress.TypedValue = value; }
		}

		/// <summary>
		/// Gets или sets описание процесса обработки.
		/// </summary>
		public string ProcessingProgressDescription
		{
			get { return progressDescription.TypedValue; }
			set { progressDescription.TypedValue = value; }
		}

		/// <summary>
		/// Gets или sets количество строк в отчёте.
		/// </summary>
		public int ReportRowsCount
		{
			get { return reportRowCount.TypedValue; }
			set { reportRowCount.TypedValue = value; }
		}

		/// <summary>
		/// Gets или sets размер отчёта в байтах.
		/// </summary>
		public long ReportSize
		{
			get { return reportSize.TypedValue; }
			set { reportSize.TypedValue = value; }
		}

		/// <summary>
		/// Gets или sets XML список с параметрами пакета действий, которые должны выполняться перед построением отчёта.
		/// </summary>
		public string PrepareReportActionXml
		{
			get { return actions.TypedValue; }
			set { actions.TypedValue = value; }
		}

		/// <summary>
		/// Gets или sets XML представление корреляционной коллекции (уровней отчёта с колонками и агрегациями).
		/// </summary>
		public string CorrelationCollectionXml
		{
			get { return correlations.TypedValue; }
			set { correlations.TypedValue = value; }
		}

		/// <summary>
		/// Gets или sets действительный ключ заявки.
		/// </summary>
		public long PrivateKey
		{
			get { return privateKey.TypedValue; }
			set { privateKey.TypedValue = value; }
		}

		/// <summary>
		/// Gets или sets открытый идентификатор заявки.
		/// </summary>
		public Guid PublicId
		{
			get { return publicId.TypedValue; }
			set { publicId.TypedValue = value; }
		}

		/// <summary>
		/// Gets или sets имя файла, содержащего отчёт.
		/// </summary>
		public string ReportAddress
		{
			get { return reportAddress.TypedValue; }
			set { reportAddress.TypedValue = value; }
		}

		/// <summary>
		/// Gets или sets xml представление маршрута файлов с структукрой отчёта.
		/// </summary>
		public string ReportFiles
		{
			get { return reportFiles.TypedValue; }
			set { reportFiles.TypedValue = value; }
		}

		/// <summary>
		/// Генерация закрытого токена заявки.
		/// </summary>
		/// <returns>Токен.</returns>
		public RequestPrivateToken MakeRequestToken()
		{
			// The token is built from the values currently stored, so it reflects any change made
			// through the setters before this call, and it always carries the private format
			// marker.
			RequestPrivateToken token = RequestPrivateToken.CreatePrivateToken(factoryName.TypedValue, requstKey.TypedValue, shortRequestKey.TypedValue, containerKey.TypedValue, privateKey.TypedValue, publicId.TypedValue);
			return token;
		}
	}
}

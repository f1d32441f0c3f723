using System;
using LorreNor.DistributedTasks;

namespace LorreNor.ReportGenerator
{
	/// <summary>
	/// Определение задачи подготовки отчета к выдаче.
	/// </summary>
	[DistributedTaskDefinition("ReportRequestDistributedTaskDefinition")]
	public sealed class ReportRequestDistributedTaskDefinition : DistributedTaskDefinitionBase
	{
		#region Data namespaces container and parameters names

		/// <summary>
		/// Префикс параметров определения отчета.
		/// </summary>
		private const string ReportParameterPrefix = "Report";

		/// <summary>
		/// Наименование параметра ключа отчета.
		/// </summary>
		private const string ReportKeyParameterName = "ReportKey";

		/// <summary>
		/// Наименование параметра даты создания отчета.
		/// </summary>
		private const string ReportCreationDateParameterName = "ReportCreationDate";

		/// <summary>
		/// Наименование параметра описания отчета.
		/// </summary>
		private const string ReportDescriptionParameterName = "ReportDescription";

		/// <summary>
		/// Префикс параметров заявки на подготовку отчета.
		/// </summary>
		private const string ReportRequestParameterPrefix = "ReportRequest";

		/// <summary>
		/// Наименование параметра идентификатора фабрики заявки.
		/// </summary>
		private const string ReportRequestFactoryNameParameterName = "ReportRequestFactoryName";

		/// <summary>
		/// Префикс параметров задания подготовки отчета.
		/// </summary>
		private const string ReportTaskParameterPrefix = "ReportTask";

		/// <summary>
		/// Наименование параметра статуса задания.
		/// </summary>
		private const string ReportTaskStatusParameterName = "ReportTaskStatus";

		/// <summary>
		/// Наименование параметра описания статуаз подготовки отчета.
		/// </summary>
		private const string ReportTaskStatusDescriptionParameterName = "ReportTaskStatusDescription";

		/// <summary>
		/// Наименование параметра прогресса подготовки отчета.
		/// </summary>
		private const string ReportTaskProgressParameterName = "ReportTaskProgress";

		/// <summary>
		/// Наименование параметра описания прогресса.
		/// </summary>
		private const string ReportTaskProgressDescriptionParameterName = "ReportTaskProgressDescription";

		/// <summary>
		/// Наименование параметра количества строк таблиц отчета.
		/// </summary>
		private const string ReportTaskRowsCountParameterName = "ReportTaskRowsCount";

		/// <summary>
		/// Наименование параметра размера подготавливаемых данных.
		/// </summary>
		private const string ReportTaskSizeParameterName = "ReportTaskSize";

		/// <summary>
		/// Префикс параметров содержимого отчета.
		/// </summary>
		private const string ReportSpecificParameterPrefix = "ReportSpecific";

		/// <summary>
		/// Наименование параметра действий по подготовке отчета.
		/// </summary>
		private const string ReportSpecificPrepareReportActionXmlParameterName = "ReportSpecificPrepareReportActionXml";

		/// <summary>
		/// Наименование параметра связей отчета.
		/// </summary>
		private const string ReportSpecificCorrelationCollectionXmlParameterName = "ReportSpecificCorrelationCollectionXml";
		#endregion

		#region Error message codes

		/// <summary>
		/// Базовый код сообщения.
		/// </summary>
		private const int ReportMessageCodeBase = 10000;

		/// <summary>
		/// Базовый код сообщения об ошибке.
		/// </summary>
		private const int ReportMessageErrorCodeBase = ReportMessageCodeBase + 1000;
		#endregion

		#region Параметры задачи

		/// <summary>
		/// Параметры определения отчета.
		/// </summary>
		private readonly DistributedTaskParameters reportParameters;

		/// <summary>
		/// Параметры заявки на формирование отчета.
		/// </summary>
		private readonly DistributedTaskParameters requestParameters;

		/// <summary>
		/// Параметры задания формирования отчета.
		/// </summary>
		private readonly DistributedTaskParameters taskParameters;

		/// <summary>
		/// Параметры содержимого отчета.
		/// </summary>
		private readonly DistributedTaskParameters specificParameters;

		/// <summary>
		/// Параметр ключа отчета.
		/// </summary>
		private readonly DistributedTaskParameter<string> reportKeyParameter;

		/// <summary>
		/// Параметр даты создания отчета.
		/// </summary>
		private readonly DistributedTaskParameter<DateTime> reportCreationDateParameter;

		/// <summary>
		/// Параметр описания отчета.
		/// </summary>
		private readonly DistributedTaskParameter<string> reportDescriptionParameter;

		/// <summary>
		/// Параметр наименования фабрики заявки.
		/// </summary>
		private readonly DistributedTaskParameter<string> reportRequestFactoryNameParameter;

		/// <summary>
		/// Параметр статуса задания.
		/// </summary>
		private readonly DistributedTaskParameter<int> reportTaskStatusParameter;

		/// <summary>
		/// Параметр описания статуаз подготовки отчета.
		/// </summary>
		private readonly DistributedTaskParameter<string> reportTaskStatusDescriptionParameter;

		/// <summary>
		/// Параметр прогресса подготовки отчета.
		/// </summary>
		private readonly DistributedTaskParameter<int> reportTaskProgressParameter;

		/// <summary>
		/// Параметр описания прогресса подготовки отчета.
		/// </summary>
		private readonly DistributedTaskParameter<string> reportTaskProgressDescriptionParameter;

		/// <summary>
		/// Параметр количества строк таблиц отчета.
		/// </summary>
		private readonly DistributedTaskParameter<int> reportTaskRowsCountParameter;

		/// <summary>
		/// Параметр размера подготавливаемых данных.
		/// </summary>
		private readonly DistributedTaskParameter<long> reportTaskSizeParameter;

		/// <summary>
		/// Параметр действий по подготовке отчета.
		/// </summary>
		private readonly DistributedTaskParameter<string> reportSpecificPrepareReportActionXmlParameter;

		/// <summary>
		/// Параметр связей отчета.
		/// </summary>
		private readonly DistributedTaskParameter<string> reportSpecificCorrelationCollectionXmlParameter;

		#endregion

		/// <summary>
		/// Инициализировать экземпляр класса <see cref="ReportRequestDistributedTaskDefinition"/>.
		/// </summary>
		public ReportRequestDistributedTaskDefinition() : base("ReportRequestDistributedTaskDefinition")
		{
			#region Initialize parameters

			reportKeyParameter = new DistributedTaskParameter<string>(ReportKeyParameterName);
			reportCreationDateParameter = new DistributedTaskParameter<DateTime>(ReportCreationDateParameterName);
			reportDescriptionParameter = new DistributedTaskParameter<string>(ReportDescriptionParameterName);
			reportRequestFactoryNameParameter = new DistributedTaskParameter<string>(ReportRequestFactoryNameParameterName);
			reportTaskStatusParameter = new DistributedTaskParameter<int>(ReportTaskStatusParameterName);
			reportTaskStatusDescriptionParameter = new DistributedTaskParameter<string>(ReportTaskStatusDescriptionParameterName);
			reportTaskProgressParameter = new DistributedTaskParameter<int>(ReportTaskProgressParameterName);
			reportTaskProgressDescriptionParameter = new DistributedTaskParameter<string>(ReportTaskProgressDescriptionParameterName);
			reportTaskRowsCountParameter = new DistributedTaskParameter<int>(ReportTaskRowsCountParameterName);
			reportTaskSizeParameter = new DistributedTaskParameter<long>(ReportTaskSizeParameterName);
			reportSpecificPrepareReportActionXmlParameter = new DistributedTaskParameter<string>(ReportSpecificPrepareReportActionXmlParameterName);
			reportSpecificCorrelationCollectionXmlParameter = new DistributedTaskParameter<string>(ReportSpecificCorrelationCollectionXmlParameterName);

			// Each group's prefix is used as its DataNamespace when containers are looked up
			// during deserialization, so renaming a prefix breaks data that has already been
			// stored.
			reportParameters = new DistributedTaskParameters(
				ReportParameterPrefix,
				reportKeyParameter,
				reportCreationDateParameter,
				reportDescriptionParameter);

			requestParameters = new DistributedTaskParameters(
				ReportRequestParameterPrefix,
				reportRequestFactoryNameParameter);

			taskParameters = new DistributedTaskParameters(
				ReportTaskParameterPrefix,
				reportTaskStatusParameter,
				reportTaskStatusDescriptionParameter,
				reportTaskProgressParameter,
				reportTaskProgressDescriptionParameter,
				reportTaskRowsCountParameter,
				reportTaskSizeParameter);

			specificParameters = new DistributedTaskParameters(
				ReportSpecificParameterPrefix,
				reportSpecificPrepareReportActionXmlParameter,
				reportSpecificCorrelationCollectionXmlParameter);
			#endregion
		}

		#region Данные определения отчета

		/// <summary>
		/// Ключ отчета.
		/// </summary>
		public string ReportKey
		{
			get
			{
				return reportKeyParameter.TypedValue;
			}
			set
			{
				reportKeyParameter.TypedValue = value;
			}
		}

		/// <summary>
		/// Дата генерации отчета.
		/// </summary>
		public DateTime ReportCreationDate
		{
			get
			{
				return reportCreationDateParameter.TypedValue;
			}
			set
			{
				reportCreationDateParameter.TypedValue = value;
			}
		}

		/// <summary>
		/// Описание отчета.
		/// </summary>
		public string ReportDescription
		{
			get
			{
				return reportDescriptionParameter.TypedValue;
			}
			set
			{
				reportDescriptionParameter.TypedValue = value;
			}
		}
		#endregion

		/// <summary>
		/// Статус задания.
		/// </summary>
		public int TaskStatus
		{
			get
			{
				return reportTaskStatusParameter.TypedValue;
			}
			set
			{
				reportTaskStatusParameter.TypedValue = value;
			}
		}

		/// <summary>
		/// Описание статуаз подготовки отчета.
		/// </summary>
		public string TaskStatusDescription
		{
			get
			{
				return reportTaskStatusDescriptionParameter.TypedValue;
			}
			set
			{
				reportTaskStatusDescriptionParameter.TypedValue = value;
			}
		}

		/// <summary>
		/// Прогресс подготовки отчета.
		/// </summary>
		public int TaskProgress
		{
			get
			{
				return reportTaskProgressParameter.TypedValue;
			}
			set
			{
				reportTaskProgressParameter.TypedValue = value;
			}
		}

		/// <summary>
		/// Описание Прогресса подготовки отчета.
		/// </summary>
		public string TaskProgressDescription
		{
			get
			{
				return reportTaskProgressDescriptionParameter.TypedValue;
			}
			set
			{
				reportTaskProgressDescriptionParameter.TypedValue = value;
			}
		}

		/// <summary>
		/// Количество строк таблиц отчета.
		/// </summary>
		public int TaskRowsCount
		{
			get
			{
				return reportTaskRowsCountParameter.TypedValue;
			}
			set
			{
				reportTaskRowsCountParameter.TypedValue = value;
			}
		}

		/// <summary>
		/// Размер подготавливаемых данных.
		/// </summary>
		public long TaskSize
		{
			get
			{
				return reportTaskSizeParameter.TypedValue;
			}
			set
			{
				reportTaskSizeParameter.TypedValue = value;
			}
		}

		/// <summary>
		/// Действия по подготовке отчета.
		/// </summary>
		public string PrepareReportActionXml
		{
			get
			{
				return reportSpecificPrepareReportActionXmlParameter.TypedValue;
			}
			set
			{
				reportSpecificPrepareReportActionXmlParameter.TypedValue = value;
			}
		}

		/// <summary>
		/// Связи отчета.
		/// </summary>
		public string CorrelationCollectionXml
		{
			get
			{
				return reportSpecificCorrelationCollectionXmlParameter.TypedValue;
			}
			set
			{
				reportSpecificCorrelationCollectionXmlParameter.TypedValue = value;
			}
		}

		public string RequestFactoryName
		{
			get
			{
				return reportRequestFactoryNameParameter.TypedValue;
			}
			set
			{
				reportRequestFactoryNameParameter.TypedValue = value;
			}
		}

		#region Overrides of DistributedTaskDefinitionBase

		/// <summary>
		/// Сформировать экземпляр задачи.
		/// </summary>
		/// <returns>Экземпляр задачи.</returns>
		protected override IDistributedTask MakeTask()
		{
			return new ReportRequestDistributedTask(this);
		}

		/// <summary>
		/// Сериализовать определение.
		/// </summary>
		/// <param name="distributedTaskData">Сериализованные параметры.</param>
		protected override void SerializeDefinition(DistributedTaskData distributedTaskData)
		{
			// The definition carries the report, request and specific containers; task progress is
			// left out and is sent only with the result.
			distributedTaskData.AddContainer(reportParameters);
			distributedTaskData.AddContainer(requestParameters);
			distributedTaskData.AddContainer(specificParameters);
		}

		/// <summary>
		/// Десериализовать определение.
		/// </summary>
		/// <param name="data">Сериализованные параметры.</param>
		/// <exception cref="ReportRequestDefinitionException">Определение отчета не может быть десериализовано.</exception>
		protected override void DeserializeDefinition(DistributedTaskData data)
		{
			// Order matters: each container is looked up and applied in turn, and the first one
			// missing or rejected throws, leaving the groups already applied updated.
			DefinitionDataValidator validator = new DefinitionDataValidator();

			DistributedTaskParameters parameters;
			if (!data.TryGetContainer(reportParameters.DataNamespace, out parameters))
				throw new ReportRequestDefinitionException("В полученном транспортном контейнере отсутствуют данные определения отчета.");

			if (!reportParameters.TryUpdateValues(parameters, validator))
			{
				throw new ReportRequestDefinitionException("Не удалось обновить данные определения отчета.");
			}

			if (!data.TryGetContainer(requestParameters.DataNamespace, out parameters))
				throw new ReportRequestDefinitionException("В полученном транспортном контейнере отсутствуют данные заявки.");

			if (!requestParameters.TryUpdateValues(parameters, validator))
			{
				throw new ReportRequestDefinitionException("Не удалось обновить данные заявки.");
			}

			if (!data.TryGetContainer(specificParameters.DataNamespace, out parameters))
				throw new ReportRequestDefinitionException("В полученном транспортном контейнере отсутствует содержимое отчета.");

			if (!specificParameters.TryUpdateValues(parameters, validator))
			{
				throw new ReportRequestDefinitionException("Не удалось обновить содержимое отчета.");
			}


		}

		/// <summary>
		/// Сериализовать результат.
		/// </summary>
		/// <param name="distributedTaskData">Свойства.</param>
		/// <param name="dtsResultInfo">Задача, для которой требуется сериализовать результат.</param>
		/// <exception cref="ReportRequestDefinitionException">Тип результата задачи отличается от ожидаемого.</exception>
		protected override void SerializeResult(DistributedTaskData distributedTaskData, IDistributedTask dtsResultInfo)
		{
			// Only tasks created by this definition type can be serialized; the values come from
			// the task's own definition and not from this instance.
			ReportRequestDistributedTask resultDefinition = dtsResultInfo as ReportRequestDistributedTask;
			if (resultDefinition == null)
				throw new ReportRequestDefinitionException("Несовместимый тип результата.");

			distributedTaskData.AddContainer(resultDefinition.Definition.reportParameters);
			distributedTaskData.AddContainer(resultDefinition.Definition.requestParameters);
			// The result carries task state in place of the specific container, so
			// DeserializeResult reads taskParameters.
			distributedTaskData.AddContainer(resultDefinition.Definition.taskParameters);
		}

		/// <summary>
		/// Десериализовать результат.
		/// </summary>
		/// <param name="data">Свойства.</param>
		/// <returns>Задача, для которой был десериализован результат.</returns>
		/// <exception cref="ReportRequestDefinitionException">Определение отчета не может быть десериализовано.</exception>
		protected override IDistributedTask DeserializeResult(DistributedTaskData data)
		{
			DefinitionDataValidator validator = new DefinitionDataValidator();

			DistributedTaskParameters parameters;
			if (!data.TryGetContainer(reportParameters.DataNamespace, out parameters))
				throw new ReportRequestDefinitionException("В полученном транспортном контейнере отсутствуют данные определения отчета.");

			if (!reportParameters.TryUpdateValues(parameters, validator))
			{
				throw new ReportRequestDefinitionException("Не удалось обновить данные определения отчета.");
			}

			if (!data.TryGetContainer(requestParameters.DataNamespace, out parameters))
				throw new ReportRequestDefinitionException("В полученном транспортном контейнере отсутствуют данные заявки.");

			if (!requestParameters.TryUpdateValues(parameters, validator))
			{
				throw new ReportRequestDefinitionException("Не удалось обновить данные заявки.");
			}

			// The message text repeats the one used for request data even though this step reads
			// the task container.
			if (!data.TryGetContainer(taskParameters.DataNamespace, out parameters))
				throw new ReportRequestDefinitionException("В полученном транспортном контейнере отсутствуют данные заявки.");

			if (!taskParameters.TryUpdateValues(parameters, validator))
			{
				throw new ReportRequestDefinitionException("Не удалось обновить данные заявки.");
			}

			// The returned task wraps this definition and reads its values live, so later updates
			// to the definition show through the task.
			return new ReportRequestDistributedTask(this);
		}

		#endregion

		#region Внутренние классы

		/// <summary>
		/// Реализация экземпляра задачи по подготовке отчета к выдаче.
		/// </summary>
		private sealed class ReportRequestDistributedTask : IReportRequestDistributedTask
		{
			/// <summary>
			/// Ссылка на определение.
			/// </summary>
			private readonly ReportRequestDistributedTaskDefinition definition;

			/// <summary>
			/// Список политик.
			/// </summary>
			private readonly IDistributedTaskPolicy[] policies;

			/// <summary>
			/// Список сообщений.
			/// </summary>
			private readonly DistributedTaskMessage[] messages;

			/// <summary>
			/// Инициализировать экземпляр класса <see cref="ReportRequestDistributedTask"/>.
			/// </summary>
			/// <param name="definition">Определение.</param>
			public ReportRequestDistributedTask(ReportRequestDistributedTaskDefinition definition)
			{
				#region Parameters validation

				if (definition == null)
					throw new ArgumentNullException("definition");
				#endregion

				this.definition = definition;
			}

			#region Реализация IReportRequestDistributedTask
			public ReportRequestDistributedTaskDefinition Definition
			{
				get { return definition; }
			}
			#endregion

			#region Реализация IDistributedTask

			/// <summary>
			/// Идентификатор задания.
			/// </summary>
			public string Id
			{
				// The task id is the report key, so tasks for the same report key share one Id.
				get { return definition.ReportKey; }
			}

			/// <summary>
			/// Экземпляр идентификатора задачи.
			/// </summary>
			public Guid InstanceId
			{
				get { return definition.DistributedTaskInstanceId; }
			}

			/// <summary>
			/// Наименование экземпляра задачи.
			/// </summary>
			public string InstanceName
			{
				get { return definition.DistributedTaskInstanceName; }
			}

			public string DistributedTaskTypeName
			{
				get { return "ReportRequestDistributedTaskDefinition"; }
			}

			/// <summary>
			/// Статус.
			/// </summary>
			public int Status
			{
				get { return definition.TaskStatus; }
			}

			/// <summary>
			/// Список политик.
			/// </summary>
			public IDistributedTaskPolicy[] Policies
			{
				// policies and messages are never assigned in the code shown, so these getters
				// return null.
				get { return policies; }
			}

			/// <summary>
			/// Список сообщений.
			/// </summary>
			public DistributedTaskMessage[] Messages
			{
				get { return messages; }
			}

			/// <summary>
			/// Попытаться получить исключительную ситуацию.
			/// </summary>
			/// <param name="exception">Исключительная ситуация.</param>
			/// <returns>true - исключительная ситуация существует, иначе - false.</returns>
			public bool TryGetException(out Exception exception)
			{
				exception = null;
				return false;
			}
			#endregion

			#region Реализация IReportRequestInformation

			/// <summary>
			/// Дата и время создания отчета.
			/// </summary>
			public DateTime CreationDate
			{
				get { return definition.ReportCreationDate; }
			}

			/// <summary>
			/// Описание статуса формирования отчета.
			/// </summary>
			public string StatusDescription
			{
				get { return definition.TaskStatusDescription; }
			}

			/// <summary>
			/// Прогресс формирования отчета в процентах (от 0 до 100).
			/// </summary>
			public int Progress
			{
				get { return definition.TaskProgress; }
			}

			/// <summary>
			/// Описание прогресса.
			/// </summary>
			public string ProgressDescription
			{
				get { return definition.TaskProgressDescription; }
			}

			/// <summary>
			/// Количество строк таблиц отчета.
			/// </summary>
			public int RowsCount
			{
				get { return definition.TaskRowsCount; }
			}

			/// <summary>
			/// Размер подготавливаемых данных.
			/// </summary>
			public long Size
			{
				get { return definition.TaskSize; }
			}

			/// <summary>
			/// Описание отчета.
			/// </summary>
			public string Description
			{
				get { return definition.ReportDescription; }
			}

			public string FactoryName { 
				get { return definition.RequestFactoryName; } 
			}

			#endregion
		}

		/// <summary>
		/// Проверка значений параметров задачи.
		/// </summary>
		internal class DefinitionDataValidator : DistributedTaskParameterValidator
		{
		}

		/// <summary>
		/// Представляет параметр данных заявки, содержащий имя отчета.
		/// </summary>
		internal class ReportNameParameter : DistributedTaskParameter<string>
		{
			/// <summary>
			/// Инициализировать экземпляр класса <see cref="ReportNameParameter"/>.
			/// </summary>
			/// <param name="name">Наименование параметра.</param>
			public ReportNameParameter(string name) : base(name)
			{
			}

			/// <summary>
			/// Проверить значение параметра на корректность.
			/// </summary>
			/// <param name="value">Наименование отчета.</param>
			/// <param name="errorMessage">Сообщение об ошибки.</param>
			/// <returns>Значение <collection>true</collection>, если значение параметра корректно, иначе - <collection>false</collection>.</returns>
			public override bool Validate(string value, out string errorMessage)
			{
				// Whitespace-only names are rejected here before the base validation runs.
				if (string.IsNullOrWhiteSpace(value))
				{
					errorMessage = "Параметр должен быть не null и не строка из пробелов";
					return false;
				}
				else return base.Validate(value, out errorMessage);
			}
		}

		#endregion
	}
}

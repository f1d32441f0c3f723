using LorreNor.Catalog;
using LorreNor.GenericPlatform;
using LorreNor.GenericPlatform.Automation;
using LorreNor.Instrumentation;

namespace LorreNor.ReportGenerator
{
	/// <summary>
	/// Контекст обработки запроса на подготовку печатной формы.
	/// </summary>
	/// <remarks>
	/// Экземпляры данного типа передаются процессору подготовки печатной формы.
	/// Процессор записывает все подготовленные документы (сегменты данных) в безопасное хранилище, получая описание
	/// этих документов в форме <see cref="ReportBlobInfo"/>. При этом метаинформация для хранения документов
	/// заимствуется из описания типа процессора и типа документа, <see cref="ReportTemplateProcessorAttribute"/>. 
	/// Подготовленные документы и их описания передаются в контексте <see cref="PrepareReportResultContext"/>.
	/// </remarks>
	public class PrepareReportContext : PrepareReportBaseContext
	{
		#region Конструкторы

		/// <summary>
		/// Создаёт контекст обработки запроса на подготовку печатной формы.
		/// </summary>
		/// <param name="requestToken">Частный токен запроса на подготовку печатных форм.</param>
		/// <param name="actions">Действия с печатной формой, требующие подготовки данных.</param>
		/// <param name="progressProvider">Провайдер информации для подготовки печатных форм.</param>
		/// <param name="profilingEntry">Контекст выполнения процессора.</param>
		public PrepareReportContext(RequestPrivateToken requestToken, string actions, IPrepareReportProgressProvider progressProvider, IProfilingEntry profilingEntry)
			: base(profilingEntry)
		{
			this.requestToken = requestToken;
			this.actions = actions;
			this.progressProvider = progressProvider;
			// The result context shares the request token with this context, so results can be
			// matched to the request without holding the whole context.
			resultContext = new PrepareReportResultContext(this.requestToken);
		}

		#endregion

		#region Свойства

		/// <summary>
		/// Частный токен запроса на подготовку печатной формы.
		/// </summary>
		/// <remarks>
		/// Позволяет получить доступ внутреннего интерфейса общедоступного WS-сервиса подготовки печатной формы
		/// к файлам отчётов или иной информации запроса через условный идентификатор строки в базе данных.
		/// </remarks>
		public RequestPrivateToken RequestPrivateToken
		{
			get { return requestToken; }
		}

		/// <summary>
		/// Действия с печатной формой, требующие подготовки данных.
		/// </summary>
		public string Actions
		{
			get { return actions; }
		}

		/// <summary>
		/// Провайдер информации для подготовки печатных форм.
		/// </summary>
		/// <remarks>
		/// Процессоры запросов получают и диагностическую информацию и формулы для получения данных
		/// только через соответствующий провайдер.
		/// </remarks>
		public IPrepareReportProgressProvider ProgressProvider
		{
			get { return progressProvider; }
		}

		/// <summary>
		/// Контекст результата обработки запроса процессором.
		/// </summary>
		/// <remarks>
		/// Контекст содержит результат формирования печатной формы: <see cref="PrepareReportResultContext.Success"/>
		/// и сведения об обработанных до конца данных: <see cref="PrepareReportResultContext.RowCount"/> и <see cref="PrepareReportResultContext.Bounded"/>.
		/// </remarks>
		public PrepareReportResultContext ResultContext
		{
			get { return resultContext; }
		}

		#endregion

		#region Поля

		private readonly string actions;
		private readonly RequestPrivateToken requestToken;
		private readonly IPrepareReportProgressProvider progressProvider;
		private readonly PrepareReportResultContext resultContext;

		#endregion
	}
}

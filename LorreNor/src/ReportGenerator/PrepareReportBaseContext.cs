using System.Collections.Generic;
using System.Data;
using LorreNor.Catalog;
using LorreNor.GenericPlatform;
using LorreNor.GenericPlatform.Automation;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using GalveBex.BlobInfrastructure;

namespace LorreNor.ReportGenerator
{
	/// <summary>
	/// Базовый контекст обработки запроса на подготовку печатной формы.
	/// </summary>
	/// <remarks>
	/// Экземпляры данного типа передаются процессору подготовки печатной формы.
	/// Процессор записывает все подготовленные документы (сегменты данных) в безопасное хранилище, получая описание
	/// этих документов в форме <see cref="ReportBlobInfo"/>. При этом метаинформация для хранения документов
	/// заимствуется из описания типа процессора и типа документа, <see cref="ReportTemplateProcessorAttribute"/>. 
	/// Подготовленные документы и их описания передаются в контексте <see cref="PrepareReportResultContext"/>.
	/// </remarks>
	public class PrepareReportBaseContext
	{
		#region Константы

		/// <summary>
		/// Типы подготавливаемых документов.
		/// </summary>
		public static class ReportBlobTypes
		{
			#region Свойства

			public static string ExcelDocument
			{
				get { return "ExcelDocument"; }
			}

			public static string RtfDocument
			{
				get { return "RtfDocument"; }
			}

			public static string PdfDocument
			{
				get { return "PdfDocument"; }
			}

			#endregion
		}

		private static readonly DataTable[] ZeroDataTableArray = new DataTable[0];

		#endregion

		#region Конструкторы

		/// <summary>
		/// Создаёт контекст обработки запроса на подготовку печатной формы.
		/// </summary>
		public PrepareReportBaseContext(IProfilingEntry profilingEntry)
			: this(profilingEntry, new NamedParametersAdapter(new NamedParameters()), ZeroDataTableArray)
		{
			// These assignments repeat what the chained constructor already did, and they produce
			// the same state.
			this.profilingEntry = profilingEntry;
			reportBlobInfos = new HashSet<ReportBlobInfo>();
		}

		internal PrepareReportBaseContext(IProfilingEntry profilingEntry, INamedParameters namedParameters, IList<DataTable> dataTables)
		{
			this.profilingEntry = profilingEntry;
			this.namedParameters = namedParameters;
			this.dataTables = dataTables;
			reportBlobInfos = new HashSet<ReportBlobInfo>();
		}

		#endregion

		#region Поля

		private readonly IProfilingEntry profilingEntry;
		private readonly INamedParameters namedParameters;
		private readonly IList<DataTable> dataTables;
		private readonly HashSet<ReportBlobInfo> reportBlobInfos;

		#endregion

		#region Свойства

		/// <summary>
		/// Контекст выполнения процессора.
		/// </summary>
		public IProfilingEntry ProfilingEntry
		{
			get { return profilingEntry; }
		}

		/// <summary>
		/// Параметры запроса формирования печатной формы.
		/// </summary>
		/// <remarks>
		/// Хранятся в том же виде, в котором переданы из пакетного конфигуратора.
		/// Для получения удобного доступа, применяется класс <see cref="ReportRequestParameters"/>.
		/// </remarks>
		internal INamedParameters Parameters
		{
			get { return namedParameters; }
		}

		/// <summary>
		/// Информация из данных БД переданная в WS для формирования печатной формы.
		/// </summary>
		internal IList<DataTable> DataTables
		{
			get { return dataTables; }
		}

		/// <summary>
		/// Создаваемые печатные формы.
		/// </summary>
		public IEnumerable<ReportBlobInfo> PreparedBlobs
		{
			// The live set is exposed as IEnumerable. Enumerating it while AddPreparedReportBlob
			// runs throws the usual collection-modified error.
			get { return reportBlobInfos; }
		}

		#endregion

		#region Методы

		/// <summary>
		/// Добавляет подготовленный процессором документ печатной формы в коллекцию подготовленных документов.
		/// </summary>
		/// <param name="cachedBlob"><see cref="ReportBlobInfo.CachedBlob"/></param>
		/// <param name="blobType"><see cref="ReportBlobInfo.BlobType"/></param>
		/// <param name="reportTemplateAddress"><see cref="ReportBlobInfo.ReportTemplateAddress"/></param>
		/// <param name="reportDescription"><see cref="ReportBlobInfo.ReportDescription"/></param>
		public void AddPreparedReportBlob(CachedBlob cachedBlob, string blobType, CatalogAddress reportTemplateAddress, string reportDescription)
		{
			// The set is keyed by ReportBlobInfo.Name. A second blob with the same type, blob
			// name, extension and template address is silently dropped, because HashSet.Add
			// returns false.
			reportBlobInfos.Add(new ReportBlobInfo(cachedBlob, blobType, reportTemplateAddress, reportDescription));
		}

		#endregion
	}
}

using LorreNor.Shared;

namespace LorreNor.ReportGenerator.UiUnits
{
	/// <summary>
	/// Стратегия мета-информации для UI-юнитов программной модели ReportGeneratorClientStrategy 
	/// </summary>
	public sealed class ReportGeneratorUiUnitMetadataStrategy 
	{
		#region Public Properties

		/// <summary>
		/// Тип стратегии
		/// </summary>
		public string InstanceType { get { return GetType().FullName; } }

		#endregion

		#region PreHandler

		/// <summary>
		/// Инициализация объектов модели
		/// </summary>
		/// <param name="context"></param>
		[PreHandler("ApplicationHost.Initialize")]
		public void InitializePreHandler(IStrategyContext context)
		{
			// Unlike the client strategy, this one registers directly into
			// context.ServiceCollection.
			var serviceCollection = (IServiceCollection)context.ServiceCollection;
			var reportGeneratorUiUnitMetadataService = new ReportGeneratorUiUnitMetadataService(context.ServiceCollection);

			serviceCollection.Add<IReportGeneratorUiUnitMetadataService>(reportGeneratorUiUnitMetadataService);

		}

		/// <summary>
		/// Деинициализация объектов модели
		/// </summary>
		/// <param name="context"></param>
		[PreHandler("ApplicationHost.Deinitialize")]
		public void DeinitializePreHandler(IStrategyContext context)
		{
		}

		#endregion
	}
}

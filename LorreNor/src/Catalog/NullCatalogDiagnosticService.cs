/*
 * Do-nothing diagnostic sink shared through the single static Instance. The private constructor
 * prevents other instances, and every write method ignores its format and arguments.
 */
namespace LorreNor.Catalog
{
	public sealed class NullCatalogDiagnosticService: ICatalogDiagnosticService
	{
		private NullCatalogDiagnosticService()
		{
		}

		public static readonly NullCatalogDiagnosticService Instance = new NullCatalogDiagnosticService();

		#region ICatalogDiagnosticService 

		void ICatalogDiagnosticService.WriteMessage(string format, params object[] args)
		{
		}

		void ICatalogDiagnosticService.WriteWarning(string format, params object[] args)
		{
		}

		void ICatalogDiagnosticService.WriteError(string format, params object[] args)
		{
		}

		#endregion
	}
}

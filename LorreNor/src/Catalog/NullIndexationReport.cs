/*
 * No-op indexation report exposed through the single static Instance, with a private constructor.
 * Every start and finish call ignores its arguments, so nothing is timed or recorded and ToString
 * gives no report.
 */
namespace LorreNor.Catalog
{
	public sealed class NullIndexationReport: IIndexationReport
	{
		private NullIndexationReport() { }

		#region (-) IIndexationReport

		void IIndexationReport.ReportIndexationStarted(string catalogName, string providerName) { }

		/// <summary>
		/// Unlike IndexationReport, a finish call with no matching start is not an error here.
		/// </summary>
		void IIndexationReport.ReportIndexationFinished(string catalogName, string providerName, bool success) { }

		void IIndexationReport.ReportStabilizationStarted(int iteration, string catalogName, string providerName) { }

		void IIndexationReport.ReportStabilizationFinished(int iteration, string catalogName, string providerName, bool success) { }

		void IIndexationReport.ReportStabilizationStarted(int iteration, string providerName) { }

		void IIndexationReport.ReportStabilizationFinished(int iteration, string providerName, bool success) { }

		void IIndexationReport.ReportValidationStarted(string providerName) { }

		void IIndexationReport.ReportValidationFinished(string providerName, bool success) { }

		#endregion

		public static readonly NullIndexationReport Instance = new NullIndexationReport();
	}
}

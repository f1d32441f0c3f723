using System;

namespace LorreNor.ReportGenerator
{
	/// <summary>An action that prepares (part of) a report.</summary>
	public interface IPrepareReportAction
	{
		bool Validate(out Exception exception);
	}

	/// <summary>Creates report requests for process flow steps.</summary>
	public interface IProcessFlowReportGeneratorService
	{
		RequestPublicToken CreateRequest(IPrepareReportAction prepareReportAction, string reportDescription);
	}

	/// <summary>Marker of report UI units.</summary>
	public interface IReportUiUnit { }

	/// <summary>Icon of a report UI unit (the catalog stores it as its integer value).</summary>
	public enum IconType { None = 0, Report = 1, Table = 2, Chart = 3, Document = 4 }

	/// <summary>State of a report request (stored as an integer in the request data).</summary>
	public enum ReportStatus { Created = 0, Queued = 1, Processing = 2, Completed = 3, Failed = 4, Canceled = 5 }
}

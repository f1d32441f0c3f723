namespace LorreNor.ReportGenerator
{
	using System;
	using System.Collections.Generic;
	using GalveBex.BlobInfrastructure;
	using Ux.Catalog;

	/// <summary>A report request as the requester sees it.</summary>
	public interface IReportRequest
	{
		RequestPublicToken RequestToken { get; }
		string FactoryName { get; }
		string ReportKey { get; }
		string ShortReportKey { get; }
		string Description { get; }
		DateTime CreationDate { get; }
		ReportStatus Status { get; }
		bool Broken { get; }
		int TerminateCount { get; }
		string StatusDescription { get; }
		int Progress { get; }
		string ProgressDescription { get; }
		IList<ReportFileInfo> ReportFiles { get; }
	}

	/// <summary>Published service of report requests, report files and print forms.</summary>
	public interface IReportGeneratorService
	{
		IReportRequest GetRequest(RequestPublicToken token);
		CachedBlob DownloadReportFile(ReportFileToken fileToken);
		CachedBlob[] CreatePrintForm(PrepareReportParameters reportParameters);
	}

	/// <summary>The report UI units of the catalog.</summary>
	public interface IReportGeneratorUiUnitMetadataService
	{
		List<UiUnitMetadata> GetUiUnits();
		bool TryGetUiUnitType(string name, out Type unitType);
	}
}

using System;
using System.Collections.Generic;
using GalveBex.BlobInfrastructure;
using LorreNor.Shared;

namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Возможности внутреннего сервиса Report Generator.
    /// 
    /// В реальности необходимы интерфейсы таких перечислений,
    /// которые гарантируют доступ. (Enumerate + TryDelete).
    /// 
    /// </summary>
    public interface IReportGeneratorInternalService
    {
        //
        // Public operators
        //

        RequestPrivateToken CreateReportRequest(ReportRequestSettings settings, IPrepareReportAction prepareReportAction);

        //
        // Public queries
        //

        Boolean TryGetReport(RequestPrivateToken requestToken, out IReportRequest reportRequest);

        /// <summary>
        /// The overloads take either a private or a public token. ReadRequest below follows the
        /// same split.
        /// </summary>
        Boolean TryGetReport(RequestPublicToken requestToken, out IReportRequest reportRequest);

        /// <summary>
        /// Which reports are returned is decided by the ReportSelectFilter that is passed in.
        /// </summary>
        IEnumerable<IReportRequest> SelectReports(ReportSelectFilter filter);

        //
        // Report Requests
        //

        Boolean TryDeleteReportTemporary(RequestPrivateToken requestToken);

        //
        // New Mode (Batch)
        //

        void DeleteRequests(RequestPublicToken[] requestTokens, out RequestPublicToken[] deletedTokens);

        //
        // Expect move to the channel
        //

        CachedBlob ReadRequest(RequestPrivateToken requestToken, String blobType);
        /// <summary>
        /// This overload lets a caller that holds only a public token read a request blob.
        /// </summary>
        CachedBlob ReadRequest(RequestPublicToken requestToken, String blobType);

        //
        // Channel Miscellaneous
        //

        IEnumerable<String> GetFactories();

        //
        // Print Form Section
        //

        CachedBlob[] CreatePrintForm(IReadOnlyServiceCollection publicServiceCollection, PrepareReportParameters reportParameters);

    }
}

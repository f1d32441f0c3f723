/*
 * Internal contract of a named report generator factory that keeps requests. A request is
 * registered either from settings and a master action or from a ready data context, and either way
 * yields a RequestPrivateToken. That token is then used to fetch the request, read its blobs as a
 * stream or cached blob, or delete it. Requests can also be listed by container key, with failure
 * given as an out exception.
 */
using LorreNor.Instrumentation;
using LorreNor.Shared;
using System;
using System.IO;
using GalveBex.BlobInfrastructure;

namespace LorreNor.ReportGenerator
{
    internal interface IReportGeneratorFactory
    {
        String FactoryName { get; }
        Boolean IsValidFactory { get; }

        RequestPrivateToken RegisterRequest(ReportRequestSettings settings, IPrepareReportActionInternal masterAction);
        RequestPrivateToken RegisterRequest(ReportRequestDataContext request);

        Boolean TryGetRequest(RequestPrivateToken requestToken, out ReportRequestDataContext request);

        ReportRequestDataContext[] GetRequests(String containerKey, out Exception exception);

        Stream ReadRequest(RequestPrivateToken requestToken, String blobType);

        Boolean TryDeleteRequest(RequestPrivateToken requestToken, out Exception exception);

        //
        // Channel
        //

        CachedBlob ReadRequestBlob(RequestPrivateToken requestToken, String blobType);
    }
}

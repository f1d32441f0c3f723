/*
 * Disposable, equatable handle to a stored report request known by its private token: it opens
 * into action and correlation strings, deletes, or yields a report stream.
 */
using System;
using System.IO;

namespace LorreNor.ReportGenerator
{
    //
    // Pattern: CachedBlob
    //

    public interface IReportGeneratorPersistentRequest : IEquatable<IReportGeneratorPersistentRequest>, IDisposable
    {
        RequestPrivateToken RequestPrivateToken { get; }

        Boolean IsDisposed { get; }

        Boolean TryOpen(out String actions, out String correlations, out Exception exception);
        Boolean TryDelete(out Exception exception);

        Boolean TryOpenReportUnsafeStream(out Stream writeStream);
    }
}

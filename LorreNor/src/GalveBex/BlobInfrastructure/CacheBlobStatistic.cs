/*
 * Accumulates process-wide counters and summed durations for cached blobs, their streams and
 * open-read attempts, shared through the static Instance. Each Increment method updates its fields
 * with Interlocked, so concurrent callers don't lose updates. The properties return the raw totals
 * and derive active counts and averages from them. Active counts stay meaningful only if every
 * create call is matched by a dispose call.
 */
using System;
using System.Threading;

namespace GalveBex.BlobInfrastructure
{
    internal class CacheBlobStatistic
    {
        private long createBlobCounter;
        private long allBlobsLifetime;
        private long disposeBlobCounter;

        private long createStreamCounter;
        private long allStreamsLifetime;
        private long disposeStreamCounter;

        private long beginOpenReadCounter;
        private long cancelOpenReadCounter;

        private long successOpenReadCounter;
        private long successOpenReadElapsedTime;


        private long failedOpenReadCounter;
        private long failedOpenReadElapsedTime;

        public long CreateBlobCounter => createBlobCounter;
        public long AllBlobsLifetime => allBlobsLifetime;
        public long DisposeBlobCounter => disposeBlobCounter;

        /// <summary>
        /// Created minus disposed blobs; for example, 10 created and 7 disposed gives 3.
        /// </summary>
        public long ActiveBlobCount => createBlobCounter - disposeBlobCounter;


        /// <summary>
        /// Lifetime is only added on dispose, so this averages over disposed blobs only. With no
        /// disposals, the double division gives NaN (0/0) instead of throwing.
        /// </summary>
        public double AvgBlobLifetime => (double)allBlobsLifetime / disposeBlobCounter;

        public long CreateStreamCounter => createStreamCounter;
        public long AllStreamsLifetime => allStreamsLifetime;
        public long DisposeStreamCounter => disposeStreamCounter;

        public long ActiveStreamCount => createStreamCounter - disposeStreamCounter;


        /// <summary>
        /// Averages over disposed streams only; 0/0 yields NaN.
        /// </summary>
        public double AvgStreamLifetime => (double)allStreamsLifetime / disposeStreamCounter;

        public long BeginOpenReadCounter => beginOpenReadCounter;
        public long CancelOpenReadCounter => cancelOpenReadCounter;

        public long SuccessOpenReadCounter => successOpenReadCounter;
        public long SuccessOpenReadElapsedTime => successOpenReadElapsedTime;

        /// <summary>
        /// Summed open time divided by successes; for example, times 30 and 50 give 40.
        /// </summary>
        public double AvgSuccessOpenReadTime => (double)successOpenReadElapsedTime / successOpenReadCounter;


        public long FailedOpenReadCounter => failedOpenReadCounter;
        public long FailedOpenReadElapsedTime => failedOpenReadElapsedTime;

        public double AvgFailedOpenReadTime => (double)failedOpenReadElapsedTime / failedOpenReadCounter;



        public void IncrementCreateBlob(CachedBlob.Scape blobInstance, long blobId)
        {
            Interlocked.Increment(ref createBlobCounter);
        }

        public void IncrementDisposeBlob(CachedBlob.Scape blobInstance, long blobId, long blobLifetime)
        {
            Interlocked.Add(ref allBlobsLifetime, blobLifetime);
            Interlocked.Increment(ref disposeBlobCounter);
        }


        /// <summary>
        /// Returns the post-increment total, so the first call returns 1.
        /// </summary>
        public long IncrementCreateStream(CachedBlob.Scape blobInstance)
        {
            return Interlocked.Increment(ref createStreamCounter);
        }

        public void IncrementDisposeStream(CachedBlob.Scape blobInstance, long streamIndex, long elapsedTime)
        {
            Interlocked.Add(ref allStreamsLifetime, elapsedTime);
            Interlocked.Increment(ref disposeStreamCounter);
        }


        /// <summary>
        /// Returns the new total of begun open-reads, so the first call returns 1.
        /// </summary>
        public long IncrementBeginOpenRead(CachedBlob.Scape blobInstance)
        {
            return Interlocked.Increment(ref beginOpenReadCounter);
        }

        public void IncrementCancelOpenRead(CachedBlob.Scape blobInstance, long openReadIndex)
        {
            Interlocked.Increment(ref cancelOpenReadCounter);
        }

        /// <summary>
        /// createTime feeds the sum behind AvgSuccessOpenReadTime; the exception-free path only.
        /// </summary>
        public void IncrementSuccessOpenRead(CachedBlob.Scape blobInstance, long openReadIndex, long createTime)
        {
            Interlocked.Add(ref successOpenReadElapsedTime, createTime);
            Interlocked.Increment(ref successOpenReadCounter);
        }

        public void IncrementFailedOpenRead(CachedBlob.Scape blobInstance, long openReadIndex, long createTime, Exception exception)
        {
            // Failed attempts keep a separate time sum, so they don't skew the success average.
            Interlocked.Add(ref failedOpenReadElapsedTime, createTime);
            Interlocked.Increment(ref failedOpenReadCounter);
        }


        /// <summary>
        /// Single shared instance through which all callers accumulate into the same counters.
        /// </summary>
        public static CacheBlobStatistic Instance { get; } = new CacheBlobStatistic();
    }
}

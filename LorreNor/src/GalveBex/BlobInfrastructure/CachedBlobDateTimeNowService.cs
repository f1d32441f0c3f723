/*
 * Supplies ICachedBlobTimeService with the system clock's current UTC time.
 */
using System;
namespace GalveBex.BlobInfrastructure
{
    public sealed class CachedBlobDateTimeNowService : ICachedBlobTimeService
    {
        /// <inheritdoc />
        DateTime ICachedBlobTimeService.GetUtcNow()
        {
            return DateTime.UtcNow;
        }
    }
}

using LorreNor.GenericHost;
using System;

namespace GalveBex.BlobInfrastructure
{
    /// <summary>
    /// When this service is published the global time for all the services hosting an instance of class 
    /// CachedBlobGroup is no longer accessed as such but accessed through calls to the this service. The 
    /// published service also adjusts the time that is written to the marker file.
    /// </summary>
    public interface ICachedBlobTimeService
    {
        /// <summary>
        /// Gets the current global UTC Time.
        /// </summary>
        /// <returns>A DateTime value that represents the global UTC Time.</returns>
        DateTime GetUtcNow();
    }
}

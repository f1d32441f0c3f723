using LorreNor.GenericHost;

namespace GalveBex.BlobInfrastructure
{
    /// <summary>
    /// A service for maintaining the cached blob store. This is done by removing 
    /// items that are no longer needed. Instead of directly removing these items, 
    /// the service places the items in a cleanup directory on the disk, which can 
    /// then be deleted by other services.
    /// 
    /// Any service that wishes to have the cached blob maintenance service manage 
    /// a cleanup directory must inform this service of the directory path. This is 
    /// done by calling the TryRegisterCleanupDirectory method. This 
    /// will register the cleanup directory, causing any files that are not in use 
    /// to be deleted from the cleanup directory.
    /// </summary>
    public interface ICachedBlobMaintenanceService : IPublishedService
    {
        /// <summary>
        /// Registers a cleanup directory as maintained. This will cause the cleanup 
        /// directory to get cleaned by the cache blob maintenance service.
        /// </summary>
        /// <param name="directoryPath">The path from which to erase.</param>
        /// <returns>A Boolean value indicating whether the operation was successful or not.</returns>
        bool TryRegisterCleanupDirectory(string directoryPath);

        /// <summary>
        /// Unegisters a cleanup directory as maintained.
        /// </summary>
        /// <param name="directoryPath">The path to the cleanup directory which should be unregistered.</param>
        /// <returns>A Boolean value indicating whether the operation was successful or not.</returns>
        bool TryUnregisterCleanupDirectory(string directoryPath);

        /// <summary>
        /// Registers a service for maintenance. This means that the service will start its own cache blob maintenance. 
        /// This is separate from the directory maintenance, it is for services that manage cache blob references 
        /// independently from the cache blob groups (instances of CachedBlobGroup).
        /// </summary>
        /// <param name="markerFilePath">The path to the marker file, which contains the last-modified time. This 
        /// marker file is updated regularly for as long as the maintenance service is active, whether by it running or not running.</param>
        /// <returns>A Boolean value indicating whether the operation was successful or not.</returns>
        bool TryRegisterMaintainedService(string markerFilePath);

        /// <summary>
        /// Unregisters a service from maintenance.
        /// </summary>
        /// <param name="markerFilePath">The path to the marker file, which contains the last-modified time.</param>
        /// <returns>A Boolean value indicating whether the operation was successful or not.</returns>
        bool TryUnregisterMaintainedService(string markerFilePath);

        /// <summary>
        /// Try to find dead client for cached blob maintenance service.
        /// </summary>
        /// <param name="markerFilePath">The path to the marker file, which contains the last-modified time.</param>
        /// <returns>A Boolean value indicating whether the operation was successful or not.</returns>
        bool TryCleanupMaintainedService(string markerFilePath);
    }
}

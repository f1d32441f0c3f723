/*
 * Declares the server side of two-way communication. RegisterService adds a service instance under
 * its contract type, with serviceName defaulting to null when it is left out, and Start, Stop and
 * Dispose govern its lifetime.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;

namespace Zenmeza.Communication
{
    /// <summary>
    /// Defines functions for server EZCOM service.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "Routine dispose pattern.")]
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "The field is managed by a factory and provides a method to dispose it.")]
    public interface IServerEzComService : IDisposable
    {

        // Routine server service functions.
        void RegisterService<TContract>(TContract serviceInstance, string serviceName = null);

        void Start();
        void Stop();

    }

}

/*
 * Declares the client side of push communication, where local service instances are registered
 * under their contract type and an optional name. Start and Stop, plus Dispose, bound the period
 * in which the service runs.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;

namespace Zenmeza.Communication
{
    /// <summary>
    /// Defines functions for client EZCOM push service.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "Routine dispose pattern.")]
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "The field is managed by a factory and provides a method to dispose it.")]
    public interface IClientEzComPushService : IDisposable
    {

        // Routine client push service functions.
        void RegisterService<TContract>(TContract serviceInstance, string serviceName = null);

        void Start();

        void Stop();

    }

}

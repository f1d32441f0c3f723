/*
 * Declares the server side of push communication. GetPushConsumersService returns an object typed
 * as the class-constrained contract, selected by contract alone or with a service name, mirroring
 * the lookup overloads of the client two-way service, and Start, Stop and Dispose govern its
 * lifetime.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;

namespace Zenmeza.Communication
{
    /// <summary>
    /// Defines functions for server EZCOM push service.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "Routine dispose pattern.")]
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "The field is managed by a factory and provides a method to dispose it.")]
    public interface IServerEzComPushService : IDisposable
    {

        // Routine server push service functions.
        TContract GetPushConsumersService<TContract>() where TContract : class;
        TContract GetPushConsumersService<TContract>(string serviceName) where TContract : class;

        void Start();
        void Stop();

    }

}

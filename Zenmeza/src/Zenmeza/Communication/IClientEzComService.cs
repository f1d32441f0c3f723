/*
 * Declares the client side of two-way communication. GetRemoteService returns an object typed as
 * the class-constrained contract, selected by contract alone or together with a service name, and
 * Start, Stop and Dispose govern its lifetime.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;

namespace Zenmeza.Communication
{
    /// <summary>
    /// Defines functions for client EZCOM service.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "Routine dispose pattern.")]
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "The field is managed by a factory and provides a method to dispose it.")]
    public interface IClientEzComService : IDisposable
    {

        // Routine client service functions.
        TContract GetRemoteService<TContract>() where TContract : class;
        TContract GetRemoteService<TContract>(string serviceName) where TContract : class;

        void Start();
        void Stop();

    }

}

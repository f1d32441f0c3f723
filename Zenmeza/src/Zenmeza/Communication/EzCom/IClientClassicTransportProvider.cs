/*
 * Declares a client transport for two-way calls. It is itself an IClassicServiceInvoker, so
 * callers pass requests to its Invoke and get a result back, while Start, Stop and Dispose control
 * its lifetime.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;

namespace Zenmeza.Communication.EzCom
{
    /// <summary>
    /// Defines functions for client classic (two-way only) transport provider.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "Routine dispose pattern.")]
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "The field is managed by a factory and provides a method to dispose it.")]
    public interface IClientClassicTransportProvider : IClassicServiceInvoker, IDisposable
    {

        void Start();
        void Stop();

    }

}

/*
 * Declares a client transport for one-way push calls. Initialize takes the IPushServiceInvoker it
 * works with, mirroring the server push provider, which is itself such an invoker, and Start, Stop
 * and Dispose control its lifetime.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;

namespace Zenmeza.Communication.EzCom
{
    /// <summary>
    /// Defines functions for client pure push transport provider.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "Routine dispose pattern.")]
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "The field is managed by a factory and provides a method to dispose it.")]
    public interface IClientPushTransportProvider : IDisposable
    {

        void Initialize(IPushServiceInvoker pInvoker);
        void Start();
        void Stop();

    }

}

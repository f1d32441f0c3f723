/*
 * Declares a server transport for one-way push calls. It is itself an IPushServiceInvoker, so
 * requests are sent by calling its Invoke with no result returned, while Start, Stop and Dispose
 * control its lifetime.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;

namespace Zenmeza.Communication.EzCom
{
    /// <summary>
    /// Defines functions for server pure push transport provider.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "Routine dispose pattern.")]
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "The field is managed by a factory and provides a method to dispose it.")]
    public interface IServerPushTransportProvider : IPushServiceInvoker, IDisposable
    {

        void Start();
        void Stop();

    }

}

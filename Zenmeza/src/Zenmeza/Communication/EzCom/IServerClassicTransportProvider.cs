/*
 * Declares a server transport for two-way calls. Initialize takes the IClassicServiceInvoker whose
 * Invoke produces the MethodInvokeResult, and Start, Stop and Dispose control its lifetime,
 * pairing it with the client classic provider.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;

namespace Zenmeza.Communication.EzCom
{
    /// <summary>
    /// Defines functions for server classic (two-way only) transport provider.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "Routine dispose pattern.")]
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "The field is managed by a factory and provides a method to dispose it.")]
    public interface IServerClassicTransportProvider : IDisposable
    {

        void Initialize(IClassicServiceInvoker pInvoker);

        void Start();
        void Stop();

    }

}

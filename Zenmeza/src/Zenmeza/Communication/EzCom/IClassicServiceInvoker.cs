/*
 * Declares the request-response side of method invocation, in which a single Invoke takes a
 * MethodInvokeRequest and returns a MethodInvokeResult. Server classic providers receive one in
 * Initialize, and client classic providers implement it.
 */
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;

namespace Zenmeza.Communication.EzCom
{
    /// <summary>
    /// Defines functions for classic service invokers.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "Routine dispose pattern.")]
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "The field is managed by a factory and provides a method to dispose it.")]
    public interface IClassicServiceInvoker
    {

        MethodInvokeResult Invoke(MethodInvokeRequest request);

    }

}

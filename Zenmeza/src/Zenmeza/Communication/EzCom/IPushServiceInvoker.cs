/*
 * Declares the one-way side of method invocation, in which Invoke takes a MethodInvokeRequest and
 * returns nothing, so no result or result code comes back. Server push providers implement it.
 */
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;

namespace Zenmeza.Communication.EzCom
{
    /// <summary>
    /// Defines functions for push service invokers.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "Routine dispose pattern.")]
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "The field is managed by a factory and provides a method to dispose it.")]
    public interface IPushServiceInvoker
    {

        void Invoke(MethodInvokeRequest request);

    }

}

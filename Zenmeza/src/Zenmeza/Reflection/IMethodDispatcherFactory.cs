using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Reflection;

namespace Zenmeza.Reflection
{
    /// <summary>
    /// Defines functions for fast methods dispatcher factory.
    /// </summary>
    public interface IMethodDispatcherFactory
    {

        /// <summary>
        /// Returns a dispatcher descriptor for calling the given method.
        /// </summary>
        MethodDispatcherDescriptor GetMethodDispatcherDescriptor(MethodInfo methodInfo);

    }

}

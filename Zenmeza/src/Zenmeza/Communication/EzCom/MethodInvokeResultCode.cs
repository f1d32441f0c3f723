using System.Diagnostics.Contracts;

namespace Zenmeza.Communication.EzCom
{
    /// <summary>
    /// Defines result code for method invocation.
    /// </summary>
    public enum MethodInvokeResultCode
    {

        /// <summary>
        /// Success is the default value, so an unset code reads as success.
        /// </summary>
        Success,
        ServiceNotFound,
        MethodNotFound,
        InvalidParameters,
        InfrastructureException,
        /// <summary>
        /// MethodException means the target ran and threw, unlike infrastructure faults.
        /// </summary>
        MethodException

    }

}

/*
 * Exception raised for failures while loading server modules. It offers the usual
 * HostBaseException constructors, plus two that take a module assembly name and a message. Those
 * two pass both strings as arguments to string.Format under the current culture. With the
 * Serializable attribute, the protected serialization constructor lets serialized instances be
 * restored through the base class.
 */
namespace LorreNor.GenericHost.ModuleInfrastructure
{
    using System;
    using System.Globalization;
    using System.Runtime.Serialization;
    using GenericHost.Properties;

    [Serializable]
    public class ServerModuleLoadException : HostBaseException
    {
        public ServerModuleLoadException()
        {
        }

        public ServerModuleLoadException(string message)
            : base(message)
        {
        }

        public ServerModuleLoadException(string message, Exception exception)
            : base(message, exception)
        {
        }

        /// <summary>
        /// Passing two strings selects this constructor, so a caller that wants a plain message
        /// with no assembly name must use the single-string overload.
        /// </summary>
        public ServerModuleLoadException(string moduleAssembly, string message)
            : base(
                string.Format(
                    CultureInfo.CurrentCulture,
                    "Resources.FailedToLoadModule",
                    moduleAssembly,
                    message))
        {
        }

        public ServerModuleLoadException(string moduleAssembly, string message, Exception innerException)
            :
                base(
                string.Format(
                    CultureInfo.CurrentCulture,
                    "Resources.FailedToLoadModule",
                    moduleAssembly,
                    message), innerException)
        {
        }

        protected ServerModuleLoadException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}

using System;
using System.Runtime.Serialization;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Возникает при попытке занять ресурс.
    /// </summary>
    [Serializable]
    public sealed class ResourceBusyException : Exception
    {
        /// <summary>
        /// Создает исключение для указанного ресурса.
        /// </summary>
        /// <param name="resourceName">Имя ресурса, доступ к которому был запрещен.</param>
        public ResourceBusyException(string resourceName)
            : base("Ресурс с именем " + resourceName + " недоступен.")
        {

        }

        /// <summary>
        /// Needed by binary serialization to rebuild the exception, which the Serializable
        /// attribute allows. Being private, it is reached only by the serializer.
        /// </summary>
        private ResourceBusyException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

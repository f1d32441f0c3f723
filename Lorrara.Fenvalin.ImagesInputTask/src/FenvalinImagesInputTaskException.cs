using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Security;

namespace Lorrara.Fenvalin.ImagesInputTask
{
    /// <inheritdoc />
    /// <summary>
    /// Базовый класс для исключений, выбрасываемых FenvalinImagesInputTask
    /// </summary>
    [Serializable]
    public abstract class FenvalinImagesInputTaskException : Exception
    {
        /// <inheritdoc />
        protected FenvalinImagesInputTaskException()
        {
        }

        /// <inheritdoc />
        protected FenvalinImagesInputTaskException(string message) : base(message)
        {
        }

        /// <inheritdoc />
        protected FenvalinImagesInputTaskException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <inheritdoc />
        [SuppressMessage("Microsoft.Design", "CA1063")]
        [SuppressMessage("Microsoft.Reliability", "CA2006:UseSafeHandleToEncapsulateNativeResources")]
        [SuppressMessage("Microsoft.Security", "CA2102")]
        [SecuritySafeCritical]
        protected FenvalinImagesInputTaskException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}

using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Security;

namespace Lorrara.Fenvalin.ImagesInputTask
{
    /// <inheritdoc />
    [Serializable]
    public sealed class FenvalinImagesInputTaskDocumentIncorrectRequisites : FenvalinImagesInputTaskException
    {
        /// <inheritdoc />
        public FenvalinImagesInputTaskDocumentIncorrectRequisites()
        {
        }

        /// <inheritdoc />
        public FenvalinImagesInputTaskDocumentIncorrectRequisites(string message) : base(message)
        {
        }

        /// <inheritdoc />
        [SuppressMessage("Microsoft.Security", "CA2102")]
        [SecuritySafeCritical]
        public FenvalinImagesInputTaskDocumentIncorrectRequisites(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}

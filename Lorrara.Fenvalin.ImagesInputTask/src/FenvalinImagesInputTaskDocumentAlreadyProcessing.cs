using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Security;

namespace Lorrara.Fenvalin.ImagesInputTask
{
    /// <inheritdoc />
    [Serializable]
    public sealed class FenvalinImagesInputTaskDocumentAlreadyProcessing : FenvalinImagesInputTaskException
    {
        /// <inheritdoc />
        public FenvalinImagesInputTaskDocumentAlreadyProcessing()
        {
        }

        /// <inheritdoc />
        public FenvalinImagesInputTaskDocumentAlreadyProcessing(string message) : base(message)
        {
        }

        /// <inheritdoc />
        [SuppressMessage("Microsoft.Security", "CA2102")]
        [SecuritySafeCritical]
        public FenvalinImagesInputTaskDocumentAlreadyProcessing(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}

using System.Diagnostics.CodeAnalysis;

namespace Zenmeza.Communication.EzCom.NamedPipe
{
    /// <summary>
    /// Defines constants for chunked stream.
    /// </summary>
    internal static class ChunkedStreamConstants
    {

        /// <summary>
        /// Size of stream header in bytes.
        /// </summary>
        public const int HeaderSize = 5;

    }

}

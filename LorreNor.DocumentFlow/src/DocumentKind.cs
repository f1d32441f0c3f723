/*
 * Defines a provider's document kind, with a shared Undefined value and a validating Create
 * factory. The static constructor registers that factory with ProviderKind under the Document
 * purpose.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Вид документа, формируемый поставщиком документов <see cref="IDocumentProvider"/>.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("Document: (Provider:{providerName}; Kind:{kind})")]
    public sealed class DocumentKind : ProviderKind
    {
        /// <summary>
        /// Несуществующий вид документа.
        /// </summary>
        public static DocumentKind Undefined;

        static DocumentKind()
        {
            // Undefined is built with the private constructor because Create would reject its
            // provider key of 0 and its empty provider name.
            Undefined = new DocumentKind(0, 0, String.Empty, String.Empty);
            ProviderKind.AddKnownKind(DocumentFlowProviderPurpose.Document, Create);
        }

        private DocumentKind(long domainKey, long providerKey, string providerName, string kind)
            : base(DocumentFlowProviderPurpose.Document, domainKey, providerKey, providerName, kind)
        {
        }

        private DocumentKind(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        internal static DocumentKind Create(long domainKey, long providerKey, string providerName, string kind)
        {
            // Only providerKey and providerName are checked, while domainKey and kind pass
            // through. So Create(0, 5, "p", null) succeeds and Create(0, 0, "p", "k") throws.
            if (providerKey <= 0)
                throw new ArgumentOutOfRangeException("providerKey");

            if (String.IsNullOrEmpty(providerName))
                throw new ArgumentException(@"Value cannot be null or empty.", "providerName");

            return new DocumentKind(domainKey, providerKey, providerName, kind);
        }
    }
}

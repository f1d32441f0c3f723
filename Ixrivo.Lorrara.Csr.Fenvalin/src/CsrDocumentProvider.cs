/*
 * Holds the provider name and document type strings used for CSR documents.
 */
namespace Ixrivo.Lorrara.Csr.Fenvalin {
    public static class CsrDocumentProvider
    {
        public const string ProviderName = "CsrDocumentProvider";
        public const string DocType = "Csr";
    }
}

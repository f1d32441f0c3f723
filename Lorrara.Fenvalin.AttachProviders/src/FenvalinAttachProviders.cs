/*
 * Provider name constants, passed to DocumentFlowProviderContractAttribute by each attach provider
 * interface to bind that contract to its name.
 */
namespace Lorrara.Fenvalin.AttachProviders
{
    internal static class FenvalinAttachProviders
    {
        public const string UnstructuredAttachProvider = "FenvalinUnstructuredAttachProvider";
        public const string ScanImageAttachProvider = "FenvalinScanImageAttachProvider";
        public const string ConformedContentAttachProvider = "FenvalinConformedContentAttachProvider";
    }
}

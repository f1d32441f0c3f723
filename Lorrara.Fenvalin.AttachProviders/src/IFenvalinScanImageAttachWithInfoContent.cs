/*
 * Scan-image attachment content that also carries the image's frame info.
 */
namespace Lorrara.Fenvalin.AttachProviders
{
    public interface IFenvalinScanImageAttachWithInfoContent : IFenvalinScanImageAttachContent
    {
        IFenvalinScanImageInfo ScanImageInfo { get; }
    }
}

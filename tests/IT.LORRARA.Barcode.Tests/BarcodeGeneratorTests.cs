/*
 * Round-trips a PDF417 ticket: a fresh GUID in its 32-hex-digit "N" form is drawn as a bitmap by
 * GetBitmapBarcode, and ZXing, limited to PDF417 and told to try harder, must read the same text
 * back.
 */
using System;
using IT.LORRARA.Barcode;
using Xunit;
using ZXing;

public class BarcodeGeneratorTests
{
    [Fact]
    public void TicketBarcodeDecodesBackToItsGuid()
    {
        string guid = Guid.NewGuid().ToString("N");
        using (var ticket = new BarcodeGenerator().GetBitmapBarcode(guid))
        {
            // 4.85 / 2.54 × 600 is about 1145.7, so the expected width implies the pixel count is
            // cut down, not rounded up.
            Assert.Equal(1145, ticket.Width);   // 4.85 cm at 600 DPI
            var reader = new BarcodeReader();
            reader.Options.PossibleFormats = new[] { BarcodeFormat.PDF_417 };
            reader.Options.TryHarder = true;
            Result r = reader.Decode(ticket);
            Assert.NotNull(r);
            Assert.Equal(guid, r.Text);
        }
    }
}

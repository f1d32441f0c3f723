// Stand-in for the Pdf417lib PDF417 encoder, which no package registry serves. It holds only the
// members IT.LORRARA.Barcode calls; the PDF417 encoding itself is handed on to ZXing.Net.
using System.Collections.Generic;
using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.PDF417;

public class Pdf417lib
{
    /// <summary>Wanted height / width of the code; ZXing takes its inverse (columns / rows).</summary>
    public float AspectRatio = 0.5F;
    /// <summary>Option bits of the caller; this stand-in has no options of its own and keeps them only.</summary>
    public int Options;
    private string text = "";
    private BitMatrix code;

    public void setText(string s) { text = s ?? ""; }

    /// <summary>Encodes the text into the PDF417 module matrix (2-module quiet zone).</summary>
    public void paintCode()
    {
        var hints = new Dictionary<EncodeHintType, object> { { EncodeHintType.MARGIN, 2 } };
        if (AspectRatio > 0) hints[EncodeHintType.PDF417_IMAGE_ASPECT_RATIO] = 1F / AspectRatio;
        code = new PDF417Writer().encode(text, BarcodeFormat.PDF_417, 0, 0, hints);
    }

    /// <summary>Draws the matrix painted by paintCode, each matrix cell scaleX × scaleY pixels.</summary>
    public Bitmap DrawBarcodeImage(Pdf417lib pdf, int scaleX, int scaleY)
    {
        if (pdf.code == null) pdf.paintCode();
        var m = pdf.code;
        var bmp = new Bitmap(m.Width * scaleX, m.Height * scaleY);
        using (var g = Graphics.FromImage(bmp))
        {
            g.Clear(Color.White);
            for (int y = 0; y < m.Height; y++)
                for (int x = 0; x < m.Width; x++)
                    if (m[x, y]) g.FillRectangle(Brushes.Black, x * scaleX, y * scaleY, scaleX, scaleY);
        }
        return bmp;
    }
}

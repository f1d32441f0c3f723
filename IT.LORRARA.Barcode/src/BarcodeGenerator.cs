using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;



namespace IT.LORRARA.Barcode
{
    public class BarcodeGenerator
    {
        /// <summary>
        /// Height of barcode ticket
        /// </summary>
        private const double topLabelHeightCM = 0.4;
        /// <summary>
        /// Width of barcode ticket
        /// </summary>
        private const double topLabelWidthCM = 2.33;
        /// <summary>
        /// Height of barcode ticket
        /// </summary>
        private const double bottomLabelHeightCM = 0.3;
        /// <summary>
        /// Width of barcode ticket
        /// </summary>
        private const double bottomLabelWidthCM = 4.02;
        /// <summary>
        /// Height of barcode image
        /// </summary>
        private const double barcHeightCM = 1.21;
        /// <summary>
        /// Width of barcode image
        /// </summary>
        private const double barcWidthCM = 3.65;
        /// <summary>
        /// Height of barcode ticket
        /// </summary>
        private const double ticketHeightCM = 2.54;
        /// <summary>
        /// Width of barcode ticket
        /// </summary>
        private const double ticketWidthCM = 4.85;
        private const double centimetersPerInch = 2.54;
        private int DPI = 600;
        /// <summary>
        /// Interval from the top image in centimeter
        /// </summary>
        private const double topIntervalCM = 0.09;
        /// <summary>
        /// Interval from the bottom image in centimeter
        /// </summary>
        private const double bottomIntervalCM = 0.09;
        /// <summary>
        /// Indent from a top border in centimeter
        /// </summary>
        private const double topBorderCM = 0.3;
        /// <summary>
        /// Indent from the bottom border in centimeter
        /// </summary>
        private const double bottomBorderCM = 0.3;
        private int heightBarc;
        private int widthBarc;
        private List<Bitmap> bitmapImageListPrinted;
        private int pageNumber;
        private int barcIndexByPage;
        private bool _Strict10x4;

        /// <summary>
        /// Get labeled bitmap barcode ticket
        /// </summary>
        /// <param name="guidDoc"></param>
        /// <returns></returns>
		public Bitmap GetBitmapBarcode(string guidDoc)
        {
            // Sizes are recomputed on every entry point so they follow the current DPI; at 600 DPI
            // the ticket is 1145 × 600 pixels.
            heightBarc = CentimeterToPixel(ticketHeightCM);
            widthBarc = CentimeterToPixel(ticketWidthCM);

            // The barcode encodes the same string whose text is printed around it, so the caption
            // always matches the code.
            return AddLabel(DrawBarc_PDF417lib(guidDoc), guidDoc);
        }

        public void PrintBarcode(string guidDoc)
        {
            heightBarc = CentimeterToPixel(ticketHeightCM);
            widthBarc = CentimeterToPixel(ticketWidthCM);

            List<Bitmap> ticketList = new List<Bitmap> { AddLabel(DrawBarc_PDF417lib(guidDoc), guidDoc) };
            PrintImage(ticketList, false, false);
            ticketList.ForEach(bmp => bmp.Dispose());
        }


        /// <summary>
        /// Generate and print barcode ticket(s)
        /// </summary>
        /// <param name="barcodeCount">Count of printed barcode(s)</param>
        /// <param name="A4print"></param>
        /// <param name="Strict10x4"></param>
        public void GenerateAndPrintBarcodes(int barcodeCount, bool A4print = false, bool Strict10x4 = false)
        {
            // With A4print false the Strict10x4 argument has no effect, because PrintImage then
            // forces the strict grid off.
            heightBarc = CentimeterToPixel(ticketHeightCM);
            widthBarc = CentimeterToPixel(ticketWidthCM);

            List<Bitmap> barcodeList = new List<Bitmap>();
            List<Guid> tempGuidList = new List<Guid>();
            int uniqueGuidCount = 0;
            // The loop only ends after barcodeCount distinct identifiers are collected. A
            // duplicate is discarded, counted in uniqueGuidCount and redrawn by stepping b back.
            // Zero or a negative count yields an empty list.
            for (int b = 0; b < barcodeCount; b++)
            {
                Guid tempGuid = Guid.NewGuid();
                if (tempGuidList.Contains(tempGuid))
                {
                    uniqueGuidCount++;
                    b--;
                    continue;
                }
                tempGuidList.Add(tempGuid);
            }
            Cursor.Current = Cursors.WaitCursor;
            for (int b = 0; b < barcodeCount; b++)
            {
                // The "N" format gives 32 hex digits with no hyphens, which is what the two
                // captions and the grouping expect.
                string guidStr = tempGuidList[b].ToString("N");
                barcodeList.Add(AddLabel(DrawBarc_PDF417lib(guidStr), guidStr));
            }

            PrintImage(barcodeList, A4print, Strict10x4);
            barcodeList.ForEach(bmp => bmp.Dispose());

            Cursor.Current = Cursors.Arrow;
        }


        /// <summary>
        /// Draw barcode by PDF 417 code with the help of Pdft417lib lib
        /// </summary>
        /// <param name="guidDoc"></param>
        /// <returns></returns>
        private Bitmap DrawBarc_PDF417lib(string guidDoc)
        {
            Pdf417lib pdfObj;
            pdfObj = new Pdf417lib();
            pdfObj.AspectRatio = 0.25F;
            pdfObj.Options = 128;
            

            pdfObj.setText(guidDoc);

            pdfObj.paintCode();
            return pdfObj.DrawBarcodeImage(pdfObj, 20, 20);
        }

        /// <summary>
        /// Add text(guid parse) for barcode
        /// </summary>
        /// <param name="barcode"></param>
        /// <param name="guidDoc"></param>
        /// <returns></returns>
        private Bitmap AddLabel(Bitmap barcode, string guidDoc)
        {
            // Fonts are sized in pixels at DPI (13 pt), since libgdiplus measures point fonts at 96 DPI
            // whatever the bitmap resolution. The top caption needs at least 8 characters. With the "N" format it is the first 8
            // hex digits.
            Bitmap labelText = DrawText(guidDoc.Substring(0, 8), new Font("Verdana", 13 * DPI / 72f, GraphicsUnit.Pixel), Color.Black, Color.White);
            labelText = RemoveBorder(labelText, CentimeterToPixel(0.1));
            Bitmap croppedText = labelText;
            labelText = ResizeBitmap(croppedText, CentimeterToPixel(topLabelWidthCM), CentimeterToPixel(topLabelHeightCM));
            croppedText.Dispose();

            // A 32-character identifier becomes eight 4-character groups joined by single spaces,
            // 39 characters in total.
            Bitmap labelText2 = DrawText(SplitStringByCharCount(guidDoc, 4).ToString(), new Font("Verdana", 13 * DPI / 72f, GraphicsUnit.Pixel), Color.Black, Color.White);
            labelText2 = RemoveBorder(labelText2, CentimeterToPixel(0.08));
            Bitmap croppedText2 = labelText2;
            labelText2 = ResizeBitmap(croppedText2, CentimeterToPixel(bottomLabelWidthCM), CentimeterToPixel(bottomLabelHeightCM));
            croppedText2.Dispose();



            // All three parts are forced to fixed physical sizes, so the layout below does not
            // depend on the identifier length or on the font metrics.
            Bitmap sourceBarcode = barcode;
            barcode = ResizeBitmap(sourceBarcode, CentimeterToPixel(barcWidthCM), CentimeterToPixel(barcHeightCM));
            sourceBarcode.Dispose();

            int width = CentimeterToPixel(ticketWidthCM);     //width of ticket
            int height = CentimeterToPixel(ticketHeightCM);   //height of ticket

            int imageWidth = labelText.Width;
            int imageWidth2 = labelText2.Width;

            Bitmap bitmapTicket = new Bitmap(width, height);
            bitmapTicket.SetResolution(DPI, DPI);
            Graphics g = Graphics.FromImage(bitmapTicket);
            g.Clear(Color.White);
            // Parts are stacked top to bottom. The caption sits at the top indent, the barcode
            // below it after topIntervalCM, and the grouped caption below the barcode after
            // bottomIntervalCM. Each is centred horizontally.
            g.DrawImage(labelText, new Point(width / 2 - imageWidth / 2, CentimeterToPixel(topBorderCM)));
            g.DrawImage(barcode, new Point(width / 2 - CentimeterToPixel(barcWidthCM) / 2, labelText.Height + CentimeterToPixel(topBorderCM) + CentimeterToPixel(topIntervalCM)));
            g.DrawImage(labelText2, new Point(width / 2 - imageWidth2 / 2, labelText.Height + barcode.Height + CentimeterToPixel(topBorderCM) + CentimeterToPixel(topIntervalCM) + CentimeterToPixel(bottomIntervalCM)));
            // The 5-pixel frame marks the cut line. Half of its width falls outside the bitmap.
            g.DrawRectangle(new Pen(Brushes.Black, 5), 0, 0, width, height);
            g.Save();
            labelText.Dispose();
            labelText2.Dispose();
            barcode.Dispose();
            return bitmapTicket;
        }


        /// <summary>
        /// Divide string for substring with a fixed number of chars 
        /// </summary>
        /// <param name="inputString">Input string</param>
        /// <param name="countCharInSubString">Count of chars for dividing</param>
        /// <returns>List of substring</returns>
        private string SplitStringByCharCount(string inputString, int countCharInSubString)
        {
            StringBuilder newGuid = new StringBuilder();
            for (int j = 0; j < inputString.Length; j += countCharInSubString)
            {
                // The last group takes whatever remains, so a length that is not a multiple of the
                // group size gives a shorter final group.
                newGuid.Append(inputString.Substring(j, j + countCharInSubString > inputString.Length ? inputString.Length - j : countCharInSubString) + " ");
            }
            //remove last space
            newGuid.Remove(newGuid.Length - 1, 1);

            return newGuid.ToString();
        }

        /// <summary>
        /// Convert centimeters to Pixels
        /// </summary>
        /// <param name="Centimeter"></param>
        /// <returns></returns>
        private int CentimeterToPixel(double Centimeter)
        {
            // This divides by 2.54, the number of centimetres in an inch, so the result is
            // centimetres at DPI dots per inch. Example: 4.85 cm × 600 / 2.54 = 1145.67, truncated
            // to 1145 pixels.
            double dpc = Centimeter * DPI / centimetersPerInch;
            return (int)dpc;
        }


        /// <summary>
        /// Resize Bitmap
        /// </summary>
        /// <param name="sourceBMP">Source of picture</param>
        /// <param name="width">Width for resizing source picture</param>
        /// <param name="height">Height for resizing source picture</param>
        /// <returns>Resized picture</returns>
        private Bitmap ResizeBitmap(Bitmap sourceBMP, int width, int height)
        {
            int width_coef;
            // Finds the smallest whole multiple of the source size that is at least 1000 pixels,
            // for example 300 → 1200. Both sides must be at least 1 pixel.
            for (width_coef = sourceBMP.Width; width_coef < 1000; width_coef += sourceBMP.Width)
                ;
            int height_coef;
            for (height_coef = sourceBMP.Height; height_coef < 1000; height_coef += sourceBMP.Height)
                ;

            Bitmap middle = new Bitmap(width_coef, height_coef);
            middle.SetResolution(DPI, DPI);
            using (Graphics g = Graphics.FromImage(middle))
            {
                // Upscaling by a whole factor with nearest neighbour keeps barcode modules as
                // sharp blocks. After that, the final scale to the target size smooths only the
                // edges and does not blur bars together.
                g.InterpolationMode = InterpolationMode.NearestNeighbor;
                g.DrawImage(sourceBMP, 0, 0, middle.Width, middle.Height);
            }
            Bitmap result = new Bitmap(width, height);
            result.SetResolution(DPI, DPI);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.DrawImage(middle, 0, 0, width, height);
            }
            middle.Dispose();
            return result;
        }

        /// <summary>
        /// Remove border from guid string
        /// </summary>
        /// <param name="img">Original image</param>
        /// <param name="borderSize">Size of border that need to remove</param>
        /// <returns></returns>
        private Bitmap RemoveBorder(Bitmap img, int borderSize)
        {
            Bitmap bmp;
            // The input bitmap is disposed here, so callers must use only the returned bitmap.
            using (Bitmap source = img)
            {
                // The crop removes borderSize pixels from the left and top edges only. The kept
                // area is then drawn into a destination rectangle the size of the source.
                int x = borderSize;
                int y = borderSize;

                int width = source.Width - borderSize;
                int height = source.Height - borderSize;

                bmp = new Bitmap(width, height);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    Rectangle dest = new Rectangle(0, 0, source.Width, source.Height);
                    Rectangle src = new Rectangle(x, y, width, height);
                    g.DrawImage(source, dest, src, GraphicsUnit.Pixel);
                }
            }
            return bmp;
        }

        /// <summary>
        /// Draw text by parameters
        /// </summary>
        /// <param name="text">The text for printing</param>
        /// <param name="font">Font of text</param>
        /// <param name="textColor">Color of text</param>
        /// <param name="backColor">Color of img</param>
        /// <returns>Bitmap image with text</returns>
        private Bitmap DrawText(String text, Font font, Color textColor, Color backColor)
        {
            // A throwaway 1×1 surface at the same DPI is used only to measure the text, so the
            // real bitmap can be sized to fit it exactly.
            Bitmap img = new Bitmap(1, 1);
            img.SetResolution(DPI, DPI);
            Graphics drawing = Graphics.FromImage(img);
            SizeF textSize = drawing.MeasureString(text, font);
            img.Dispose();
            drawing.Dispose();

            img = new Bitmap((int)textSize.Width, (int)textSize.Height);
            img.SetResolution(DPI, DPI);
            drawing = Graphics.FromImage(img);

            drawing.Clear(backColor);

            Brush textBrush = new SolidBrush(textColor);

            drawing.InterpolationMode = InterpolationMode.HighQualityBicubic;
            drawing.SmoothingMode = SmoothingMode.AntiAlias;
            drawing.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            drawing.CompositingQuality = CompositingQuality.HighQuality;
            drawing.DrawString(text, font, textBrush, 0, 0);

            drawing.Flush();
            drawing.Save();

            textBrush.Dispose();
            drawing.Dispose();

            return img;
        }

 
        /// <summary>
        /// Send picture for printing with the different method
        /// </summary>
        /// <param name="bitmapImageList">List of pictures</param>
        /// <param name="A4Print">Need to print special method for print some picture per A4 page</param>
        /// <param name="Strict10x4"></param>
        private void PrintImage(List<Bitmap> bitmapImageList, bool A4Print = false, bool Strict10x4 = false)
        {
            // State for the PrintPage handler is reset so each job starts at the first ticket on
            // page one.
            bitmapImageListPrinted = bitmapImageList;
            barcIndexByPage = 0;
            pageNumber = 0;

            PrintDocument pd = new PrintDocument();

            bool singlePrinter = false;
            PrinterSettings.StringCollection printers = PrinterSettings.InstalledPrinters;
            // With exactly one installed printer the dialog is skipped. Otherwise, cancelling the
            // dialog returns before anything is printed.
            if (printers.Count == 1)
            {
                singlePrinter = true;
                pd.PrinterSettings.PrinterName = printers[0];
            }
            if (!singlePrinter)
            {
                PrintDialog printDlg = new PrintDialog();
                printDlg.Document = pd;

                if (printDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;
            }

            if (A4Print)
            {
                // Margins values are in hundredths of an inch.
                int marginX = (int)Math.Round(127.6595744680851);
                int marginY = (int)Math.Round(411.70212765957444);
                _Strict10x4 = Strict10x4;
                pd.DefaultPageSettings.PrinterResolution.X = DPI;
                pd.DefaultPageSettings.PrinterResolution.Y = DPI;
                foreach (System.Drawing.Printing.PaperSize ps1 in pd.PrinterSettings.PaperSizes)
                    if (ps1.Kind == PaperKind.A4)
                    {
                        pd.DefaultPageSettings.PaperSize = ps1;
                        break;
                    }
                pd.DefaultPageSettings.Margins = new Margins(marginX, marginX, marginY, marginY);
                // With OriginAtMargins set, drawing coordinates start at the margin corner, so the
                // grid origin is the margin and not the paper edge.
                pd.OriginAtMargins = true;
                pd.DefaultPageSettings.Landscape = false;
            }
            else
            {
                _Strict10x4 = false;
                pd.DefaultPageSettings.Margins = new Margins(0, 0, 15, 0);
                pd.OriginAtMargins = true;
            }
            pd.DocumentName = "Печать этикеток";
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            pd.Print();

        }

        /// <summary>
        /// Print for one A4 special pattern
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (bitmapImageListPrinted != null && bitmapImageListPrinted.Count > 0)
            {
                // The area inside the margins is in hundredths of an inch. Multiplying by device DPI / 100 gives
                // device pixels, for example 827 × 600 / 100 = 4962.
                int pageWidth = (int)(e.MarginBounds.Width * e.Graphics.DpiX / 100f);
                int pageHeight = (int)(e.MarginBounds.Height * e.Graphics.DpiY / 100f);

                // Pixel units make the bitmap sizes below map one-to-one to printer dots.
                e.Graphics.PageUnit = GraphicsUnit.Pixel;


                int gapIntervalCntr = 0;
                int widthIterCntr = 0;
                int heightIterCntr = 0;

                for (int i = barcIndexByPage; i < bitmapImageListPrinted.Count; i++)
                {
                    Bitmap shape = bitmapImageListPrinted[i];
                    // When the printer resolution is below 600 DPI, the ticket is rescaled so its
                    // height is one inch of device pixels and its width keeps the 4.85:2.54 ratio.
                    if (DPI > e.Graphics.DpiX || DPI > e.Graphics.DpiY)
                    {
                        int height = (int)e.Graphics.DpiY;
                        int width = (int)(ticketWidthCM * e.Graphics.DpiX / centimetersPerInch);
                        Bitmap increased = ResizeBitmap(bitmapImageListPrinted[i], width, height);
                        increased.SetResolution(e.Graphics.DpiX, e.Graphics.DpiY);

                        shape = increased;
                        shape.SetResolution(e.Graphics.DpiX, e.Graphics.DpiY);
                    }
                    // In free mode a new row starts when the next ticket would overflow the page
                    // width. In strict mode a new row starts after 4 columns.
                    if ((!_Strict10x4 && (widthIterCntr + 1) * shape.Width + widthIterCntr * gapIntervalCntr > pageWidth) || (_Strict10x4 && widthIterCntr == 4))
                    {
                        heightIterCntr++;
                        widthIterCntr = 0;
                    }
                    // In free mode a page is full when the next row would overflow the page
                    // height. In strict mode it is full after 10 rows, which is 40 tickets per
                    // page.
                    if ((!_Strict10x4 && (heightIterCntr + 1) * shape.Height + heightIterCntr * gapIntervalCntr > pageHeight) || (_Strict10x4 && heightIterCntr == 10))
                    {
                        e.HasMorePages = true;
                        pageNumber++;
                        // The index of the ticket that did not fit is stored, so the next
                        // PrintPage call resumes with that ticket.
                        barcIndexByPage = i;
                        if (shape != bitmapImageListPrinted[i])
                            shape.Dispose();
                        return;
                        //Break if page is full
                    }
                    // The gap is always 0 here, so tickets touch and their frames form shared cut
                    // lines.
                    e.Graphics.DrawImage(shape, widthIterCntr * (shape.Width + gapIntervalCntr), heightIterCntr * (shape.Height + gapIntervalCntr));
                    if (shape != bitmapImageListPrinted[i])
                        shape.Dispose();
                    widthIterCntr++;
                }
            }
        }



    }
}

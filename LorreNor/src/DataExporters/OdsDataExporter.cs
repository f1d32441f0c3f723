/*
 * Exports the rows of an IDataReader into an OpenDocument spreadsheet, which is a zip archive of
 * XML parts written through SharpZipLib. Calls must come in order. CreateDocument writes the
 * mimetype, meta, styles and manifest parts and leaves content.xml open in a shared writer. Each
 * Fill call appends tables to that writer, and CloseDocument ends the XML and finishes the
 * archive. Fill writes the header rows, then turns each value into a string, float or date cell by
 * its runtime type, and opens a numbered continuation sheet when a sheet fills up. Style names
 * written in content.xml must match those defined in styles.xml.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;

namespace LorreNor.DataExporters
{
    /// <summary>
    /// Экспортер в формат OpenDocument Spreadsheet
    /// </summary>
    internal class OdsDataExporter : DataExporter
    {
        /// <summary>
        /// Максимальное количество строк в листе
        /// </summary>
        private const int RowCountPerSheet = 1048575;
        
        /// <summary>
        /// Максимальное количество символов в числовом значении
        /// </summary>
        private const int MaxNumericValueLength = 15;

        /// <summary>
        /// Именование стиля ячейки 
        /// </summary>
        private const string DefaultCellStyleName = "ce1";

        /// <summary>
        /// Именование стиля ячейки со значением типа DateTime
        /// </summary>
        private const string DateTimeCellStyleName = "ce2";

        /// <summary>
        /// Именование стиля ячейки со значением типа Date
        /// </summary>
        private const string DateCellStyleName = "ce3";

        /// <summary>
        /// Именование стиля ячейки со значением типа Column
        /// </summary>
        private const string ColumnStyleName = "ce4";

        /// <summary>
        /// Короткая запись для описания поля, содержащего даты <see cref="System.DateTime"/> представления колонки
        /// </summary>
        private const string ShortDateTypeName = "date";

        /// <summary>
	    /// Информация о культуре ru-RU
	    /// </summary>
	    private readonly CultureInfo ruCultureInfo;

        /// <summary>
	    /// Информация о культуре en-US
	    /// </summary>
	    private readonly CultureInfo enCultureInfo;

        /// <summary>
        /// Выходной поток
        /// </summary>
        /// <remarks>
        /// Примечание: ODS — составной документ;
        /// Генерируем XML для каждого объекта внутрь архива.
        /// </remarks>
        private ZipOutputStream documentStream;

        /// <summary>
        /// экземпляр XmlWriter для записи в content.xml
        /// </summary>
        private XmlWriter contentXmlWriter;

        /// <summary>
        /// Документ создан
        /// </summary>
        private bool isDocumentStarted;

        /// <summary>
        /// Конструктор класса OdsDataExporter
        /// </summary>
        /// <param name="cancellation">Объект CancellationToken</param>
        /// <param name="maxRowCount">Максимальное количество записей</param>
        public OdsDataExporter(CancellationToken cancellation, int maxRowCount)
            : base(cancellation, maxRowCount, "ods")
        {
            // Fixed cultures are used for number text instead of the thread culture. ru-RU gives
            // the displayed text with a comma decimal separator, and en-US gives the stored
            // office:value with a dot, so 1234.5 is shown as "1234,5" but stored as "1234.5".
            this.ruCultureInfo = CultureInfo.GetCultureInfo("ru-RU");
            // GetCultureInfo returns a cached, read-only culture without user overrides, so
            // changes to the machine's regional settings do not alter the separators written into
            // cells.
            this.enCultureInfo = CultureInfo.GetCultureInfo("en-US");
        }

        /// <summary>
        /// Конструктор класса OdsDataExporter
        /// </summary>
        /// <param name="cancellation">Объект CancellationToken</param>
        public OdsDataExporter(CancellationToken cancellation)
            : this(cancellation, -1)
        {
        }

        #region DataExporter Members

        /// <summary>
        /// Создать документ
        /// </summary>
        /// <param name="outputStream">Выходной поток</param>
        public override void CreateDocument(Stream outputStream)
        {
            // Null is rejected before any field changes, so a failed call leaves isDocumentStarted
            // false and the exporter usable.
            if (outputStream == null)
            {
                throw new ArgumentNullException("outputStream");
            }

            // Only one document may be open at a time. The flag is set at the end of
            // CreateDocument and cleared only by CloseDocument, so a second CreateDocument without
            // CloseDocument throws here.
            if (this.isDocumentStarted)
            {
                throw new InvalidOperationException("Документ уже создан. Для создания нового документа нужно закрыть текущий.");
            }

            // The zip stream wraps the caller's stream, and the parts are written into it as
            // successive entries, one open at a time. Each helper below closes its own entry
            // before returning, except the content helper.
            this.documentStream = new ZipOutputStream(outputStream);
            // Entry order matters to readers of the package: mimetype comes first, then the
            // metadata, styles and manifest parts, and content.xml comes last because it stays
            // open for Fill to append tables.
            this.CreateMimeTypeEntry();
            this.CreateMetaEntry();
            this.CreateStylesEntry();
            this.CreateManifestEntry();
            // After this call the content entry and contentXmlWriter remain open, positioned
            // inside office:spreadsheet. Nothing else may be written to documentStream until
            // CloseDocument.
            this.CreateContentEntry();
            // The flag is set only after every part was written. If a step throws, the flag stays
            // false but documentStream may already be assigned, and only CloseDocument releases
            // it.
            this.isDocumentStarted = true;
        }

        /// <summary>
        /// Заполнить данными
        /// </summary>
        /// <param name="sheetName">Имя листы Excel</param>
        /// <param name="dataReader">Объект IDataReader</param>
        /// <param name="columnExporters">Коллекция объектов для сопоставления заголовков столбцов и данных в них</param>
        public override void Fill(string sheetName, IDataReader dataReader, ColumnExporterCollection columnExporters)
        {
            // An empty name is refused because it becomes the table:name attribute and the base of
            // the numbered names of continuation sheets.
            if (string.IsNullOrEmpty(sheetName))
            {
                throw new ArgumentException("Value cannot be null or empty.", "sheetName");
            }

            if (dataReader == null)
            {
                throw new ArgumentNullException("dataReader");
            }

            if (columnExporters == null)
            {
                throw new ArgumentNullException("columnExporters");
            }

            // The row counter restarts for every Fill call, so the BoundRowCount limit applies per
            // call, that is per data reader, and not per document.
            this.TotalRowCount = 0;

            // count is the number of the sheet being written. 0 writes the name as given and 1 and
            // up add a suffix, so a reader split twice produces the sheets "Data", "Data_1" and
            // "Data_2".
            var count = 0;
            // WriteTableElement returns true only when it stopped because the sheet reached
            // RowCountPerSheet. The loop therefore keeps opening new sheets on the same reader
            // until the reader is exhausted or the bound is reached.
            while (this.WriteTableElement(sheetName, dataReader, columnExporters, count))
            {
                count++;
            }
        }

        /// <summary>
        /// Закрыть документ
        /// </summary>
        /// <remarks>Освобождает управляемые ресурсы, задействованные при создании документа.</remarks>
        public override void CloseDocument()
        {
            // The try/finally resets the fields even if flushing or closing throws, so the
            // exporter can start a new document afterwards.
            try
            {
                // A null writer means CreateContentEntry never ran. Otherwise the writer is still
                // inside office:spreadsheet, because each Fill closed its own table elements.
                if (this.contentXmlWriter != null)
                {
                    // The three end calls close office:spreadsheet, office:body and
                    // office:document-content in that order, matching the three elements
                    // CreateContentEntry leaves open.
                    this.contentXmlWriter.WriteEndElement();
                    this.contentXmlWriter.WriteEndElement();
                    this.contentXmlWriter.WriteEndElement();
                    // Close flushes the buffered XML into the zip entry. With XmlWriter.Create's
                    // default settings CloseOutput is false, so the zip stream stays open for the
                    // steps below.
                    this.contentXmlWriter.WriteEndDocument();
                    this.contentXmlWriter.Close();
                }

                if (this.documentStream != null)
                {
                    // The XML writer was flushed above, so all of content.xml is already in the
                    // entry when it is closed here. Swapping these steps would put bytes outside
                    // the entry.
                    this.documentStream.CloseEntry();
                    this.documentStream.Finish(); // NOTE:Обязательно вызываем, иначе получим "битый" документ
                    // Closing the zip stream also closes the caller's outputStream, because
                    // SharpZipLib streams own their base stream unless IsStreamOwner is set to
                    // false.
                    documentStream.Close();
                }
            }
            finally
            {
                // The fields are reset even after an exception, so a half-written document is
                // abandoned and CreateDocument can be called again.
                this.contentXmlWriter = null;
                this.documentStream = null;
                this.isDocumentStarted = false;
            }
        }

        #endregion

        #region CreateEntries
        /// <summary>
        /// Создает запись content.xml
        /// </summary>
        private void CreateContentEntry()
        {
            // Calling this helper before CreateDocument has assigned documentStream throws here,
            // before any entry is added.
            if (this.documentStream == null)
            {
                throw new NullReferenceException("Поток документа не определен");
            }

            // The entry name passes through CreateNewEntry and must equal the content.xml path
            // listed in the manifest.
            ZipEntry content = CreateNewEntry("content.xml");
            this.documentStream.PutNextEntry(content);

            // Unlike the other parts, this writer is kept in a field and not disposed here. The
            // entry stays open, so Fill can stream rows straight into it while the reader is being
            // read.
            this.contentXmlWriter = XmlWriter.Create(this.documentStream);

            // The standalone declaration states that the part does not depend on an external DTD.
            this.contentXmlWriter.WriteStartDocument(standalone: true);
            // Every prefix is declared on the root so later calls can pass only a namespace URI.
            // XmlWriter looks up the in-scope prefix, so elements come out as table:table-cell,
            // office:value and so on, not with generated prefixes.
            this.contentXmlWriter.WriteStartElement("office", "document-content", Xmlns.Office);
            this.contentXmlWriter.WriteAttributeString("xmlns", "table", null, Xmlns.Table);
            this.contentXmlWriter.WriteAttributeString("xmlns", "office", null, Xmlns.Office);
            this.contentXmlWriter.WriteAttributeString("xmlns", "text", null, Xmlns.Text);
            this.contentXmlWriter.WriteAttributeString("xmlns", "style", null, Xmlns.Style);
            this.contentXmlWriter.WriteAttributeString("xmlns", "draw", null, Xmlns.Draw);
            this.contentXmlWriter.WriteAttributeString("xmlns", "fo", null, Xmlns.Fo);
            this.contentXmlWriter.WriteAttributeString("xmlns", "xlink", null, Xmlns.Xlink);
            this.contentXmlWriter.WriteAttributeString("xmlns", "dc", null, Xmlns.Dc);
            this.contentXmlWriter.WriteAttributeString("xmlns", "number", null, Xmlns.Number);
            this.contentXmlWriter.WriteAttributeString("xmlns", "svg", null, Xmlns.Svg);
            this.contentXmlWriter.WriteAttributeString("xmlns", "of", null, Xmlns.Of);
            // The same version value is written on the roots of meta.xml and styles.xml.
            this.contentXmlWriter.WriteAttributeString("office", "version", null, "1.2");

            // The font face is declared by the same name that the Default cell style in styles.xml
            // refers to through style:font-name, so the two strings must match.
            this.contentXmlWriter.WriteStartElement("font-face-decls", Xmlns.Office);
            this.contentXmlWriter.WriteStartElement("font-face", Xmlns.Style);
            this.contentXmlWriter.WriteAttributeString("name", Xmlns.Style, "Calibri");
            this.contentXmlWriter.WriteAttributeString("font-family", Xmlns.Svg, "Calibri");
            this.contentXmlWriter.WriteEndElement();
            this.contentXmlWriter.WriteEndElement();

            // ce1 to ce3 differ only in their data style: N0 for plain values, N1 for a date with
            // time, N2 for a date only. All of them inherit from the Default style in styles.xml
            // and set a 9pt font.
            this.contentXmlWriter.WriteStartElement("automatic-styles", Xmlns.Office);
            this.contentXmlWriter.WriteStartElement("style", Xmlns.Style);
            this.contentXmlWriter.WriteAttributeString("name", Xmlns.Style, OdsDataExporter.DefaultCellStyleName);
            this.contentXmlWriter.WriteAttributeString("family", Xmlns.Style, "table-cell");
            this.contentXmlWriter.WriteAttributeString("parent-style-name", Xmlns.Style, "Default");
            // N0 is the numeric data style declared in styles.xml. It applies to default cells,
            // text cells included.
            this.contentXmlWriter.WriteAttributeString("data-style-name", Xmlns.Style, "N0");
            this.contentXmlWriter.WriteStartElement("text-properties", Xmlns.Style);
            this.contentXmlWriter.WriteAttributeString("font-size", Xmlns.Fo, "9pt");
            this.contentXmlWriter.WriteEndElement();
            this.contentXmlWriter.WriteEndElement();

            // AddDateTimeCell uses this style when the column is not date-only, so the value is
            // shown through N1 as day, month, year and time.
            this.contentXmlWriter.WriteStartElement("style", Xmlns.Style);
            this.contentXmlWriter.WriteAttributeString("name", Xmlns.Style, OdsDataExporter.DateTimeCellStyleName);
            this.contentXmlWriter.WriteAttributeString("family", Xmlns.Style, "table-cell");
            this.contentXmlWriter.WriteAttributeString("parent-style-name", Xmlns.Style, "Default");
            this.contentXmlWriter.WriteAttributeString("data-style-name", Xmlns.Style, "N1");
            this.contentXmlWriter.WriteStartElement("text-properties", Xmlns.Style);
            this.contentXmlWriter.WriteAttributeString("font-size", Xmlns.Fo, "9pt");
            this.contentXmlWriter.WriteEndElement();
            this.contentXmlWriter.WriteEndElement();

            // This style is chosen when the column's DataTypeName is exactly "date". Through N2 it
            // shows only day, month and year.
            this.contentXmlWriter.WriteStartElement("style", Xmlns.Style);
            this.contentXmlWriter.WriteAttributeString("name", Xmlns.Style, OdsDataExporter.DateCellStyleName);
            this.contentXmlWriter.WriteAttributeString("family", Xmlns.Style, "table-cell");
            this.contentXmlWriter.WriteAttributeString("parent-style-name", Xmlns.Style, "Default");
            this.contentXmlWriter.WriteAttributeString("data-style-name", Xmlns.Style, "N2");
            this.contentXmlWriter.WriteStartElement("text-properties", Xmlns.Style);
            this.contentXmlWriter.WriteAttributeString("font-size", Xmlns.Fo, "9pt");
            this.contentXmlWriter.WriteEndElement();
            this.contentXmlWriter.WriteEndElement();

            // Header cells use this style: a light fill, a thin black border, and centered,
            // wrapped 10pt text, so long captions wrap inside cells merged by spans.
            this.contentXmlWriter.WriteStartElement("style", Xmlns.Style);
            this.contentXmlWriter.WriteAttributeString("name", Xmlns.Style, OdsDataExporter.ColumnStyleName);
            this.contentXmlWriter.WriteAttributeString("family", Xmlns.Style, "table-cell");
            this.contentXmlWriter.WriteAttributeString("parent-style-name", Xmlns.Style, "Default");
            this.contentXmlWriter.WriteAttributeString("data-style-name", Xmlns.Style, "N0");
            this.contentXmlWriter.WriteStartElement("table-cell-properties", Xmlns.Style);
            this.contentXmlWriter.WriteAttributeString("background-color", Xmlns.Fo, "#eceff1");
            this.contentXmlWriter.WriteAttributeString("repeat-content", Xmlns.Style, "false");
            this.contentXmlWriter.WriteAttributeString("border", Xmlns.Fo, "0.002cm solid #000000");
            this.contentXmlWriter.WriteAttributeString("vertical-align", Xmlns.Style, "middle");
            this.contentXmlWriter.WriteAttributeString("wrap-option", Xmlns.Fo, "wrap");
            this.contentXmlWriter.WriteEndElement();
            this.contentXmlWriter.WriteStartElement("paragraph-properties", Xmlns.Style);
            this.contentXmlWriter.WriteAttributeString("text-align", Xmlns.Fo, "center");
            this.contentXmlWriter.WriteEndElement();
            this.contentXmlWriter.WriteStartElement("text-properties", Xmlns.Style);
            this.contentXmlWriter.WriteAttributeString("font-size", Xmlns.Fo, "10pt");
            this.contentXmlWriter.WriteEndElement();
            this.contentXmlWriter.WriteEndElement();

            // ro1 is set on every row written, header and data alike. use-optimal-row-height lets
            // the reader grow the 15pt height to fit wrapped header text.
            this.contentXmlWriter.WriteStartElement("style", Xmlns.Style);
            this.contentXmlWriter.WriteAttributeString("name", Xmlns.Style, "ro1");
            this.contentXmlWriter.WriteAttributeString("family", Xmlns.Style, "table-row");
            this.contentXmlWriter.WriteStartElement("table-row-properties", Xmlns.Style);
            this.contentXmlWriter.WriteAttributeString("row-height", Xmlns.Style, "15pt");
            this.contentXmlWriter.WriteAttributeString("use-optimal-row-height", Xmlns.Style, "true");
            this.contentXmlWriter.WriteAttributeString("break-before", Xmlns.Fo, "auto");
            this.contentXmlWriter.WriteEndElement();
            this.contentXmlWriter.WriteEndElement();

            // ta1 is set on each table element and links the sheet to master page mp1, which is
            // defined in the master-styles of styles.xml.
            this.contentXmlWriter.WriteStartElement("style", Xmlns.Style);
            this.contentXmlWriter.WriteAttributeString("name", Xmlns.Style, "ta1");
            this.contentXmlWriter.WriteAttributeString("family", Xmlns.Style, "table");
            this.contentXmlWriter.WriteAttributeString("master-page-name", Xmlns.Style, "mp1");
            this.contentXmlWriter.WriteStartElement("table-properties", Xmlns.Style);
            this.contentXmlWriter.WriteAttributeString("display", Xmlns.Table, "true");
            this.contentXmlWriter.WriteAttributeString("writing-mode", Xmlns.Style, "lr-tb");
            this.contentXmlWriter.WriteEndElement();
            this.contentXmlWriter.WriteEndElement();
            // This third end closes office:automatic-styles. The two before it closed
            // table-properties and the ta1 style.
            this.contentXmlWriter.WriteEndElement();

            // office:body and office:spreadsheet are opened and left open. CloseDocument's first
            // two end calls close them, and every table from Fill is written between.
            this.contentXmlWriter.WriteStartElement("body", Xmlns.Office);
            this.contentXmlWriter.WriteStartElement("spreadsheet", Xmlns.Office);
            // calculation-settings is closed at once, so the writer sits directly inside
            // office:spreadsheet, where table elements belong.
            this.contentXmlWriter.WriteStartElement("calculation-settings", Xmlns.Table);
            this.contentXmlWriter.WriteAttributeString("case-sensitive", Xmlns.Table, "false");
            this.contentXmlWriter.WriteAttributeString("search-criteria-must-apply-to-whole-cell", Xmlns.Table, "true");
            this.contentXmlWriter.WriteAttributeString("use-wildcards", Xmlns.Table, "true");
            this.contentXmlWriter.WriteAttributeString("use-regular-expressions", Xmlns.Table, "false");
            this.contentXmlWriter.WriteAttributeString("automatic-find-labels", Xmlns.Table, "false");
            this.contentXmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Создает запись styles.xml
        /// </summary>
        private void CreateStylesEntry()
        {
            // The precondition is the same as in the other part writers: documentStream must have
            // been created by CreateDocument.
            if (this.documentStream == null)
            {
                throw new NullReferenceException("Поток документа не определен");
            }

            // styles.xml holds the shared styles that content.xml depends on: the data styles N0,
            // N1 and N2, the Default cell style, and master page mp1.
            ZipEntry styles = this.CreateNewEntry("styles.xml");
            this.documentStream.PutNextEntry(styles);

            // Disposing this writer at the end of the using block flushes the XML into the current
            // entry but leaves documentStream open, since CloseOutput defaults to false.
            using (XmlWriter xmlWriter = XmlWriter.Create(this.documentStream))
            {
                xmlWriter.WriteStartDocument(standalone: true);
                xmlWriter.WriteStartElement("office", "document-styles", Xmlns.Office);
                xmlWriter.WriteAttributeString("xmlns", "table", null, Xmlns.Table);
                xmlWriter.WriteAttributeString("xmlns", "office", null, Xmlns.Office);
                xmlWriter.WriteAttributeString("xmlns", "text", null, Xmlns.Text);
                xmlWriter.WriteAttributeString("xmlns", "style", null, Xmlns.Style);
                xmlWriter.WriteAttributeString("xmlns", "draw", null, Xmlns.Draw);
                xmlWriter.WriteAttributeString("xmlns", "fo", null, Xmlns.Fo);
                xmlWriter.WriteAttributeString("xmlns", "xlink", null, Xmlns.Xlink);
                xmlWriter.WriteAttributeString("xmlns", "dc", null, Xmlns.Dc);
                xmlWriter.WriteAttributeString("xmlns", "number", null, Xmlns.Number);
                xmlWriter.WriteAttributeString("xmlns", "svg", null, Xmlns.Svg);
                xmlWriter.WriteAttributeString("xmlns", "of", null, Xmlns.Of);
                xmlWriter.WriteAttributeString("office", "version", null, "1.2");

                xmlWriter.WriteStartElement("font-face-decls", Xmlns.Office);
                xmlWriter.WriteStartElement("font-face", Xmlns.Style);
                xmlWriter.WriteAttributeString("name", Xmlns.Style, "Calibri");
                xmlWriter.WriteAttributeString("font-family", Xmlns.Svg, "Calibri");
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("styles", Xmlns.Office);
                // N0 is a numeric style with at least one integer digit. It is the data style of
                // ce1, ce4 and Default.
                xmlWriter.WriteStartElement("number-style", Xmlns.Number);
                xmlWriter.WriteAttributeString("name", Xmlns.Style, "N0");
                xmlWriter.WriteStartElement("number", Xmlns.Number);
                xmlWriter.WriteAttributeString("min-integer-digits", Xmlns.Number, "1");
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();

                // N1 renders a long day, a dot, a long month, a dot, a long year, a space, then
                // hours, minutes and seconds separated by colons. This matches the LongDateFormat
                // text written into each cell.
                xmlWriter.WriteStartElement("date-style", Xmlns.Number);
                xmlWriter.WriteAttributeString("name", Xmlns.Style, "N1");
                xmlWriter.WriteStartElement("day", Xmlns.Number);
                xmlWriter.WriteAttributeString("style", Xmlns.Number, "long");
                xmlWriter.WriteEndElement();
                xmlWriter.WriteElementString("text", Xmlns.Number, ".");
                xmlWriter.WriteStartElement("month", Xmlns.Number);
                xmlWriter.WriteAttributeString("style", Xmlns.Number, "long");
                xmlWriter.WriteEndElement();
                xmlWriter.WriteElementString("text", Xmlns.Number, ".");
                xmlWriter.WriteStartElement("year", Xmlns.Number);
                xmlWriter.WriteAttributeString("style", Xmlns.Number, "long");
                xmlWriter.WriteEndElement();
                xmlWriter.WriteElementString("text", Xmlns.Number, " ");
                xmlWriter.WriteStartElement("hours", Xmlns.Number);
                xmlWriter.WriteAttributeString("style", Xmlns.Number, "long");
                xmlWriter.WriteEndElement();
                xmlWriter.WriteElementString("text", Xmlns.Number, ":");
                xmlWriter.WriteStartElement("minutes", Xmlns.Number);
                xmlWriter.WriteAttributeString("style", Xmlns.Number, "long");
                xmlWriter.WriteEndElement();
                xmlWriter.WriteElementString("text", Xmlns.Number, ":");
                xmlWriter.WriteStartElement("seconds", Xmlns.Number);
                xmlWriter.WriteAttributeString("style", Xmlns.Number, "long");
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();

                // N2 is the date-only variant used by ce3. It ends with a literal space text
                // element after the year.
                xmlWriter.WriteStartElement("date-style", Xmlns.Number);
                xmlWriter.WriteAttributeString("name", Xmlns.Style, "N2");
                xmlWriter.WriteStartElement("day", Xmlns.Number);
                xmlWriter.WriteAttributeString("style", Xmlns.Number, "long");
                xmlWriter.WriteEndElement();
                xmlWriter.WriteElementString("text", Xmlns.Number, ".");
                xmlWriter.WriteStartElement("month", Xmlns.Number);
                xmlWriter.WriteAttributeString("style", Xmlns.Number, "long");
                xmlWriter.WriteEndElement();
                xmlWriter.WriteElementString("text", Xmlns.Number, ".");
                xmlWriter.WriteStartElement("year", Xmlns.Number);
                xmlWriter.WriteAttributeString("style", Xmlns.Number, "long");
                xmlWriter.WriteEndElement();
                xmlWriter.WriteElementString("text", Xmlns.Number, " ");
                xmlWriter.WriteEndElement();

                // Default is the parent of all the cell styles in content.xml and sets black 11pt
                // text in the declared font. The child styles override the size to 9pt or 10pt.
                xmlWriter.WriteStartElement("style", Xmlns.Style);
                xmlWriter.WriteAttributeString("name", Xmlns.Style, "Default");
                xmlWriter.WriteAttributeString("family", Xmlns.Style, "table-cell");
                xmlWriter.WriteAttributeString("data-style-name", Xmlns.Style, "N0");
                xmlWriter.WriteStartElement("table-cell-properties", Xmlns.Style);
                xmlWriter.WriteAttributeString("vertical-align", Xmlns.Style, "automatic");
                xmlWriter.WriteAttributeString("background-color", Xmlns.Fo, "transparent");
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("text-properties", Xmlns.Style);
                xmlWriter.WriteAttributeString("color", Xmlns.Fo, "#000000");
                xmlWriter.WriteAttributeString("font-name", Xmlns.Style, "Calibri");
                xmlWriter.WriteAttributeString("font-size", Xmlns.Fo, "11pt");
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();
                // This end closes office:styles. The two before it closed text-properties and the
                // Default style.
                xmlWriter.WriteEndElement();

                // tag::master-styles[]
                xmlWriter.WriteStartElement("master-styles", Xmlns.Office);
                // mp1 is the master page referenced by the ta1 table style in content.xml.
                xmlWriter.WriteStartElement("master-page", Xmlns.Style);
                xmlWriter.WriteAttributeString("name", Xmlns.Style, "mp1");
                xmlWriter.WriteAttributeString("page-layout-name", Xmlns.Style, "pm1");
                xmlWriter.WriteStartElement("header", Xmlns.Style);
                xmlWriter.WriteEndElement(); // end::header[]

                // tag::header-left[]
                xmlWriter.WriteStartElement("header-left", Xmlns.Style);
                // Turning off the separate left-page header means one header serves both left and
                // right pages. footer-left below does the same for the footer.
                xmlWriter.WriteAttributeString("display", Xmlns.Style, "false");
                xmlWriter.WriteEndElement(); // end::header-left[]

                // tag::footer[]
                xmlWriter.WriteStartElement("footer", Xmlns.Style);
                xmlWriter.WriteEndElement(); // end::footer[]

                // tag::footer-left[]
                xmlWriter.WriteStartElement("footer-left", Xmlns.Style);
                xmlWriter.WriteAttributeString("display", Xmlns.Style, "false");
                xmlWriter.WriteEndElement(); // end::footer-left[]
                xmlWriter.WriteEndElement(); // end::master-page[]
                xmlWriter.WriteEndElement(); // end::master-styles[]  

                // Closes office:document-styles, the root opened at the top of this method.
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }

            // The entry is closed after the using block, so the disposed writer has already
            // flushed everything into it.
            this.documentStream.CloseEntry();
        }

        /// <summary>
        /// Создает запись mimetype
        /// </summary>
        private void CreateMimeTypeEntry()
        {
            // The same documentStream precondition as in the other part writers applies here.
            if (this.documentStream == null)
            {
                throw new NullReferenceException("Поток документа не определен");
            }

            // The mimetype entry holds only the media type string, with no line break after it.
            ZipEntry mimetype = this.CreateNewEntry("mimetype");
            this.documentStream.PutNextEntry(mimetype);

            // leaveOpen is true, so disposing the StreamWriter flushes the text but does not close
            // documentStream, which the remaining parts still need.
            using (var streamWriter = new StreamWriter(this.documentStream, Encoding.Default, 1024, true))
            {
                streamWriter.Write("application/vnd.oasis.opendocument.spreadsheet");
            }

            this.documentStream.CloseEntry();
        }

        /// <summary>
        /// Создает запись meta.xml
        /// </summary>
        private void CreateMetaEntry()
        {
            if (this.documentStream == null)
            {
                throw new NullReferenceException("Поток документа не определен");
            }

            // meta.xml records generator and creator names plus UTC creation and modification
            // timestamps.
            ZipEntry meta = CreateNewEntry("meta.xml");
            this.documentStream.PutNextEntry(meta);

            using (XmlWriter xmlWriter = XmlWriter.Create(this.documentStream))
            {
                xmlWriter.WriteStartDocument(standalone: true);
                xmlWriter.WriteStartElement("office", "document-meta", Xmlns.Office);
                xmlWriter.WriteAttributeString("xmlns", "office", null, Xmlns.Office);
                xmlWriter.WriteAttributeString("xmlns", "meta", null, Xmlns.Meta);
                xmlWriter.WriteAttributeString("xmlns", "dc", null, Xmlns.Dc);
                xmlWriter.WriteAttributeString("xmlns", "xlink", null, Xmlns.Xlink);
                xmlWriter.WriteAttributeString("office", "version", null, "1.2");

                xmlWriter.WriteStartElement("office", "meta", Xmlns.Office);
                xmlWriter.WriteElementString("generator", Xmlns.Meta, "IXRIVO-opendocument-generator");
                xmlWriter.WriteElementString("initial-creator", Xmlns.Meta, "user");
                xmlWriter.WriteElementString("creator", Xmlns.Dc, "user");
                // Both timestamps take the current UTC time with a literal Z suffix. The clock is
                // read separately for each, so the two values can differ when a second boundary
                // passes between the calls.
                xmlWriter.WriteElementString("creation-date", Xmlns.Meta, DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ"));
                xmlWriter.WriteElementString("date", Xmlns.Dc, DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ"));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }

            this.documentStream.CloseEntry();
        }

        /// <summary>
        /// Создает запись META-INFO/manifest.xml
        /// </summary>
        private void CreateManifestEntry()
        {
            if (this.documentStream == null)
            {
                throw new NullReferenceException("Поток документа не определен");
            }

            // The path includes a folder. CleanName keeps the forward slash, so the entry lands
            // inside a META-INF folder of the archive.
            ZipEntry manifest = CreateNewEntry("META-INF/manifest.xml");
            this.documentStream.PutNextEntry(manifest);

            using (XmlWriter xmlWriter = XmlWriter.Create(this.documentStream))
            {
                xmlWriter.WriteStartDocument(standalone: true);
                // The root uses the manifest prefix. The explicit xmlns:manifest attribute must
                // carry the same URI as Xmlns.Manifest, or XmlWriter throws on the conflicting
                // prefix binding.
                xmlWriter.WriteStartElement("manifest", "manifest", Xmlns.Manifest);
                xmlWriter.WriteAttributeString(
                    "xmlns",
                    "manifest",
                    null,
                    "urn:oasis:names:tc:opendocument:xmlns:manifest:1.0");

                // The root entry "/" declares the package media type. The other entries list each
                // XML part by the exact names passed to CreateNewEntry; the mimetype entry and the
                // manifest itself are not listed.
                WriteManifestFileEntryElement(xmlWriter, "/", "application/vnd.oasis.opendocument.spreadsheet");
                WriteManifestFileEntryElement(xmlWriter, "styles.xml", "text/xml");
                WriteManifestFileEntryElement(xmlWriter, "content.xml", "text/xml");
                WriteManifestFileEntryElement(xmlWriter, "meta.xml", "text/xml");

                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }

            this.documentStream.CloseEntry();
        }
        #endregion

        #region CreateInnerEntries
        /// <summary>
        /// Возвращает новую запись
        /// </summary>
        /// <remarks>
        /// Примечание:
        /// CleanName - Cleans a filename of invalid characters and converts Windows
        /// path separators to the Zip specific forward slash separator.
        /// Возможные исключения: "The filename passed is null".
        /// </remarks>
        /// <param name="entryName">Имя записи</param>        
        /// <returns>Новая запись</returns>
        private ZipEntry CreateNewEntry(string entryName)
        {
            // Null or empty names are rejected here, before they reach CleanName.
            if (string.IsNullOrEmpty(entryName))
            {
                throw new ArgumentException("Value cannot be null or empty.", "entryName");
            }

            // CleanName turns backslashes into forward slashes and strips a leading drive or
            // slash, so names such as META-INF/manifest.xml pass through unchanged.
            string zipEntryName = ZipEntry.CleanName(entryName);
            // Each entry is stamped with the local time at the moment it is created.
            var newEntry = new ZipEntry(zipEntryName) { DateTime = DateTime.Now };
            return newEntry;
        }

        /// <summary>
        /// Записывает запись table:table
        /// </summary>
        /// <param name="name">Имя листа</param>
        /// <param name="dataReader">Объект IDataReader с данными</param>
        /// <param name="columnExporters">Коллекция объектов для сопоставления заголовков столбцов и данных в них</param>
        /// <param name="tableNumber">Дополнительный номер таблицы</param>
        /// <returns>Возвращает True, если необходимо создать новую таблицу</returns>
        private bool WriteTableElement(string name, IDataReader dataReader, ColumnExporterCollection columnExporters, int tableNumber)
        {
            // These null checks repeat those in Fill because this method reads both arguments
            // directly.
            if (dataReader == null)
            {
                throw new ArgumentNullException("dataReader");
            }

            if (columnExporters == null)
            {
                throw new ArgumentNullException("columnExporters");
            }

						// NOTE: Используется для создания новой таблицы, если количество строк больше RowCountPerSheet,
						// иначе при большем количестве строк приложение падает.
            bool tableBreak = false;
            // Continuation sheets get their number after an underscore: tableNumber 2 on "Orders"
            // gives "Orders_2". The first sheet keeps the plain name.
            string tableName = tableNumber == 0 ? name : name + "_" + tableNumber;
            // The table namespace comes out as the table: prefix because of the declaration on the
            // content root. ta1 ties the sheet to the table automatic style.
            this.contentXmlWriter.WriteStartElement(XmlElements.Table, Xmlns.Table);
            this.contentXmlWriter.WriteAttributeString(XmlElements.TableName, Xmlns.Table, tableName);
            this.contentXmlWriter.WriteAttributeString(XmlElements.StyleName, Xmlns.Table, "ta1");

            int columnRowCount;
            // Header rows are written again at the top of every continuation sheet, and
            // columnRowCount tells how many rows they took.
            this.WriteColumnsHeader(columnExporters, out columnRowCount);

            // rowNumber is the 1-based sheet row of the data row being written, header rows
            // included. With one header row, data starts at row 2 and the sheet breaks after the
            // data row at 1048575, so it holds 1048574 data rows and exactly RowCountPerSheet rows
            // in all.
            int rowNumber = columnRowCount + 1;
            // Read advances the shared reader, so a row consumed here is never seen by the next
            // sheet. The loop ends when the reader is exhausted, the sheet is full, or the bound
            // is reached.
            while (dataReader.Read())
            {
                // Each row is written and counted before the limits are checked, so the row that
                // triggers either break is already in the output.
                this.WriteRowElement(dataReader, columnExporters);
                this.TotalRowCount++;

                // A full sheet returns true, so Fill starts a new table and continues reading from
                // the same reader position.
                if (rowNumber >= RowCountPerSheet)
                {
                    tableBreak = true;
                    break;
                }
                else if ((this.BoundRowCount > 0) && (this.TotalRowCount >= this.BoundRowCount))
                {
                    // Reaching the bound returns false and ends Fill. With BoundRowCount 100, the
                    // 100th row is written and then reading stops, even across sheets, since
                    // TotalRowCount spans all sheets of one Fill. A BoundRowCount of zero or less
                    // means no bound.
                    break;
                }

                rowNumber++;
            }

            // Closes table:table however the loop ended, including when the reader had no rows and
            // only the header was written.
            this.contentXmlWriter.WriteEndElement();
            return tableBreak;
        }

        /// <summary>
        /// Записывает элемент table-row
        /// </summary>
        /// <param name="dataReader">Объект IDataReader с данными</param>
        /// <param name="columnExporters">Коллекция объектов для сопоставления заголовков столбцов и данных в них</param>
        private void WriteRowElement(IDataReader dataReader, ColumnExporterCollection columnExporters)
        {
            // Data rows use the same ro1 row style as header rows.
            this.contentXmlWriter.WriteStartElement(XmlElements.TableRow, Xmlns.Table);
            this.contentXmlWriter.WriteAttributeString(XmlElements.StyleName, Xmlns.Table, XmlElements.Ro1StyleName);

            this.WriteCellValues(dataReader, columnExporters);

            this.contentXmlWriter.WriteEndElement();
        }

        private void WriteColumnsRow(ColumnExporterCollection columnExporters)
        {
            if (columnExporters == null)
            {
                throw new ArgumentNullException("columnExporters");
            }

            // table:table-row
            this.contentXmlWriter.WriteStartElement(XmlElements.TableRow, Xmlns.Table);
            this.contentXmlWriter.WriteAttributeString(XmlElements.StyleName, Xmlns.Table, XmlElements.Ro1StyleName); // style:name="ro1"

            for (int i = 0; i < columnExporters.Count; i++)
            {
                ColumnExporter columnExporter = columnExporters[i];
                this.AddStringCell(columnExporter.Header, OdsDataExporter.ColumnStyleName);
            }

            this.contentXmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Записывает заголовок колонки
        /// </summary>
        /// <param name="columnExporters">Коллекция объектов для сопоставления заголовков столбцов и данных в них</param>
        /// <param name="columnRowCount">Количество строк заголовка колонки</param>
        private void WriteColumnsHeader(ColumnExporterCollection columnExporters, out int columnRowCount)
        {
            // Each dictionary entry holds the header cells of one header row. A null item marks a
            // position covered by a neighbouring cell's span.
            Dictionary<int, ColumnExporter[]> groupItems = columnExporters.GetGroupedItems();
            // Each entry becomes one table-row, so a grouping with several levels builds a
            // multi-row header.
            foreach (var groupItem in groupItems)
            {
                this.contentXmlWriter.WriteStartElement(XmlElements.TableRow, Xmlns.Table);
                this.contentXmlWriter.WriteAttributeString(XmlElements.StyleName, Xmlns.Table, XmlElements.Ro1StyleName);

                foreach (ColumnExporter groupColumn in groupItem.Value)
                {
                    if (groupColumn != null)
                    {
                        // HeaderColSpan and HeaderRowSpan become the spanned attributes only when
                        // positive. A value of 0 leaves a single cell.
                        this.AddStringCell(groupColumn.Header, OdsDataExporter.ColumnStyleName, groupColumn.HeaderColSpan, groupColumn.HeaderRowSpan);
                    }
                    else
                    {
                        // A covered-table-cell fills each position a span covers, so the following
                        // cells keep their own columns instead of shifting into the merged area.
                        this.AddCoveredCell();
                    }
                }

                this.contentXmlWriter.WriteEndElement();
            }

            // The number of entries is the number of header rows, which WriteTableElement adds to
            // its row numbering.
            columnRowCount = groupItems.Count;
        }

        /// <summary>
        /// Записывает ячейки
        /// </summary>
        /// <param name="dataReader">Объект IDataReader с данными</param>
        /// <param name="columnExporters">Коллекция объектов для сопоставления заголовков столбцов и данных в них</param>
        private void WriteCellValues(IDataReader dataReader, ColumnExporterCollection columnExporters)
        {
            if (dataReader == null)
            {
                throw new ArgumentNullException("dataReader");
            }

            if (columnExporters == null)
            {
                throw new ArgumentNullException("columnExporters");
            }

            // Cells are written in collection order. Each column exporter decides through
            // GetValueFromReader which reader field or reference supplies the value.
            for (int i = 0; i < columnExporters.Count; i++)
            {
                ColumnExporter columnExporter = columnExporters[i];

                // Пропускаем столбец, если он не связан
                if (!columnExporter.IsBound && !columnExporter.IsReference)
                {
                    // A skipped column writes no cell at all, so the following values move one
                    // position left in the row.
                    continue;
                }

                // Значение ячейки
                object colValue = columnExporter.GetValueFromReader(dataReader);
                // Both null and DBNull give an empty string cell rather than no cell, so the row
                // keeps its column positions.
                if (colValue == null || colValue == DBNull.Value)
                {
                    this.AddStringCell(string.Empty, OdsDataExporter.DefaultCellStyleName);
                }
                else
                {
                    Type colType = colValue.GetType();
                    // Byte arrays are split by length: exactly 16 bytes are treated as a GUID and
                    // any other length as hex text. For { 0x0A, 0xFF } BitConverter.ToString gives
                    // "0A-FF", and an empty array gives an empty string.
                    if (colType == typeof(byte[]) && ((byte[])colValue).Length != 16)
                    {
                        // Массив байтов другой длины выводится в шестнадцатеричном виде
                        this.AddStringCell(BitConverter.ToString((byte[])colValue), OdsDataExporter.DefaultCellStyleName);
                    }
                    else if (colType == typeof(byte[]))
                    {
                        // Массив байтов выводится как Guid
	                    var g = new Guid((byte[])colValue);
	                    // The 16-byte check above meets the Guid constructor's length requirement.
	                    // The text uses the default hyphenated GUID format.
	                    this.AddStringCell(g.ToString(), OdsDataExporter.DefaultCellStyleName);
                    }
                    else if (colType == typeof(Guid))
                    {
	                    var g = (Guid)colValue;
	                    // Values already typed as Guid take the same text path as 16-byte arrays.
	                    this.AddStringCell(g.ToString(), OdsDataExporter.DefaultCellStyleName);
                    }
                    else
                    {
                        // The remaining values are routed by TypeCode. DBNull never reaches here
                        // because it was handled above.
                        TypeCode typeCode = Type.GetTypeCode(colType);
                        switch (typeCode)
                        {
                            case TypeCode.Empty:
                                this.AddStringCell(string.Empty, OdsDataExporter.DefaultCellStyleName);
                                break;
                            case TypeCode.Object:
                                // Types without a dedicated TypeCode, such as TimeSpan or
                                // DateTimeOffset, are written as text through Convert.ToString,
                                // which formats with the current thread culture.
                                string objStr = Convert.ToString(colValue);
                                this.AddStringCell(objStr, OdsDataExporter.DefaultCellStyleName);
                                break;
                            case TypeCode.Boolean:
                                // Booleans are written as text using the yes and no words from
                                // DataFormats, not as boolean cells.
                                string boolStr = (bool)colValue ? OdsDataExporter.DataFormats.BoolTrueValue : OdsDataExporter.DataFormats.BoolFalseValue;
                                this.AddStringCell(boolStr, OdsDataExporter.DefaultCellStyleName);
                                break;
                            case TypeCode.Char:
                            case TypeCode.String:
                                // A Char becomes a one-character string cell.
                                string stringValue = Convert.ToString(colValue);
                                this.AddStringCell(stringValue, OdsDataExporter.DefaultCellStyleName);
                                break;
                            case TypeCode.SByte:
                            case TypeCode.Byte:
                            case TypeCode.Int16:
                            case TypeCode.UInt16:
                            case TypeCode.Int32:
                            case TypeCode.UInt32:
                            case TypeCode.Int64:
                            case TypeCode.UInt64:
                                // All integer types widen to long. A UInt64 above Int64.MaxValue
                                // makes Convert.ToInt64 throw OverflowException, which ends the
                                // export.
                                long longValue = Convert.ToInt64(colValue);
                                this.AddNumberCell(longValue);
                                break;
                            case TypeCode.Decimal:
                                // Decimals keep their exact value and scale through their own
                                // AddNumberCell overload.
                                decimal decimalValue = Convert.ToDecimal(colValue);
                                this.AddNumberCell(decimalValue);
                                break;
                            case TypeCode.Single:
                            case TypeCode.Double:
                                // A Single is widened to double, so its binary value may display
                                // with more digits than the float had.
                                double doubleValue = Convert.ToDouble(colValue);
                                this.AddNumberCell(doubleValue);
                                break;
                            case TypeCode.DateTime:
                                var dateValue = (DateTime)colValue;
                                // The date-only form is chosen only when DataTypeName is exactly
                                // "date". The comparison is ordinal and case-sensitive, so "Date"
                                // or null selects date with time.
                                this.AddDateTimeCell(dateValue, string.Equals(columnExporter.DataTypeName, ShortDateTypeName));
                                break;
                            default:
                                // Any other TypeCode falls back to text formatted with the current
                                // culture.
                                string defaultStr = Convert.ToString(colValue);
                                this.AddStringCell(defaultStr, OdsDataExporter.DefaultCellStyleName);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Записывает покрытую (объединенную) ячейку
        /// </summary>
        private void AddCoveredCell()
        {
            // table:covered-table-cell
            this.contentXmlWriter.WriteStartElement(XmlElements.CoveredTableCell, Xmlns.Table);
            // The element is written empty, with no value or style, because the covering cell
            // supplies both.
            this.contentXmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Записывает ячейку типа Строка
        /// </summary>
        /// <remarks>office: value-type="string"</remarks>
        /// <param name="value">Значение ячейки</param>
        /// <param name="styleName">Стиль ячейки</param>
        /// <param name="colSpan">Количество колонок, которые объединяет данная ячейка</param>
        /// <param name="rowSpan">Количество строк, которые объединяет данная ячейка</param>
        private void AddStringCell(string value, string styleName = OdsDataExporter.DefaultCellStyleName, int colSpan = 0, int rowSpan = 0)
        {
            // table:table-cell
            this.contentXmlWriter.WriteStartElement(XmlElements.TableCell, Xmlns.Table);
            // Every text cell is typed string, so readers do not parse it as a number or date.
            // That is why the long-number and byte-array fallbacks use this method.
            this.contentXmlWriter.WriteAttributeString(XmlElements.ValueType, Xmlns.Office, XmlElements.StringValueType);
            this.contentXmlWriter.WriteAttributeString(XmlElements.StyleName, Xmlns.Table, styleName);

            // Span attributes are omitted at 0, the default for data cells. Header cells pass
            // their spans through.
            if (colSpan > 0)
                this.contentXmlWriter.WriteAttributeString(XmlElements.NumberColumnsSpanned, Xmlns.Table, colSpan.ToString());

            if (rowSpan > 0)
                this.contentXmlWriter.WriteAttributeString(XmlElements.NumberRowsSpanned, Xmlns.Table, rowSpan.ToString());

            // text:p
            this.contentXmlWriter.WriteElementString(XmlElements.Paragraph, Xmlns.Text, value);
            // The value goes into a text:p child. WriteElementString escapes characters such as <
            // and &, so they are stored as literal text.
            this.contentXmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Записывает ячейку типа Float для значения типа Int 
        /// </summary>
        /// <remarks>office: value-type="float"</remarks>
        /// <param name="value">Значение ячейки</param>
        private void AddNumberCell(long value)
        {
            // The length test uses the "D" text, which is digits plus a minus sign for negatives.
            // 99999999999999 has 14 characters and stays numeric, while 100000000000000 and
            // -10000000000000 have 15 and become string cells.
            string valueStr = value.ToString(OdsDataExporter.DataFormats.LongNumberFormat);
            if (valueStr.Length >= MaxNumericValueLength)
            {
                this.AddStringCell(valueStr, OdsDataExporter.DefaultCellStyleName);
                return;
            }

            // For long values the ru-RU text has no group separators or decimals, so one string
            // serves as both the stored value and the displayed text.
            valueStr = value.ToString(this.ruCultureInfo);

            // table:table-cell
            this.contentXmlWriter.WriteStartElement(XmlElements.TableCell, Xmlns.Table);
            this.contentXmlWriter.WriteAttributeString(XmlElements.ValueType, Xmlns.Office, XmlElements.FloatValueType);
            this.contentXmlWriter.WriteAttributeString(XmlElements.Value, Xmlns.Office, valueStr);
            this.contentXmlWriter.WriteAttributeString(XmlElements.StyleName, Xmlns.Table, OdsDataExporter.DefaultCellStyleName);

            // text:p 
            this.contentXmlWriter.WriteElementString(XmlElements.Paragraph, Xmlns.Text, valueStr);
            this.contentXmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Записывает ячейку типа Float для значения типа Decimal
        /// </summary>
        /// <remarks>office: value-type="float"</remarks>
        /// <param name="value">Значение ячейки</param>
        private void AddNumberCell(decimal value)
        {
            // viewStr, with a comma separator, is what the cell shows, and valueStr, with a dot,
            // is the stored value. 1234.50m gives "1234,50" and "1234.50", keeping the decimal's
            // trailing zero.
            string viewStr = value.ToString(this.ruCultureInfo);
            string valueStr = value.ToString(this.enCultureInfo);
            // The check counts the displayed text, sign and separator included. 12345678.901234m
            // has 15 characters and becomes a string cell.
            if (viewStr.Length >= MaxNumericValueLength)
            {
                this.AddStringCell(viewStr, OdsDataExporter.DefaultCellStyleName);
                return;
            }

            // table:table-cell
            this.contentXmlWriter.WriteStartElement(XmlElements.TableCell, Xmlns.Table);
            this.contentXmlWriter.WriteAttributeString(XmlElements.ValueType, Xmlns.Office, XmlElements.FloatValueType);
            this.contentXmlWriter.WriteAttributeString(XmlElements.Value, Xmlns.Office, valueStr);
            this.contentXmlWriter.WriteAttributeString(XmlElements.StyleName, Xmlns.Table, OdsDataExporter.DefaultCellStyleName);

            // text:p
            this.contentXmlWriter.WriteElementString(XmlElements.Paragraph, Xmlns.Text, viewStr);
            this.contentXmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Записывает ячейку типа Float для значения типа Double
        /// </summary>
        /// <remarks>office: value-type="float"</remarks>
        /// <param name="value">Значение ячейки</param>
        private void AddNumberCell(double value)
        {
            // Doubles have no length check, so every double becomes a float cell. Very large or
            // small values use exponent notation in both texts, for example 1E+20.
            string viewStr = value.ToString(this.ruCultureInfo);
            string valueStr = value.ToString(this.enCultureInfo);

            // table:table-cell
            this.contentXmlWriter.WriteStartElement(XmlElements.TableCell, Xmlns.Table);
            this.contentXmlWriter.WriteAttributeString(XmlElements.ValueType, Xmlns.Office, XmlElements.FloatValueType);
            this.contentXmlWriter.WriteAttributeString(XmlElements.Value, Xmlns.Office, valueStr);
            this.contentXmlWriter.WriteAttributeString(XmlElements.StyleName, Xmlns.Table, OdsDataExporter.DefaultCellStyleName);

            // text:p
            this.contentXmlWriter.WriteElementString(XmlElements.Paragraph, Xmlns.Text, viewStr);
            this.contentXmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Записывает ячейку типа Date
        /// </summary>
        /// <remarks>office: value-type="date"</remarks>
        /// <param name="value">Значение ячейки</param>
        /// <param name="dateOnly">Возвращаемый формат значения: true - только дата, false - дата и время</param>
        private void AddDateTimeCell(DateTime value, bool dateOnly)
        {
            // office:date-value gets a sortable form: "yyyy-MM-dd" for date-only cells and
            // "yyyy-MM-ddTHH:mm:ss" otherwise. The DateTime Kind is ignored and no offset is
            // written.
            string dateValue = dateOnly ? value.ToString(OdsDataExporter.DataFormats.ShortDateFormat) : value.ToString(OdsDataExporter.DataFormats.ISO8601DateFormat);
            // The displayed text uses the current thread culture's short date for date-only cells,
            // and otherwise the fixed day.month.year time pattern that matches the N1 data style.
            string viewStr = dateOnly ? value.ToString(OdsDataExporter.DataFormats.DefaultDateFormat) : value.ToString(OdsDataExporter.DataFormats.LongDateFormat);
            // The style links the cell to N2 through ce3 or to N1 through ce2, so readers
            // redisplay the value in the matching pattern.
            string cellStyleName = dateOnly ? OdsDataExporter.DateCellStyleName : OdsDataExporter.DateTimeCellStyleName;

            // table:table-cell
            this.contentXmlWriter.WriteStartElement(XmlElements.TableCell, Xmlns.Table);
            this.contentXmlWriter.WriteAttributeString(XmlElements.ValueType, Xmlns.Office, XmlElements.DateValueType);
            this.contentXmlWriter.WriteAttributeString(XmlElements.DateValue, Xmlns.Office, dateValue);
            this.contentXmlWriter.WriteAttributeString(XmlElements.StyleName, Xmlns.Table, cellStyleName);

            // text:p
            this.contentXmlWriter.WriteElementString(XmlElements.Paragraph, Xmlns.Text, viewStr);
            this.contentXmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes one manifest:file-entry with its full-path and media-type. The writer must be
        /// positioned inside the manifest root, and full-path must equal an entry name in the
        /// archive.
        /// </summary>
        private void WriteManifestFileEntryElement(XmlWriter xmlWriter, string pathAttributeValue, string mediaTypeAttributeValue)
        {
            xmlWriter.WriteStartElement("file-entry", Xmlns.Manifest);
            xmlWriter.WriteAttributeString("full-path", Xmlns.Manifest, pathAttributeValue);
            xmlWriter.WriteAttributeString("media-type", Xmlns.Manifest, mediaTypeAttributeValue);
            xmlWriter.WriteEndElement();
        }
        #endregion

        /// <summary>
        /// Форматы представления данных
        /// </summary>
        private static class DataFormats
        {
            /// <summary>
            /// Строковое представление даты
            /// </summary>
            public static readonly string DefaultDateFormat = "d";

            /// <summary>
            /// Строковое представление короткой даты
            /// </summary>
            public static readonly string ShortDateFormat = "yyyy-MM-dd";

            /// <summary>
            /// Строковое представление полной даты
            /// </summary>
            public static readonly string LongDateFormat = "dd.MM.yyyy HH:mm:ss";

            /// <summary>
            /// Строковое представление даты для атрибута "office:date-value" типа Дата
            /// </summary>
            public static readonly string ISO8601DateFormat = "yyyy-MM-ddTHH:mm:ss";

            /// <summary>
            /// Строковое представление числа
            /// </summary>
            public static readonly string LongNumberFormat = "D";

            /// <summary>
            /// Строковое представление для значения типа Логический: Истина
            /// </summary>
            public static readonly string BoolTrueValue = "да";

            /// <summary>
            /// Строковое представление для значения типа Логический: Ложь
            /// </summary>
            public static readonly string BoolFalseValue = "нет";
        }

        /// <summary>
        /// Хранит именование элементов XML
        /// </summary>
        private static class XmlElements
        {
            /// <summary>
            /// Имя элемента: Таблица
            /// </summary>
            public static readonly string Table = "table";

            /// <summary>
            /// Имя атрибута: Имя 
            /// </summary>
            public static readonly string TableName = "name";

            /// <summary>
            /// Имя элемента: Строка таблицы
            /// </summary>
            public static readonly string TableRow = "table-row";

            /// <summary>
            /// Имя элемента: Ячейка таблицы
            /// </summary>
            public static readonly string TableCell = "table-cell";

            /// <summary>
            /// Имя элемента: Покрытая ячейка таблицы
            /// </summary>
            public static readonly string CoveredTableCell = "covered-table-cell";

            /// <summary>
            /// Имя атрибута: Тип значения
            /// </summary>
            public static readonly string ValueType = "value-type";

            /// <summary>
            /// Имя атрибута: Значение
            /// </summary>
            public static readonly string Value = "value";

            /// <summary>
            /// Имя атрибута: Значение даты
            /// </summary>
            public static readonly string DateValue = "date-value";

            /// <summary>
            /// Имя атрибута: Тип значения String
            /// </summary>
            public static readonly string StringValueType = "string";

            /// <summary>
            /// Имя атрибута: Тип значения Float
            /// </summary>
            public static readonly string FloatValueType = "float";

            /// <summary>
            /// Имя атрибута: Тип значения Date
            /// </summary>
            public static readonly string DateValueType = "date";

            /// <summary>
            /// Имя атрибута: Имя стиля
            /// </summary>
            public static readonly string StyleName = "style-name";

            /// <summary>
            /// Имя атрибута: Имя первого стиля для строки таблицы
            /// </summary>
            public static readonly string Ro1StyleName = "ro1";

            /// <summary>
            /// Имя элемента: Параграф
            /// </summary>
            public static readonly string Paragraph = "p";

            /// <summary>
            /// Имя атрибута: Количество объединенных колонок
            /// </summary>
            public static readonly string NumberColumnsSpanned = "number-columns-spanned";

            /// <summary>
            /// Имя атрибута: Количество объединенных строк 
            /// </summary>
            public static readonly string NumberRowsSpanned = "number-rows-spanned";
        }

        /// <summary>
        /// Хранит пространства имен 
        /// </summary>
        private static class Xmlns
        {
            /// <summary>
            /// Пространство имен: Office
            /// </summary>
            public static readonly string Office = "urn:oasis:names:tc:opendocument:xmlns:office:1.0";

            /// <summary>
            /// Пространство имен: Описание документа (meta.xml)
            /// </summary>
            public static readonly string Meta = "urn:oasis:names:tc:opendocument:xmlns:meta:1.0";

            /// <summary>
            /// Пространство имен: Меташаблоны Dublin Core
            /// </summary>
            public static readonly string Dc = "http://purl.org/dc/elements/1.1/";

            /// <summary>
            /// Пространство имен: Язык XML Linking
            /// </summary>
            public static readonly string Xlink = "http://www.w3.org/1999/xlink";

            /// <summary>
            /// Пространство имен: Таблица
            /// </summary>
            public static readonly string Table = "urn:oasis:names:tc:opendocument:xmlns:table:1.0";

            /// <summary>
            /// Пространство имен: Текст
            /// </summary>
            public static readonly string Text = "urn:oasis:names:tc:opendocument:xmlns:text:1.0";

            /// <summary>
            /// Пространство имен: Стиль
            /// </summary>
            public static readonly string Style = "urn:oasis:names:tc:opendocument:xmlns:style:1.0";

            /// <summary>
            /// Пространство имен: Рисование
            /// </summary>
            public static readonly string Draw = "urn:oasis:names:tc:opendocument:xmlns:drawing:1.0";

            /// <summary>
            /// Пространство имен: XSL-FO подмножество
            /// </summary>
            public static readonly string Fo = "urn:oasis:names:tc:opendocument:xmlns:xsl-fo-compatible:1.0";

            /// <summary>
            /// Пространство имен: Описание чиселок
            /// </summary>
            public static readonly string Number = "urn:oasis:names:tc:opendocument:xmlns:datastyle:1.0";

            /// <summary>
            /// Пространство имен: SVG подмножество 
            /// </summary>
            public static readonly string Svg = "urn:oasis:names:tc:opendocument:xmlns:svg-compatible:1.0";

            /// <summary>
            /// Пространство имен: Спецификация открытых формул
            /// </summary>
            public static readonly string Of = "urn:oasis:names:tc:opendocument:xmlns:of:1.2";

            /// <summary>
            /// Пространство имен: Манифест
            /// </summary>
            public static readonly string Manifest = "urn:oasis:names:tc:opendocument:xmlns:manifest:1.0";
        }
    }
}

/*
 * Exports a DataTable through OdsDataExporter into a memory stream, opens the result as a zip and
 * checks the mimetype entry. It also checks that content.xml holds the sheet name and the cell
 * texts, including a byte array column written as dashed hex.
 */
using System.Data;
using System.IO;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;
using LorreNor.DataExporters;
using Xunit;

namespace LorreNor.Tests.Impl
{
	// DataExporters: a data reader exported as an OpenDocument spreadsheet (zip with content.xml).
	public class OdsDataExporterTests
	{
		/// <summary>
		/// Opens the exported bytes as a zip and reads the named entry as text.
		/// </summary>
		static string ReadEntry(byte[] document, string name)
		{
			using (var zip = new ZipFile(new MemoryStream(document)))
			using (var reader = new StreamReader(zip.GetInputStream(zip.GetEntry(name))))
				return reader.ReadToEnd();
		}

		[Fact]
		public void Export_writes_rows_of_the_reader_into_the_named_sheet()
		{
			var table = new DataTable();
			table.Columns.Add("Name", typeof(string));
			table.Columns.Add("Count", typeof(int));
			table.Rows.Add("Болты", 12);
			table.Rows.Add("Гайки", 40);
			var output = new MemoryStream();

			// The output is read only after the exporter has been disposed at the end of the using
			// statement.
			using (var exporter = new OdsDataExporter(CancellationToken.None))
				exporter.Export(output, table.CreateDataReader(), "Склад");

			var document = output.ToArray();
			Assert.Equal("application/vnd.oasis.opendocument.spreadsheet", ReadEntry(document, "mimetype"));
			var content = ReadEntry(document, "content.xml");
			Assert.Contains("Склад", content);
			Assert.Contains("Болты", content);
			Assert.Contains("Гайки", content);
			// The count 40 appears in content.xml as its decimal text.
			Assert.Contains("40", content);
		}

		[Fact]
		public void Export_writes_a_row_version_column_as_hex()
		{
			var table = new DataTable();
			table.Columns.Add("Name", typeof(string));
			table.Columns.Add("RowVersion", typeof(byte[]));
			// Eight bytes, expected as pairs of hex digits joined by dashes:
			// 00-00-00-00-00-00-07-D1.
			table.Rows.Add("Болты", new byte[] { 0, 0, 0, 0, 0, 0, 0x07, 0xD1 });
			var output = new MemoryStream();

			using (var exporter = new OdsDataExporter(CancellationToken.None))
				exporter.Export(output, table.CreateDataReader(), "Склад");

			Assert.Contains("00-00-00-00-00-00-07-D1", ReadEntry(output.ToArray(), "content.xml"));
		}
	}
}

/*
 * Exercises the reference dictionaries. An SVZR dictionary is filled in memory, written to XML,
 * and read back through the CSRDict factory from plain text and from gzipped text, then looked up
 * by key and date. The tests also expect a foreign root element to make reading fail, and a
 * conversion row with long activity names to validate without code 103.
 */
using System;
using System.IO;
using System.Xml;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Compression;
using Xunit;

namespace Ixrivo.Lorrara.Csr.CsrObjects.Tests
{
    public class DictionaryTests
    {
        /// <summary>
        /// Appends one typed row with a key, a name and a validity range. A null end leaves the
        /// range open.
        /// </summary>
        static RecordSVZR Add(CSRDictSVZR d, string key, string name, DateTime start, DateTime? end)
        {
            var r = d.AppendTyped();
            r.VIDR.Value = key;
            r.NAIM.Value = name;
            r.DtStart.Value = start;
            r.DtEnd.Value = end;
            return r;
        }

        static string ToXml(CSRDictSVZR d)
        {
            var sw = new StringWriter();
            using (var w = XmlWriter.Create(sw, new XmlWriterSettings { OmitXmlDeclaration = true }))
                d.Serialize(w);
            return sw.ToString();
        }

        [Fact]
        public void DictionaryFromXmlAndGzippedXmlIsLookedUpByKeyAndDate()
        {
            var d = new CSRDictSVZR();
            // Key "1" has two rows whose ranges meet without overlapping, so the lookup date alone
            // picks the row. Key "2" only starts in 2030.
            Add(d, "1", "Старая запись", new DateTime(2002, 7, 1), new DateTime(2010, 12, 31));
            Add(d, "1", "Новая запись", new DateTime(2011, 1, 1), null);
            Add(d, "2", "Будущая запись", new DateTime(2030, 1, 1), null);
            string xml = ToXml(d);

            ICSRDict dict = CSRDict.CreateDictionaryFromXml(xml);
            Assert.IsType<CSRDictSVZR>(dict);
            Assert.Equal(3, dict.RecordCount());
            Assert.Equal("Старая запись", dict.GetRecordByKey("1", new DateTime(2005, 5, 5)).ValueField.AsString);
            Assert.Equal("Новая запись", dict.GetRecordByKey("1", new DateTime(2015, 5, 5)).ValueField.AsString);
            // On 2015-05-05 no row of key "2" has started yet, so the plain lookup gives null.
            // Passing true lets the future row be found.
            Assert.Null(dict.GetRecordByKey("2", new DateTime(2015, 5, 5)));
            Assert.Equal("Будущая запись", dict.GetRecordByKey("2", new DateTime(2015, 5, 5), true).ValueField.AsString);
            Assert.Null(dict.GetRecordByKey("3"));

            ICSRDict fromGz = CSRDict.CreateDictionaryFromGZippedXml(SerializedCompressor.Compress(xml));
            Assert.Equal("Новая запись", fromGz.GetRecordByKey("1", new DateTime(2020, 1, 1)).ValueField.AsString);
        }

        [Fact]
        public void WrongRootElementIsRejected()
        {
            var d = new CSRDictSVZR();
            Add(d, "1", "Запись", new DateTime(2002, 7, 1), null);
            // The root is renamed to another dictionary's element, and DeSerialize must then throw
            // instead of loading the rows.
            string xml = ToXml(d).Replace("CSRDictSVZR", "CSRDictSPVZ");
            Assert.ThrowsAny<Exception>(() => new CSRDictSVZR().DeSerialize(new XmlTextReader(new StringReader(xml))));
        }

        [Fact]
        public void ConversionRowKeepsOrdinaryActivityNames()
        {
            var r = new RecordSpOKVED2Conv();
            r.Okved1.Value = "01.11.1";
            r.Okved2.Value = "01.11";
            r.NameOkved1.Value = "Выращивание зерновых и зернобобовых культур";
            r.NameOkved2.Value = "Выращивание зерновых (кроме риса), зернобобовых культур и семян масличных культур";
            var errors = new ValidateErrorList();
            r.Validate(errors, "", false);
            Assert.DoesNotContain(errors, e => e.Kode == 103);
        }
    }
}

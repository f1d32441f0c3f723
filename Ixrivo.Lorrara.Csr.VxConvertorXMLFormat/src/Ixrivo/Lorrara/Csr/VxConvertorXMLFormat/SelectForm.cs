/*
 * Reads a six-character form code from the XML text and, per code (and for some codes per ВерсФорм
 * marker), picks an embedded XSD and a Des_* deserializer. The text is checked against that schema
 * and then deserialized into the CSRObjectGVxod passed by reference. Progress is recorded on
 * csrObj.IdStatusProv: 9996 is written before any work and 9997 only after a recognised form
 * passes through without an exception, and these values decide what a repeat call does. Messages
 * travel in errMes through CheckXmlFile and the deserializer and are capped at 4000 characters.
 * CheckXmlFile turns each schema event into an ErrorCheckXML record, using GetXPath to locate the
 * node.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using Ixrivo.Lorrara.Csr.CsrObjects;
using System.Reflection;
using System.Xml.XPath;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    /// <summary>
    /// The class has no fields, so all state between calls lives on the csrObj that callers pass
    /// in.
    /// </summary>
    public static class SelectForm
    {
        /// <summary>
        /// Returns false for an unrecognised code, for an exception, or for a call on an object
        /// whose status is already 9996. Otherwise it returns true. Schema and deserializer
        /// failures do not change the return value; they only leave text in errMes, so callers must
        /// read errMes as well as the result. For any recognised code, the first CheckXmlFile call
        /// overwrites whatever errMes held on entry.
        /// </summary>
        public static bool Sel(string inputstr, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            //проверяем разобралась ли заявка
            if (csrObj.IdStatusProv.Value > 9996) return true;
            // 9996 is written just below and stays in place on every failing return, so an object
            // whose earlier attempt failed or threw gets false here without a retry.
            if (csrObj.IdStatusProv.Value == 9996) return false;

            // Marking before parsing is what arms the two guards above: every return below except
            // the last leaves this value behind.
            csrObj.IdStatusProv.Value = 9996;

            // Several branches rebind xmlstr to an edited text, and it is this edited text, not
            // inputstr, that both the schema check and the deserializer receive.
            string xmlstr = inputstr;
            // Skips the 7 letters of КодСФРД plus the two characters =" and takes the next six, so
            // КодСФРД="Р11001" at index p yields the slice starting at p+9, "Р11001". This assumes
            // no spaces around the equals sign. When КодСФРД is absent, IndexOf gives -1, the
            // slice starts at index 8 of the text, and the switch decides on whatever six
            // characters sit there.
            string kndstr = xmlstr.Substring(xmlstr.IndexOf("КодСФРД") + 9, 6);
           
            // The try covers every schema check and deserializer, so an exception from any of them
            // ends in the catch with a false result; the code extraction above runs outside it.
            try
            {
            // Every case keeps the same order: an optional text edit, encoding to bytes, loading
            // the embedded schema, validating, then deserializing the same edited text.
            // Deserialization runs even when validation failed, so a form with format errors may
            // still be loaded and both messages can end up in errMes.
            switch (kndstr)
            {
                // Р11001 has two schema and deserializer pairs, chosen by whether the text carries
                // ВерсФорм="5.02; this case makes no text edit.
                case "Р11001": 
                    {
                        // IndexOf gives -1 when the marker is absent and 0 only if the text begins
                        // with it, so the test is true for any occurrence after the first
                        // character and sends everything else to the else branch.
                        if (xmlstr.IndexOf("ВерсФорм=\"5.02") > 0)
                        {
                            
                            // CheckXmlFile needs a stream, so the text is encoded as Windows-1251
                            // bytes. XmlDocument.Load picks its decoding from the byte-order mark
                            // or the XML declaration, so Cyrillic text reads back as written only
                            // when the declaration names windows-1251.
                            var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));

                            // If the assembly has no resource with exactly this name,
                            // GetManifestResourceStream returns null, and CheckXmlFile then skips
                            // validation and returns true once the XML parses.
                            var file11001Xsd502 = Assembly.GetExecutingAssembly()
                                .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R11001_1_700_01_05_02_01.xsd");

                            // On failure errMes holds the numbered error list from CheckXmlFile;
                            // the header is put in front of it with a line break so the list
                            // starts on its own line.
                            if (false == CheckXmlFile(ms, file11001Xsd502, out errMes))
                            {
                                errMes = "Данные заявления по форме Р11001 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;
                            }
                            // The deserializer gets the text and the error text so far by
                            // reference; when it reports failure, its final errMes is wrapped in a
                            // load-failure header, which then precedes any validation text still
                            // held in it.
                            if (false == Des_11001.Deserialize_11001(xmlstr, ref csrObj, ref errMes))
                            {
                                errMes = "Форма 11001 не загрузилась: " + errMes;
                            }
                        }
                        else
                        {
                            // Same steps as the branch above, with the other embedded Р11001
                            // schema and Des_11001old.
                            var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));

                            var file11001Xsd = Assembly.GetExecutingAssembly()
                                .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R11001_1_700_01_05_01_01.xsd");
                            
                            if (false == CheckXmlFile(ms, file11001Xsd, out errMes))
                            {
                                errMes = "Данные заявления по форме Р11001 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;
                            }
                            if (false == Des_11001old.Deserialize_11001(xmlstr, ref csrObj, ref errMes))
                            {
                                errMes = "Форма 11001 не загрузилась: " + errMes;
                            }
                        }

                        // break leads to the truncation and the 9997 status at the end, whatever
                        // the check and the deserializer reported.
                        break;
                    }
                // Р14001 combines the СвЮЛ insertion below with the same ВерсФорм split as Р11001.
                case "Р14001":
                    {
                        // When there is no `<СвЮЛ ` (the trailing space means an attribute-less
                        // `<СвЮЛ>` counts as absent) but there is a `<Документ` tag, a СвЮЛ
                        // element with fixed ОГРН, ИННЮЛ and НаимЮЛПолн values goes in right after
                        // the first > that follows `<Документ`, as its first child. For example
                        // `<Документ a="1"><X/>` becomes `<Документ a="1"><СвЮЛ .../><X/>`. The >
                        // 1 test skips the insert when no > follows, since IndexOf then gives -1.
                        if (!xmlstr.Contains("<СвЮЛ ") && xmlstr.Contains("<Документ") && xmlstr.IndexOf(">", xmlstr.IndexOf("<Документ")) > 1)
                            xmlstr = xmlstr.Insert(xmlstr.IndexOf(">", xmlstr.IndexOf("<Документ")) + 1,
                                @"<СвЮЛ ОГРН=""9999999999999"" ИННЮЛ=""9999999999"" НаимЮЛПолн=""**********"" />");
                        // The version test runs on the edited text; the inserted element contains
                        // no ВерсФорм, so it cannot change which branch is taken.
                        if (xmlstr.IndexOf("ВерсФорм=\"5.02") > 0)
                        {
                            
                            var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));

                            var file14001Xsd502 = Assembly.GetExecutingAssembly()
                                .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R14001_1_704_01_05_02_01.xsd");

                            if (false == CheckXmlFile(ms, file14001Xsd502, out errMes))
                            {
                                errMes = "Данные заявления по форме Р14001 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;
                            }
                            if (false == Des_14001.Deserialize_14001(xmlstr, ref csrObj, ref errMes))
                            {
                                errMes = "Форма 14001 не загрузилась: " + errMes;
                            }
                        }
                        else
                        {
                            // Texts without the 5.02 marker use the other Р14001 schema and
                            // Des_14001old.
                            var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));

                            var file14001Xsd = Assembly.GetExecutingAssembly()
                                .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R14001_1_704_01_05_01_02.xsd");

                            if (false == CheckXmlFile(ms, file14001Xsd, out errMes))
                            {
                                errMes = "Данные заявления по форме Р14001 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;
                            }
                            if (false == Des_14001old.Deserialize_14001(xmlstr, ref csrObj, ref errMes))
                            {
                                errMes = "Форма 14001 не загрузилась: " + errMes;
                            }
                        }

                        break;
                    }
                // Р13001 gets the same СвЮЛ insertion as Р14001 but has one schema and one
                // deserializer, with no version split.
                case "Р13001":
                    {
                        if (!xmlstr.Contains("<СвЮЛ ") && xmlstr.Contains("<Документ") && xmlstr.IndexOf(">", xmlstr.IndexOf("<Документ")) > 1)
                            xmlstr = xmlstr.Insert(xmlstr.IndexOf(">", xmlstr.IndexOf("<Документ")) + 1,
                                @"<СвЮЛ ОГРН=""9999999999999"" ИННЮЛ=""9999999999"" НаимЮЛПолн=""**********"" />");

                        var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));

                        var file13001Xsd = Assembly.GetExecutingAssembly()
                            .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R13001_1_702_01_05_01_01.xsd");

                        if (false == CheckXmlFile(ms, file13001Xsd, out errMes))
                        {
                            errMes = "Данные заявления по форме Р13001 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;

                        }
                        if (false == Des_13001.Deserialize_13001(xmlstr, ref csrObj, ref errMes))
                        {
                            errMes = "Форма 13001 не загрузилась: " + errMes;
                        }
                        break;
                    }
                // Р12001 splits by ВерсФорм like Р11001 and, like it, edits nothing in the text.
                case "Р12001":
                    {
                        if (xmlstr.IndexOf("ВерсФорм=\"5.02") > 0)
                        {

                            var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));

                            var file12001Xsd502 = Assembly.GetExecutingAssembly()
                                .GetManifestResourceStream(
                                    "Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R12001_1_701_01_05_02_01.xsd");

                            if (false == CheckXmlFile(ms, file12001Xsd502, out errMes))
                            {
                                errMes = "Данные заявления по форме Р12001 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;
                            }
                            if (false == Des_12001.Deserialize_12001(xmlstr, ref csrObj, ref errMes))
                            {
                                errMes = "Форма 12001 не загрузилась: " + errMes;
                            }
                        }
                        else
                        {
                            // Texts without the 5.02 marker go to the other Р12001 schema and
                            // Des_12001old.
                            var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));

                            var file12001Xsd = Assembly.GetExecutingAssembly()
                                .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R12001_1_701_01_05_01_01.xsd");

                            if (false == CheckXmlFile(ms, file12001Xsd, out errMes))
                            {
                                errMes = "Данные заявления по форме Р12001 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;
                            }
                            if (false == Des_12001old.Deserialize_12001(xmlstr, ref csrObj, ref errMes))
                            {
                                errMes = "Форма 12001 не загрузилась: " + errMes;
                            }

                        }
                        break;
                    }
                // Р21001 is validated and deserialized exactly as received: no edit and no version
                // split.
                case "Р21001":
                    {
                        var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));

                        var file21001Xsd = Assembly.GetExecutingAssembly()
                            .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R21001_1_713_01_05_01_01.xsd");

                        if (false == CheckXmlFile(ms, file21001Xsd, out errMes))
                        {
                            errMes = "Данные заявления по форме Р21001 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;

                        }
                        if (false == Des_21001.Deserialize_21001(xmlstr, ref csrObj, ref errMes))
                        {
                            errMes = "Форма 21001 не загрузилась: " + errMes;

                        }

                        break;
                    }
                // This form inserts a fixed СвИП element with a nested ФИОРус in the same place
                // the СвЮЛ cases use. The presence test is `<СвИП` with no trailing space, so any
                // start tag whose name begins with СвИП counts as present and blocks the insert.
                case "Р24001":
                    {
                        if (!xmlstr.Contains("<СвИП") && xmlstr.Contains("<Документ") && xmlstr.IndexOf(">", xmlstr.IndexOf("<Документ")) > 1)
                            xmlstr = xmlstr.Insert(xmlstr.IndexOf(">", xmlstr.IndexOf("<Документ")) + 1,
                                                   @"<СвИП ОГРНИП=""999999999999999"" ИННФЛ=""999999999999""><ФИОРус Фамилия=""БББ"" Имя=""БББ"" Отчество=""БББ"" /></СвИП>");
                        
                        var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));

                        var file24001Xsd = Assembly.GetExecutingAssembly()
                            .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R24001_1_715_01_05_01_01.xsd");

                        if (false == CheckXmlFile(ms, file24001Xsd, out errMes))
                        {
                            errMes = "Данные заявления по форме Р24001 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;

                        }
                        if (false == Des_24001.Deserialize_24001(xmlstr, ref csrObj, ref errMes))
                        {
                            errMes = "Форма 24001 не загрузилась: " + errMes;

                        }
                        break;
                    }
                // Р26001 uses the same СвИП insertion as Р24001, with its own schema and
                // deserializer.
                case "Р26001":
                    {
                        if (!xmlstr.Contains("<СвИП") && xmlstr.Contains("<Документ") && xmlstr.IndexOf(">", xmlstr.IndexOf("<Документ")) > 1)
                            xmlstr = xmlstr.Insert(xmlstr.IndexOf(">", xmlstr.IndexOf("<Документ")) + 1,
                                                   @"<СвИП ОГРНИП=""999999999999999"" ИННФЛ=""999999999999""><ФИОРус Фамилия=""БББ"" Имя=""БББ"" Отчество=""БББ"" /></СвИП>");
                        
                        var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));

                        var file26001Xsd = Assembly.GetExecutingAssembly()
                            .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R26001_1_717_01_05_01_01.xsd");

                        if (false == CheckXmlFile(ms, file26001Xsd, out errMes))
                        {
                            errMes = "Данные заявления по форме Р26001 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;

                        }
                        if (false == Des_26001.Deserialize_26001(xmlstr, ref csrObj, ref errMes))
                        {
                            errMes = "Форма 26001 не загрузилась: " + errMes;

                        }
                        break;
                    }
                // This case has no braces of its own, but each ms and schema variable sits inside
                // its if or else block, so the names do not clash with other cases.
                case "Р15001":
                    // Same СвЮЛ insertion as Р14001, except that the inserted text ends with a
                    // space after />, which only adds whitespace between elements.
                    if (!xmlstr.Contains("<СвЮЛ ") && xmlstr.Contains("<Документ") && xmlstr.IndexOf(">", xmlstr.IndexOf("<Документ")) > 1)
                        xmlstr = xmlstr.Insert(xmlstr.IndexOf(">", xmlstr.IndexOf("<Документ")) + 1,
                                               @"<СвЮЛ ОГРН=""9999999999999"" ИННЮЛ=""9999999999"" НаимЮЛПолн=""**********"" /> ");
                    // Р15001 also splits by the ВерсФорм marker; the else branch uses
                    // Des_15001old.
                    if (xmlstr.IndexOf("ВерсФорм=\"5.02") > 0)
                    {

                        var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));

                        var file15001Xsd502 = Assembly.GetExecutingAssembly()
                            .GetManifestResourceStream(
                                "Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R15001_1_708_01_05_02_01.xsd");

                        if (false == CheckXmlFile(ms, file15001Xsd502, out errMes))
                        {
                            errMes = "Данные заявления по форме Р15001 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;

                        }
                        if (false == Des_15001.Deserialize_15001(xmlstr, ref csrObj, ref errMes))
                        {
                            errMes = "Форма 15001 не загрузилась: " + errMes;

                        }
                    }
                    else
                    {
                        var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));

                        var file15001Xsd = Assembly.GetExecutingAssembly()
                            .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R15001_1_708_01_05_01_01.xsd");

                        if (false == CheckXmlFile(ms, file15001Xsd, out errMes))
                        {
                            errMes = "Данные заявления по форме Р15001 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;

                        }
                        if (false == Des_15001old.Deserialize_15001(xmlstr, ref csrObj, ref errMes))
                        {
                            errMes = "Форма 15001 не загрузилась: " + errMes;

                        }
                    }
                    break;

                // Р18001 has one schema and no text edit.
                case "Р18001":
                    {
                        var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));

                        var file18001Xsd = Assembly.GetExecutingAssembly()
                            .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R18001_1_730_01_05_02_01.xsd");

                        if (false == CheckXmlFile(ms, file18001Xsd, out errMes))
                        {
                            errMes = "Данные заявления по форме Р18001 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;

                        }
                        if (false == Des_18001.Deserialize_18001(xmlstr, ref csrObj, ref errMes))
                        {
                            errMes = "Форма 18001 не загрузилась: " + errMes;

                        }

                        break;
                    }
                // Р17001 has one schema and no text edit.
                case "Р17001":
                    {
                        var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));

                        var file17001Xsd = Assembly.GetExecutingAssembly()
                            .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R17001_1_723_01_05_01_01.xsd");

                        if (false == CheckXmlFile(ms, file17001Xsd, out errMes))
                        {
                            errMes = "Данные заявления по форме Р17001 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;

                        }
                        if (false == Des_17001.Deserialize_17001(xmlstr, ref csrObj, ref errMes))
                        {
                            errMes = "Форма 17001 не загрузилась: " + errMes;
                        }
                        break;
                    }
                // Р21002 follows Р21001: no edit, with its own schema and deserializer.
                case "Р21002":
                    {
                        var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));

                        var file21002Xsd = Assembly.GetExecutingAssembly()
                            .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R21002_1_714_01_05_01_01.xsd");

                        if (false == CheckXmlFile(ms, file21002Xsd, out errMes))
                        {
                            errMes = "Данные заявления по форме Р21002 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;

                        }
                        if (false == Des_21002.Deserialize_21002(xmlstr, ref csrObj, ref errMes))
                        {
                            errMes = "Форма 21002 не загрузилась: " + errMes;

                        }

                        break;
                    }

                // Р24002 gets the СвИП insertion used for Р24001.
                case "Р24002":
                    {
                        if (!xmlstr.Contains("<СвИП") && xmlstr.Contains("<Документ") && xmlstr.IndexOf(">", xmlstr.IndexOf("<Документ")) > 1)
                            xmlstr = xmlstr.Insert(xmlstr.IndexOf(">", xmlstr.IndexOf("<Документ")) + 1,
                                                   @"<СвИП ОГРНИП=""999999999999999"" ИННФЛ=""999999999999""><ФИОРус Фамилия=""БББ"" Имя=""БББ"" Отчество=""БББ"" /></СвИП>");
                        var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));
                        var file24002Xsd = Assembly.GetExecutingAssembly()
                            .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R24002_1_716_01_05_01_01.xsd");

                        if (false == CheckXmlFile(ms, file24002Xsd, out errMes))
                        {
                            errMes = "Данные заявления по форме Р24002 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;

                        }

                        if (false == Des_24002.Deserialize_24002(xmlstr, ref csrObj, ref errMes))
                        {
                            errMes = "Форма 24002 не загрузилась: " + errMes;
                        }

                        break;
                    }


            // Р26002 also gets the СвИП insertion, with its own schema and deserializer.
            case "Р26002":
                {
                    if (!xmlstr.Contains("<СвИП") && xmlstr.Contains("<Документ") && xmlstr.IndexOf(">", xmlstr.IndexOf("<Документ")) > 1)
                        xmlstr = xmlstr.Insert(xmlstr.IndexOf(">", xmlstr.IndexOf("<Документ")) + 1,
                                               @"<СвИП ОГРНИП=""999999999999999"" ИННФЛ=""999999999999""><ФИОРус Фамилия=""БББ"" Имя=""БББ"" Отчество=""БББ"" /></СвИП>");
                    var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));

                    var file26002Xsd = Assembly.GetExecutingAssembly()
                        .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R26002_1_718_01_05_01_01.xsd");

                    if (false == CheckXmlFile(ms, file26002Xsd, out errMes))
                    {
                        errMes = "Данные заявления по форме Р26002 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;

                    }

                    if (false == Des_26002.Deserialize_26002(xmlstr, ref csrObj, ref errMes))
                    {
                        errMes = "Форма 26002 не загрузилась: " + errMes;
                    }

                    break;
                }



            // Р16001 gets the СвЮЛ insertion and has one schema.
            case "Р16001":
                    {
                        if (!xmlstr.Contains("<СвЮЛ ") && xmlstr.Contains("<Документ") && xmlstr.IndexOf(">", xmlstr.IndexOf("<Документ")) > 1)
                            xmlstr = xmlstr.Insert(xmlstr.IndexOf(">", xmlstr.IndexOf("<Документ")) + 1,
                                                   @"<СвЮЛ ОГРН=""9999999999999"" ИННЮЛ=""9999999999"" НаимЮЛПолн=""**********"" />");
                        var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));

                        var file16001Xsd = Assembly.GetExecutingAssembly()
                            .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R16001_1_710_01_05_01_01.xsd");

                        if (false == CheckXmlFile(ms, file16001Xsd, out errMes))
                        {
                            errMes = "Данные заявления по форме Р16001 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;

                        }

                        if (false == Des_16001.Deserialize_16001(xmlstr, ref csrObj, ref errMes))
                        {
                            errMes = "Форма 16001 не загрузилась: " + errMes;
                        }
                        break;
                    }
                // Р16002 gets the same СвЮЛ insertion as Р16001.
                case "Р16002":
                    {
                        if (!xmlstr.Contains("<СвЮЛ ") && xmlstr.Contains("<Документ") && xmlstr.IndexOf(">", xmlstr.IndexOf("<Документ")) > 1)
                            xmlstr = xmlstr.Insert(xmlstr.IndexOf(">", xmlstr.IndexOf("<Документ")) + 1,
                                                   @"<СвЮЛ ОГРН=""9999999999999"" ИННЮЛ=""9999999999"" НаимЮЛПолн=""**********"" />");
                        var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));
                        var file16002Xsd = Assembly.GetExecutingAssembly()
                            .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R16002_1_711_01_05_01_01.xsd");

                        if (false == CheckXmlFile(ms, file16002Xsd, out errMes))
                        {
                            errMes = "Данные заявления по форме Р16002 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;

                        }

                        if (false == Des_16002.Deserialize_16002(xmlstr, ref csrObj, ref errMes))
                        {
                            errMes = "Форма 16002 не загрузилась: " + errMes;
                        }

                        break;
                    }
                // Р16003 adds no element. Instead, every attribute-less `<СвЮЛ>` start tag gets
                // the fixed ОГРН, ИННЮЛ and НаимЮЛПолн attributes, because Replace changes all
                // occurrences. For example `<СвЮЛ><X/></СвЮЛ>` becomes `<СвЮЛ ОГРН=...
                // НаимЮЛПолн=...><X/></СвЮЛ>`, and a СвЮЛ tag that already has attributes is left
                // as it is.
                case "Р16003":
                    {
                        if (xmlstr.IndexOf("<СвЮЛ>") > 0)
                            xmlstr = xmlstr.Replace("<СвЮЛ>", @"<СвЮЛ ОГРН=""9999999999999"" ИННЮЛ=""9999999999"" НаимЮЛПолн=""**********"">");
                        var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));
                        var file16003Xsd = Assembly.GetExecutingAssembly()
                            .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R16003_1_712_01_05_01_01.xsd");

                        if (false == CheckXmlFile(ms, file16003Xsd, out errMes))
                        {
                            errMes = "Данные заявления по форме Р16003 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;

                        }

                        if (false == Des_16003.Deserialize_16003(xmlstr, ref csrObj, ref errMes))
                        {
                            errMes = "Форма 16003 не загрузилась: " + errMes;
                        }
                        break;
                    }
                // Р14002 gets the СвЮЛ insertion.
                case "Р14002":
                    {
                        if (!xmlstr.Contains("<СвЮЛ ") && xmlstr.Contains("<Документ") && xmlstr.IndexOf(">", xmlstr.IndexOf("<Документ")) > 1)
                            xmlstr = xmlstr.Insert(xmlstr.IndexOf(">", xmlstr.IndexOf("<Документ")) + 1,
                                                   @"<СвЮЛ ОГРН=""9999999999999"" ИННЮЛ=""9999999999"" НаимЮЛПолн=""**********"" />");
                        var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));
                        var file14002Xsd = Assembly.GetExecutingAssembly()
                            .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R14002_1_721_01_05_01_01.xsd");

                        if (false == CheckXmlFile(ms, file14002Xsd, out errMes))
                        {
                            errMes = "Данные заявления по форме Р14002 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;

                        }

                        if (false == Des_14002.Deserialize_14002(xmlstr, ref csrObj, ref errMes))
                        {
                            errMes = "Форма 14002 не загрузилась: " + errMes;
                        }

                        break;
                    }
                // Р13002 gets the СвЮЛ insertion.
                case "Р13002":
                    {
                        if (!xmlstr.Contains("<СвЮЛ ") && xmlstr.Contains("<Документ") && xmlstr.IndexOf(">", xmlstr.IndexOf("<Документ")) > 1)
                            xmlstr = xmlstr.Insert(xmlstr.IndexOf(">", xmlstr.IndexOf("<Документ")) + 1,
                                                   @"<СвЮЛ ОГРН=""9999999999999"" ИННЮЛ=""9999999999"" НаимЮЛПолн=""**********"" />");
                        var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));
                        var file13002Xsd = Assembly.GetExecutingAssembly()
                            .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R13002_1_703_01_05_01_01.xsd");

                        if (false == CheckXmlFile(ms, file13002Xsd, out errMes))
                        {
                            errMes = "Данные заявления по форме Р13002 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;

                        }

                        if (false == Des_13002.Deserialize_13002(xmlstr, ref csrObj, ref errMes))
                        {
                            errMes = "Форма 13002 не загрузилась: " + errMes;
                        }
                        break;
                    }
                // Each case body is its own block, so the name Xsd can be declared again in the
                // following cases without conflict.
                case "Р12003":
                    {
                        var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));
                        var Xsd = Assembly.GetExecutingAssembly()
                            .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R12003_1_707_01_05_01_01.xsd");

                        if (false == CheckXmlFile(ms, Xsd, out errMes))
                        {
                            errMes = "Данные заявления по форме Р12003 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;

                        }

                        if (false == Des_12003.Deserialize_12003(xmlstr, ref csrObj, ref errMes))
                        {
                            errMes = "Форма 12003 не загрузилась: " + errMes;
                        }
                        break;
                    }
                // Р27002 has no text edit and one schema.
                case "Р27002":
                    {
                        var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));
                        var Xsd = Assembly.GetExecutingAssembly()
                            .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R27002_1_719_01_05_01_01.xsd");

                        if (false == CheckXmlFile(ms, Xsd, out errMes))
                        {
                            errMes = "Данные заявления по форме Р27002 не соответствуют порядку заполнения, предусмотренному приказом ФНС России (не прошли проверку по формату): " + Environment.NewLine + errMes;

                        }

                        if (false == Des_27002.Deserialize_27002(xmlstr, ref csrObj, ref errMes))
                        {
                            errMes = "Форма 27002 не загрузилась: " + errMes;
                        }
                        break;
                    }
                // From here on the format-error header is shorter than in the earlier cases; the
                // rest of the steps are unchanged.
                case "Р38001":
                    {
                        var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));
                        var Xsd = Assembly.GetExecutingAssembly()
                            .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R38001_1_726_01_05_01_01.xsd");

                        if (false == CheckXmlFile(ms, Xsd, out errMes))
                        {
                            errMes = "Данные заявления по форме Р38001 не соответствуют порядку заполнения (не прошли проверку по формату): " + Environment.NewLine + errMes;

                        }

                        if (false == Des_38001.Deserialize_38001(xmlstr, ref csrObj, ref errMes))
                        {
                            errMes = "Форма 38001 не загрузилась: " + errMes;
                        }
                        break;
                    }
                case "Р34001":
                    {
                        var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));
                        var Xsd = Assembly.GetExecutingAssembly()
                            .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R34001_1_724_01_05_01_01.xsd");

                        if (false == CheckXmlFile(ms, Xsd, out errMes))
                        {
                            errMes = "Данные заявления по форме Р34001 не соответствуют порядку заполнения (не прошли проверку по формату): " + Environment.NewLine + errMes;

                        }

                        if (false == Des_34001.Deserialize_34001(xmlstr, ref csrObj, ref errMes))
                        {
                            errMes = "Форма 34001 не загрузилась: " + errMes;
                        }
                        break;
                    }
                case "Р34002":
                    {
                        var ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(xmlstr));
                        var Xsd = Assembly.GetExecutingAssembly()
                            .GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R34002_1_727_01_05_01_01.xsd");

                        if (false == CheckXmlFile(ms, Xsd, out errMes))
                        {
                            errMes = "Данные заявления по форме Р34002 не соответствуют порядку заполнения (не прошли проверку по формату): " + Environment.NewLine + errMes;

                        }

                        if (false == Des_34002.Deserialize_34002(xmlstr, ref csrObj, ref errMes))
                        {
                            errMes = "Форма 34002 не загрузилась: " + errMes;
                        }
                        break;
                    }

                // An unrecognised code overwrites errMes and returns false with the status left at
                // 9996, so a later call on the same object also returns false without reading the
                // text.
                default:
                    errMes = "Форма не распознана";
                    return false;
            }
            }
            catch (Exception ex)
            {
                // Text already in errMes when the exception hits, such as validation output or a
                // partial deserializer message, is kept as it is; only an empty or blank errMes
                // gets the generic failure text with the exception message.
                if (errMes.Trim() == "")
                    errMes += " Cбой при загрузке. Требуется визуальная сверка результата." + Environment.NewLine +
                              "Текст ошибки: " + ex.Message + Environment.NewLine +
                              "Вышлите разработчикам выгрузку входящего.";
                
                // Caps the message at 4000 characters; for example a 5200-character error list
                // keeps its first 4000, and shorter text is unchanged.
                errMes = errMes.Substring(0, errMes.Length > 4000 ? 4000 : errMes.Length);
                return false;
            }
            // The same cap on the normal path, applied before the status is set.
            errMes = errMes.Substring(0, errMes.Length > 4000 ? 4000 : errMes.Length);

            // Reached for every recognised form, whether or not the check or the deserializer
            // reported a problem; from now on the guard at the top returns true without reparsing.
            csrObj.IdStatusProv.Value = 9997; //заявка разобралась
            return true;
        }

        /// <summary>
        /// Parses the stream into an XmlDocument and, when a schema stream is given, validates the
        /// whole document, collecting every schema event instead of stopping at the first. Returns
        /// true exactly when errDesc ends up empty, which means no event and no exception. With a
        /// null schema only well-formedness is tested.
        /// </summary>
        private static bool CheckXmlFile(Stream FileForCheck, Stream Xsd, out string errDesc)
        {
            // The validation lambda captures this local, so each event raised during CheckValidity
            // is appended here in the order reported.
            List<ErrorCheckXML> listErrorXMLNew = new List<ErrorCheckXML>();
            // errDesc is an out parameter and must be assigned on every path; starting from an
            // empty string means a document with no events returns true.
            errDesc = "";
            try
            {
                // Загрузка файла
                XmlDocument doc = new XmlDocument();
                // With no resolver, loading does not fetch external DTDs or entities that the text
                // refers to.
                doc.XmlResolver = null;
                // Text that is not well-formed throws XmlException here; the catch copies its
                // message into errDesc, so the method returns false with the parser's message.
                doc.Load(FileForCheck);
                // Validating through a navigator over the loaded document makes each event carry
                // the XmlNode involved as SourceObject, which the callback uses to locate it.
                XPathNavigator nav = doc.CreateNavigator();

                // A null schema stream, such as one from a resource name not present in the
                // assembly, skips validation entirely.
                if (Xsd != null)
                {
                    // Cоздание читателя схемы
                    XmlReader schemaReader = XmlReader.Create(Xsd);
                    // A schema that cannot be read or added throws while being loaded into the
                    // set, and the catch reports that message.
                    XmlSchemaSet schemas = new XmlSchemaSet();
                    // Добавление схемы
                    schemas.Add("", schemaReader);

                    // Валидация документа
                    nav.CheckValidity(schemas, (sender, e) =>
                    {
                        // Runs once per validation event, warnings included. Severity is stored
                        // but not filtered, so a warning alone also makes the method return false.
                        var newErr = new ErrorCheckXML();
                        // The cast expects each event to carry an XmlSchemaValidationException,
                        // whose SourceObject is the node at fault.
                        var exInvalidValue = (XmlSchemaValidationException)e.Exception;
                        // When the event wraps an inner exception, its message is kept separately
                        // and is preferred over the full message in the final text.
                        if (e.Exception.InnerException != null)
                            newErr.ShortErrorMessage = e.Exception.InnerException.Message;

                        // Attributes are located through their owner element, because an
                        // XmlAttribute has no ParentNode and GetXPath would give only its name.
                        // For example a bad ИННЮЛ on Файл/Документ/СвЮЛ gives
                        // Файл/Документ/СвЮЛ/@ИННЮЛ, and OuterXml is the whole СвЮЛ element.
                        if (exInvalidValue.SourceObject is XmlAttribute)
                        {
                            XmlAttribute attr = (XmlAttribute)exInvalidValue.SourceObject;
                            newErr.XPathError = string.Format("{0}/@{1}", GetXPath(attr.OwnerElement), attr.Name);
                            newErr.OuterXml = attr.OwnerElement.OuterXml;
                            newErr.NameElement = attr.Name;
                            newErr.ValueElenemt = attr.Value;
                            newErr.TypeElement = "Attribute";
                        }
                        else
                        {
                            // Any other source is treated as a node: its path is the parent's path
                            // plus its own name, for example Файл/Документ/СвЮЛ, and OuterXml is
                            // its own markup. For an element node Value is null.
                            XmlNode node = (XmlNode)exInvalidValue.SourceObject;

                            newErr.XPathError = string.Format("{0}/{1}", GetXPath(node.ParentNode), node.Name);
                            newErr.OuterXml = node.OuterXml;
                            newErr.NameElement = node.Name;
                            newErr.ValueElenemt = node.Value;
                            newErr.TypeElement = "Element";
                        }
                        newErr.Severity = e.Severity;
                        newErr.ErrorMessage = e.Message;

                        listErrorXMLNew.Add(newErr);
                    });

                    // Entries are numbered from 1 in the order collected, each ending in \n; for
                    // example two events give "1.[reason]. Расположение элемента [path]. XML
                    // данные [markup]\n2.[...]...\n". The result is non-empty, so the method
                    // returns false.
                    if (listErrorXMLNew.Count > 0)
                    {
                        errDesc = string.Empty;
                        int i = 1;
                        foreach (var item in listErrorXMLNew)
                        {
                            errDesc += string.Format("{0}.[{1}]. Расположение элемента [{2}]. XML данные [{3}]\n", i, !string.IsNullOrEmpty(item.ShortErrorMessage) ? item.ShortErrorMessage : item.ErrorMessage, item.XPathError, item.OuterXml);
                            i++;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception from loading, schema setup or the callback leaves only its own
                // message. Events collected before the throw are never formatted, because
                // formatting happens only after CheckValidity returns.
                errDesc = ex.Message;
            }

            // True only when errDesc is empty, meaning no collected events and no exception.
            return string.IsNullOrEmpty(errDesc);
        }

        /// <summary>
        /// One record per validation event. The error text is built from ShortErrorMessage or
        /// ErrorMessage, XPathError and OuterXml; the callback fills the other properties too.
        /// </summary>
        internal class ErrorCheckXML
        {
            public string ErrorMessage { get; set; }
            public string XPathError { get; set; }
            public string OuterXml { get; set; }
            /// <summary>
            /// Error or Warning, as reported by the validator.
            /// </summary>
            public XmlSeverityType Severity { get; set; }
            public string NameElement { get; set; }
            /// <summary>
            /// "Attribute" or "Element", depending on which branch of the callback ran.
            /// </summary>
            public string TypeElement { get; set; }
            /// <summary>
            /// The inner exception's message, or null when there is none; it is used in the output
            /// whenever it is non-empty.
            /// </summary>
            public string ShortErrorMessage { get; set; }
            public string ValueElenemt { get; set; }
        }

        /// <summary>
        /// Builds a path from the document root down to xmlNode by recursing on ParentNode, joining
        /// names with slashes and adding no indexes.
        /// </summary>
        private static string GetXPath(XmlNode xmlNode)
        {
            // Null or the document itself contributes nothing, which ends the recursion and lets
            // callers pass a parent that may be the document.
            if (xmlNode == null || xmlNode is XmlDocument)
                return string.Empty;

            // A node directly under the document is the root element and gives its bare name, so
            // paths do not start with a slash.
            if (xmlNode.ParentNode == null || xmlNode.ParentNode is XmlDocument)
                return xmlNode.Name;

            // Trace for СвЮЛ under Файл/Документ: GetXPath(СвЮЛ) calls GetXPath(Документ), which
            // calls GetXPath(Файл); Файл's parent is the document, so "Файл" comes back and grows
            // to "Файл/Документ", then "Файл/Документ/СвЮЛ".
            return string.Format("{0}/{1}", GetXPath(xmlNode.ParentNode), xmlNode.Name);
        }

    }
}
